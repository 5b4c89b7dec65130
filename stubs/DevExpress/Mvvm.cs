// Stand-in for DevExpress MVVM (DevExpress.Mvvm): services, service container and POCO attributes, written from the callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Mvvm
{
    public interface ISupportParameter
    {
        object Parameter { get; set; }
    }

    public interface ISupportParentViewModel
    {
        object ParentViewModel { get; set; }
    }

    public interface ISupportServices
    {
        IServiceContainer ServiceContainer { get; }
    }

    /// <summary>
    /// This has fewer members than DevExpress's IServiceContainer, which also offers
    /// ServiceSearchMode and yieldToParent. ServiceContainer here always searches its own
    /// registrations first, then Parents, then Default.
    /// </summary>
    public interface IServiceContainer
    {
        void RegisterService(object service);
        void RegisterService(string key, object service);
        void UnregisterService(object service);
        object GetService(Type type, string key);
        T GetService<T>() where T : class;
        T GetService<T>(string key) where T : class;
    }

    /// <summary>Services by type and by key; what is not found here is asked of the parents, at last of Default.</summary>
    public class ServiceContainer : IServiceContainer
    {
        static readonly ServiceContainer _Default = new ServiceContainer(null);
        public static ServiceContainer Default { get { return _Default; } }

        readonly object owner;
        readonly List<KeyValuePair<string, object>> services = new List<KeyValuePair<string, object>>();

        /// <summary>Further containers asked before Default (the view's MVVMContext, the parent view model).</summary>
        internal Func<IEnumerable<ServiceContainer>> Parents;

        public ServiceContainer(object owner)
        {
            this.owner = owner;
        }

        public void RegisterService(object service)
        {
            RegisterService(null, service);
        }

        public void RegisterService(string key, object service)
        {
            if (service == null)
                throw new ArgumentNullException("service");
            lock (services)
            {
                services.RemoveAll(p => p.Key == key && ReferenceEquals(p.Value, service));
                services.Add(new KeyValuePair<string, object>(key, service));
            }
        }

        public void UnregisterService(object service)
        {
            lock (services)
                services.RemoveAll(p => ReferenceEquals(p.Value, service));
        }

        internal object FindLocal(Type type, string key)
        {
            lock (services)
            {
                // The latest registration wins; without a key a service registered without one is preferred.
                for (int i = services.Count - 1; i >= 0; i--)
                    if (services[i].Key == key && type.IsInstanceOfType(services[i].Value))
                        return services[i].Value;
                if (key == null)
                    for (int i = services.Count - 1; i >= 0; i--)
                        if (type.IsInstanceOfType(services[i].Value))
                            return services[i].Value;
            }
            return null;
        }

        public object GetService(Type type, string key)
        {
            return Find(type, key, new HashSet<ServiceContainer>()) ?? (this == _Default ? null : _Default.FindLocal(type, key));
        }

        object Find(Type type, string key, HashSet<ServiceContainer> visited)
        {
            if (!visited.Add(this))
                return null;
            var result = FindLocal(type, key);
            if (result != null || Parents == null)
                return result;
            foreach (var parent in Parents())
            {
                if (parent == null) continue;
                result = parent.Find(type, key, visited);
                if (result != null)
                    return result;
            }
            return null;
        }

        public T GetService<T>() where T : class
        {
            return (T)GetService(typeof(T), null);
        }

        public T GetService<T>(string key) where T : class
        {
            return (T)GetService(typeof(T), key);
        }
    }

    public enum MessageButton { OK, OKCancel, YesNoCancel, YesNo }
    public enum MessageIcon { None, Error, Question, Warning, Information }
    public enum MessageResult { None, OK, Cancel, Yes, No }
    public enum DXWindowState { Normal, Minimized, Maximized }

    public interface IMessageBoxService
    {
        MessageResult ShowMessage(string messageBoxText, string caption, MessageButton button, MessageIcon icon, MessageResult defaultResult);
    }

    public static class MessageBoxServiceExtensions
    {
        public static void ShowMessage(this IMessageBoxService service, string messageBoxText)
        {
            service.ShowMessage(messageBoxText, string.Empty, MessageButton.OK, MessageIcon.None, MessageResult.None);
        }

        public static MessageResult ShowMessage(this IMessageBoxService service, string messageBoxText, string caption, MessageButton button, MessageIcon icon)
        {
            return service.ShowMessage(messageBoxText, caption, button, icon, MessageResult.None);
        }
    }

    public interface IWindowService
    {
        string Title { get; set; }
        DXWindowState WindowState { get; set; }
        bool IsWindowAlive { get; }
        void Show(string documentType, object viewModel = null, object parameter = null, object parentViewModel = null);
        void Activate();
        void Restore();
        void Hide();
        void Close();
    }

    public static class WindowServiceExtensions
    {
        public static void Show(this IWindowService service, string documentType, object viewModel = null, object parameter = null, object pOCOViewModelOwner = null)
        {
            service.Show(documentType, viewModel, parameter, pOCOViewModelOwner);
        }
    }

    public interface ICurrentWindowService
    {
        void Close();
    }

    public interface IFileInfo
    {
        string Name { get; }
        long Length { get; }
        bool Exists { get; }
        FileStream OpenRead();
        string GetFullName();
    }

    public interface IFileDialogServiceBase
    {
        string Filter { get; set; }
        string Title { get; set; }
    }

    public interface ISaveFileDialogService : IFileDialogServiceBase
    {
        string DefaultFileName { get; set; }
        IFileInfo File { get; }
        bool ShowDialog(Action<System.ComponentModel.CancelEventArgs> fileOK = null, string directoryName = null, string fileName = null);
    }

    public interface IOpenFileDialogService : IFileDialogServiceBase
    {
        IFileInfo File { get; }
        IEnumerable<IFileInfo> Files { get; }
        bool ShowDialog(Action<System.ComponentModel.CancelEventArgs> fileOK = null, string directoryName = null);
    }

    public static class SaveFileDialogServiceExtensions
    {
        public static bool ShowDialog(this ISaveFileDialogService service, string directoryName, string fileName)
        {
            return service.ShowDialog(null, directoryName, fileName);
        }
    }

    /// <summary>A file chosen in a file dialog.</summary>
    public class FileInfoWrapper : IFileInfo
    {
        readonly FileInfo info;

        public FileInfoWrapper(string fileName)
        {
            info = new FileInfo(fileName);
        }

        public string Name { get { return info.Name; } }
        public long Length { get { info.Refresh(); return info.Length; } }
        public bool Exists { get { info.Refresh(); return info.Exists; } }
        public FileStream OpenRead() { return info.OpenRead(); }
        public string GetFullName() { return info.FullName; }
    }
}

namespace DevExpress.Mvvm.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class POCOViewModelAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method, Inherited = true)]
    public sealed class CommandAttribute : Attribute
    {
        public CommandAttribute() : this(true) { }

        public CommandAttribute(bool isCommand)
        {
            IsCommand = isCommand;
        }

        /// <summary>The form <c>[Command(questionType: false)]</c> of the callers says the same as <c>[Command(false)]</c>.</summary>
        public CommandAttribute(bool questionType, int unused = 0) : this(questionType) { }

        public bool IsCommand { get; private set; }
        public string Name { get; set; }
        public string CanExecuteMethodName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class ServicePropertyAttribute : Attribute
    {
        public ServicePropertyAttribute() : this(true) { }
        public ServicePropertyAttribute(bool isServiceProperty) { IsServiceProperty = isServiceProperty; }
        public bool IsServiceProperty { get; private set; }
        public string Key { get; set; }
    }
}
