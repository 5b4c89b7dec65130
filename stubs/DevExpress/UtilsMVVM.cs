// Stand-in for DevExpress WinForms MVVM (DevExpress.Utils.MVVM): MVVMContext, its fluent binding API and the default view services.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Input;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;

namespace DevExpress.Utils.MVVM
{
    /// <summary>Ties a view (ContainerControl) to its view model and the view's services.</summary>
    public class MVVMContext : Component, ISupportInitialize
    {
        /// <summary>
        /// Ties a WinForms view to its view model. Each ContainerControl maps to one context
        /// through a weak table. The view model is made from ViewModelType on first request, or set
        /// directly; either way it gets the context's services and the view's parameter. Services
        /// the view model asks for are looked up first among those registered on the context, then
        /// among the default view services: the current window, message box, and save and open file
        /// dialogs. The fluent API builds property, data-source, command, trigger and event
        /// bindings from expressions, reflection and property-change notification; the context
        /// keeps each one and disposes it with itself. WindowService raises QueryView to get a view
        /// for a document type, hands the view model, parent and parameter to the view's context,
        /// wraps a view that is not a Form in an XtraForm, and shows it modal or modeless.
        /// </summary>
        static readonly ConditionalWeakTable<Control, MVVMContext> contexts = new ConditionalWeakTable<Control, MVVMContext>();

        ContainerControl containerControl;
        object viewModel;
        readonly ServiceContainer services;
        readonly ServiceContainer viewServices;
        internal readonly List<IDisposable> Bindings = new List<IDisposable>();

        public MVVMContext()
        {
            services = new ServiceContainer(this);
            viewServices = new ServiceContainer(this);
            services.Parents = () => new[] { viewServices };
            viewServices.RegisterService(new CurrentWindowService(this));
            viewServices.RegisterService(new MessageBoxService(this));
            viewServices.RegisterService(new SaveFileDialogService(this));
            viewServices.RegisterService(new OpenFileDialogService(this));
        }

        public MVVMContext(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public ContainerControl ContainerControl
        {
            get { return containerControl; }
            set
            {
                if (containerControl != null)
                    contexts.Remove(containerControl);
                containerControl = value;
                if (value != null)
                {
                    contexts.Remove(value);
                    contexts.Add(value, this);
                }
            }
        }

        public Type ViewModelType { get; set; }

        /// <summary>The context of a view, if it has one.</summary>
        public static MVVMContext FromControl(Control control)
        {
            MVVMContext context;
            return control != null && contexts.TryGetValue(control, out context) ? context : null;
        }

        public object ViewModel { get { return GetViewModel(); } }

        public object GetViewModel()
        {
            if (viewModel == null && ViewModelType != null)
                Attach(ViewModelSource.Create(ViewModelType));
            return viewModel;
        }

        public TViewModel GetViewModel<TViewModel>()
        {
            return (TViewModel)GetViewModel();
        }

        public void SetViewModel(Type viewModelType, object viewModel)
        {
            ViewModelType = viewModelType;
            Attach(viewModel);
        }

        void Attach(object vm)
        {
            viewModel = vm;
            if (vm != null)
                POCOState.Of(vm).ViewServices = services;
            PassParameter();
        }

        object parameter;

        /// <summary>The view's parameter; the view model (ISupportParameter) gets it now or when it is created.</summary>
        public object Parameter
        {
            get { return parameter; }
            set
            {
                parameter = value;
                PassParameter();
            }
        }

        void PassParameter()
        {
            var sp = viewModel as ISupportParameter;
            if (sp != null && parameter != null && !ReferenceEquals(sp.Parameter, parameter))
                sp.Parameter = parameter;
        }

        public void RegisterService(object service)
        {
            services.RegisterService(service);
        }

        public void RegisterService(string key, object service)
        {
            services.RegisterService(key, service);
        }

        public void UnregisterService(object service)
        {
            services.UnregisterService(service);
        }

        public TService GetService<TService>() where TService : class
        {
            return services.GetService<TService>();
        }

        public MVVMContextFluentAPI<TViewModel> OfType<TViewModel>() where TViewModel : class
        {
            return new MVVMContextFluentAPI<TViewModel>(this);
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var b in Bindings.ToList())
                    b.Dispose();
                Bindings.Clear();
                ContainerControl = null;
            }
            base.Dispose(disposing);
        }

        internal Form FindForm()
        {
            return containerControl == null ? null : containerControl as Form ?? containerControl.FindForm();
        }

        /// <summary>
        /// Only Close is given here: it closes the form holding the view, if there is one. The
        /// DevExpress service can also show, hide and activate the window and set its state.
        /// </summary>
        sealed class CurrentWindowService : ICurrentWindowService
        {
            readonly MVVMContext context;
            public CurrentWindowService(MVVMContext context) { this.context = context; }

            public void Close()
            {
                var form = context.FindForm();
                if (form != null)
                    form.Close();
            }
        }
    }

    /// <summary>A binding made by the fluent API (SetBinding); disposing it ends it.</summary>
    public interface IPropertyBinding : IDisposable
    {
        void UpdateTarget();
        void UpdateSource();
    }

    public class MVVMContextFluentAPI<TViewModel> where TViewModel : class
    {
        readonly MVVMContext context;

        public MVVMContextFluentAPI(MVVMContext context)
        {
            this.context = context;
        }

        public TViewModel ViewModel { get { return (TViewModel)context.GetViewModel(); } }

        internal T Keep<T>(T binding) where T : IDisposable
        {
            context.Bindings.Add(binding);
            return binding;
        }

        /// <summary>Two-way binding of a property of the destination (a control, a column, a property bag) to a view-model property.</summary>
        public PropertyBindingFluentAPI<TViewModel> SetBinding<TDestination, TTarget, TSource>(TDestination dest,
            Expression<Func<TDestination, TTarget>> selectorExpression,
            Expression<Func<TViewModel, TSource>> sourceSelector,
            Func<TSource, TTarget> sourceToTargetConverter = null,
            Func<TTarget, TSource> targetToSourceConverter = null)
        {
            var binding = new PropertyBinding(ViewModel, sourceSelector, dest, BindingHelper.Member(selectorExpression).Name,
                sourceToTargetConverter == null ? (Func<object, object>)null : v => sourceToTargetConverter((TSource)BindingHelper.ConvertTo(v, typeof(TSource))),
                targetToSourceConverter == null ? (Func<object, object>)null : v => targetToSourceConverter((TTarget)BindingHelper.ConvertTo(v, typeof(TTarget))));
            Keep(binding);
            return new PropertyBindingFluentAPI<TViewModel>(context, binding);
        }

        /// <summary>A BindingSource shows the object held by a view-model property.</summary>
        public PropertyBindingFluentAPI<TViewModel> SetObjectDataSourceBinding<TSourceObject>(BindingSource bindingSource,
            Expression<Func<TViewModel, TSourceObject>> sourceSelector, Expression<Action<TViewModel>> updateCommandSelector = null)
        {
            var binding = new ObjectDataSourceBinding(ViewModel, sourceSelector, typeof(TSourceObject), bindingSource,
                updateCommandSelector == null ? null : BindingHelper.Command(ViewModel, updateCommandSelector));
            Keep(binding);
            return new PropertyBindingFluentAPI<TViewModel>(context, binding);
        }

        /// <summary>Runs the command on Click; the control is enabled while the command can run.</summary>
        public MVVMContextFluentAPI<TViewModel> BindCommand<TTarget>(TTarget target, Expression<Action<TViewModel>> commandSelector, Func<object> queryCommandParameter = null)
            where TTarget : class
        {
            var command = BindingHelper.Command(ViewModel, commandSelector);
            var parameter = BindingHelper.ArgumentOf(commandSelector);
            Keep(new CommandBinding(target, command, queryCommandParameter ?? (() => parameter)));
            return this;
        }

        /// <summary>The command given as a method group (<c>vm =&gt; vm.Zapisz</c>).</summary>
        public MVVMContextFluentAPI<TViewModel> BindCommand<TTarget>(TTarget target, Expression<Func<TViewModel, Action>> commandSelector)
            where TTarget : class
        {
            var command = POCOState.GetCommand(ViewModel, BindingHelper.MethodOfGroup(commandSelector).Name);
            Keep(new CommandBinding(target, command, () => null));
            return this;
        }

        /// <summary>Calls the action with the property's value now and on every change.</summary>
        public MVVMContextFluentAPI<TViewModel> SetTrigger<TValue>(Expression<Func<TViewModel, TValue>> selectorExpression, Action<TValue> triggerAction)
        {
            Keep(new Trigger(ViewModel, selectorExpression, v => triggerAction((TValue)BindingHelper.ConvertTo(v, typeof(TValue)))));
            return this;
        }

        public EventFluentAPI<TViewModel, object, TEventArgs> WithEvent<TEventArgs>(object source, string eventName)
            where TEventArgs : EventArgs
        {
            return new EventFluentAPI<TViewModel, object, TEventArgs>(this, source, eventName);
        }

        public EventFluentAPI<TViewModel, TSource, TEventArgs> WithEvent<TSource, TEventArgs>(TSource source, string eventName)
            where TSource : class where TEventArgs : EventArgs
        {
            return new EventFluentAPI<TViewModel, TSource, TEventArgs>(this, source, eventName);
        }
    }

    /// <summary>What SetBinding returns: the fluent API to go on with, and the binding itself.</summary>
    public class PropertyBindingFluentAPI<TViewModel> : MVVMContextFluentAPI<TViewModel>, IPropertyBinding where TViewModel : class
    {
        readonly IPropertyBinding binding;

        internal PropertyBindingFluentAPI(MVVMContext context, IPropertyBinding binding) : base(context)
        {
            this.binding = binding;
        }

        public void UpdateTarget() { binding.UpdateTarget(); }
        public void UpdateSource() { binding.UpdateSource(); }
        public void Dispose() { binding.Dispose(); }
    }

    public class MVVMContextFluentAPI
    {
    }

    public class EventFluentAPI<TViewModel, TSource, TEventArgs> where TViewModel : class where TEventArgs : EventArgs
    {
        readonly MVVMContextFluentAPI<TViewModel> api;
        readonly TSource source;
        readonly string eventName;

        internal EventFluentAPI(MVVMContextFluentAPI<TViewModel> api, TSource source, string eventName)
        {
            this.api = api;
            this.source = source;
            this.eventName = eventName;
        }

        /// <summary>The event runs the command; a command with a parameter gets the event args.</summary>
        public IDisposable EventToCommand(Expression<Action<TViewModel>> commandSelector)
        {
            return EventToCommand(commandSelector, (Func<TEventArgs, object>)(e => e));
        }

        /// <summary>The event runs the command with the parameter made from the event args.</summary>
        public IDisposable EventToCommand(Expression<Action<TViewModel>> commandSelector, Func<TEventArgs, object> eventArgsToCommandParameterConverter)
        {
            var command = BindingHelper.Command(api.ViewModel, commandSelector);
            return api.Keep(new EventSubscription(source, eventName, (s, e) =>
            {
                var parameter = ((POCOCommand)command).HasParameter ? eventArgsToCommandParameterConverter((TEventArgs)e) : null;
                if (command.CanExecute(parameter))
                    command.Execute(parameter);
            }));
        }

        /// <summary>The event runs the command only when the filter lets it through.</summary>
        public IDisposable EventToCommand(Expression<Action<TViewModel>> commandSelector, Func<TEventArgs, bool> eventFilter)
        {
            var command = BindingHelper.Command(api.ViewModel, commandSelector);
            var parameter = BindingHelper.ArgumentOf(commandSelector);
            return api.Keep(new EventSubscription(source, eventName, (s, e) =>
            {
                if (eventFilter((TEventArgs)e) && command.CanExecute(parameter))
                    command.Execute(parameter);
            }));
        }

        /// <summary>The event sets the view-model property from its args; a change of the property updates the source.</summary>
        public IPropertyBinding SetBinding<TValue>(Expression<Func<TViewModel, TValue>> selectorExpression,
            Func<TEventArgs, TValue> getViewModelValue, Action<TSource, TValue> updateSource = null)
        {
            var binding = new EventBinding(api.ViewModel, selectorExpression, source, eventName,
                e => getViewModelValue((TEventArgs)e),
                updateSource == null ? (Action<object>)null : v => updateSource(source, (TValue)BindingHelper.ConvertTo(v, typeof(TValue))));
            api.Keep(binding);
            return binding;
        }
    }

    static class BindingHelper
    {
        public static MemberInfo Member(LambdaExpression expression)
        {
            var body = expression.Body;
            while (body is UnaryExpression) body = ((UnaryExpression)body).Operand;
            var member = body as MemberExpression;
            if (member == null)
                throw new ArgumentException("Expected a property: " + expression);
            return member.Member;
        }

        /// <summary>Calls the action when a property on the selector's path changes (vm =&gt; vm.A.B: A of the view model, B of the object A holds now).</summary>
        public static Action WhenChanged(object viewModel, LambdaExpression selector, Action action)
        {
            var path = new List<MemberInfo>();
            var body = selector.Body;
            while (true)
            {
                while (body is UnaryExpression) body = ((UnaryExpression)body).Operand;
                var member = body as MemberExpression;
                if (member == null) break;
                path.Insert(0, member.Member);
                body = member.Expression;
            }
            if (path.Count == 0 || body != selector.Parameters[0])
                return WhenChanged(viewModel, path.Count == 0 ? null : path[0].Name, action);
            return WhenChanged(viewModel, path, 0, action);
        }

        static Action WhenChanged(object owner, List<MemberInfo> path, int index, Action action)
        {
            Func<Action> watchInner = () =>
            {
                if (index + 1 >= path.Count) return () => { };
                var property = path[index] as PropertyInfo;
                var inner = property != null ? property.GetValue(owner) : ((FieldInfo)path[index]).GetValue(owner);
                return inner == null ? () => { } : WhenChanged(inner, path, index + 1, action);
            };
            var unsubscribeInner = watchInner();
            var unsubscribe = WhenChanged(owner, path[index].Name, () => { unsubscribeInner(); unsubscribeInner = watchInner(); action(); });
            return () => { unsubscribe(); unsubscribeInner(); };
        }

        public static ICommand Command(object viewModel, LambdaExpression commandSelector)
        {
            var call = commandSelector.Body as MethodCallExpression;
            if (call == null)
                throw new ArgumentException("Expected a method call: " + commandSelector);
            return POCOState.GetCommand(viewModel, call.Method.Name);
        }

        /// <summary>The method of a method-group conversion inside a selector.</summary>
        public static MethodInfo MethodOfGroup(LambdaExpression selector)
        {
            MethodInfo found = null;
            var stack = new Stack<Expression>();
            stack.Push(selector.Body);
            while (stack.Count > 0 && found == null)
            {
                var e = stack.Pop();
                var c = e as ConstantExpression;
                if (c != null && c.Value is MethodInfo) found = (MethodInfo)c.Value;
                var u = e as UnaryExpression;
                if (u != null) stack.Push(u.Operand);
                var call = e as MethodCallExpression;
                if (call != null)
                {
                    if (call.Object != null) stack.Push(call.Object);
                    foreach (var a in call.Arguments) stack.Push(a);
                }
            }
            if (found == null)
                throw new ArgumentException("Expected a method: " + selector);
            return found;
        }

        public static object ArgumentOf(LambdaExpression commandSelector)
        {
            var call = (MethodCallExpression)commandSelector.Body;
            if (call.Arguments.Count == 0)
                return null;
            return Expression.Lambda(Expression.Convert(call.Arguments[0], typeof(object))).Compile().DynamicInvoke();
        }

        public static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value))
                return value;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string && ((string)value).Length == 0 && target != typeof(string))
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target.IsEnum)
                return value is string ? Enum.Parse(target, (string)value) : Enum.ToObject(target, value);
            if (target == typeof(string))
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        public static bool TryConvertTo(object value, Type type, out object result)
        {
            try
            {
                result = ConvertTo(value, type);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                result = null;
                return false;
            }
        }

        public static void SetValue(object target, PropertyInfo property, object value)
        {
            object converted;
            if (property != null && property.CanWrite && TryConvertTo(value, property.PropertyType, out converted))
                property.SetValue(target, converted);
        }

        public static PropertyInfo Property(Type type, string name)
        {
            return type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(p => p.Name == name && p.GetIndexParameters().Length == 0)
                .OrderBy(p => p.DeclaringType == type ? 0 : 1).FirstOrDefault();
        }

        /// <summary>Subscribes to an event of any delegate type whose last argument is the event args.</summary>
        public static Action Subscribe(object source, string eventName, Action<object, EventArgs> handler)
        {
            var ev = source.GetType().GetEvent(eventName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (ev == null)
                throw new ArgumentException("No event " + eventName + " in " + source.GetType().Name);
            var invoke = ev.EventHandlerType.GetMethod("Invoke");
            var pars = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression sender = pars.Length > 1 ? (Expression)Expression.Convert(pars[0], typeof(object)) : Expression.Constant(source);
            Expression args = pars.Length > 0 ? (Expression)Expression.Convert(pars[pars.Length - 1], typeof(EventArgs)) : Expression.Constant(EventArgs.Empty);
            var body = Expression.Invoke(Expression.Constant(handler), sender, args);
            var del = Expression.Lambda(ev.EventHandlerType, body, pars).Compile();
            ev.GetAddMethod(true).Invoke(source, new object[] { del });
            return () => ev.GetRemoveMethod(true).Invoke(source, new object[] { del });
        }

        /// <summary>Calls the action when the named view-model property (or all of them) changes.</summary>
        public static Action WhenChanged(object viewModel, string propertyName, Action action)
        {
            var npc = viewModel as INotifyPropertyChanged;
            if (npc == null)
                return () => { };
            PropertyChangedEventHandler handler = (s, e) =>
            {
                if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == propertyName)
                    action();
            };
            npc.PropertyChanged += handler;
            return () => npc.PropertyChanged -= handler;
        }
    }

    /// <summary>View-model property to a property of an object, both ways.</summary>
    sealed class PropertyBinding : IPropertyBinding
    {
        readonly object viewModel;
        readonly Func<object, object> getSource;
        readonly PropertyInfo sourceProperty;
        readonly object sourceOwnerPath;
        readonly object target;
        readonly PropertyInfo targetProperty;
        readonly Func<object, object> toTarget, toSource;
        readonly List<Action> unsubscribe = new List<Action>();
        bool updating;

        public PropertyBinding(object viewModel, LambdaExpression sourceSelector, object target, string targetPropertyName,
            Func<object, object> toTarget, Func<object, object> toSource)
        {
            this.viewModel = viewModel;
            var compiled = sourceSelector.Compile();
            getSource = vm =>
            {
                try { return compiled.DynamicInvoke(vm); }
                catch (TargetInvocationException ex) when (ex.InnerException is NullReferenceException) { return null; }
            };
            var body = sourceSelector.Body;
            while (body is UnaryExpression) body = ((UnaryExpression)body).Operand;
            var member = body as MemberExpression;
            // Written back only where the selector is a property of the view model itself.
            if (member != null && member.Expression == sourceSelector.Parameters[0])
                sourceProperty = member.Member as PropertyInfo;
            this.target = target;
            targetProperty = BindingHelper.Property(target.GetType(), targetPropertyName);
            this.toTarget = toTarget;
            this.toSource = toSource;

            unsubscribe.Add(BindingHelper.WhenChanged(viewModel, sourceSelector, UpdateTarget));
            var npc = target as INotifyPropertyChanged;
            if (npc != null)
            {
                PropertyChangedEventHandler h = (s, e) => { if (e.PropertyName == targetPropertyName) UpdateSource(); };
                npc.PropertyChanged += h;
                unsubscribe.Add(() => npc.PropertyChanged -= h);
            }
            else if (target.GetType().GetEvent(targetPropertyName + "Changed") != null)
                unsubscribe.Add(BindingHelper.Subscribe(target, targetPropertyName + "Changed", (s, e) => UpdateSource()));
            UpdateTarget();
        }

        public void UpdateTarget()
        {
            if (updating) return;
            updating = true;
            try
            {
                var value = getSource(viewModel);
                if (toTarget != null) value = toTarget(value);
                BindingHelper.SetValue(target, targetProperty, value);
            }
            finally { updating = false; }
        }

        public void UpdateSource()
        {
            if (updating || sourceProperty == null || !sourceProperty.CanWrite) return;
            updating = true;
            try
            {
                var value = targetProperty.GetValue(target);
                if (toSource != null) value = toSource(value);
                object converted;
                if (BindingHelper.TryConvertTo(value, sourceProperty.PropertyType, out converted) && !Equals(converted, sourceProperty.GetValue(viewModel)))
                    sourceProperty.SetValue(viewModel, converted);
            }
            finally { updating = false; }
        }

        public void Dispose()
        {
            foreach (var u in unsubscribe) u();
            unsubscribe.Clear();
        }
    }

    /// <summary>A BindingSource holding the object of a view-model property.</summary>
    sealed class ObjectDataSourceBinding : IPropertyBinding
    {
        readonly object viewModel;
        readonly Delegate getSource;
        readonly Type objectType;
        readonly BindingSource bindingSource;
        readonly ICommand updateCommand;
        readonly List<Action> unsubscribe = new List<Action>();

        public ObjectDataSourceBinding(object viewModel, LambdaExpression sourceSelector, Type objectType, BindingSource bindingSource, ICommand updateCommand)
        {
            this.viewModel = viewModel;
            getSource = sourceSelector.Compile();
            this.objectType = objectType;
            this.bindingSource = bindingSource;
            this.updateCommand = updateCommand;
            unsubscribe.Add(BindingHelper.WhenChanged(viewModel, sourceSelector, UpdateTarget));
            if (updateCommand != null)
            {
                ListChangedEventHandler h = (s, e) =>
                {
                    if (e.ListChangedType == ListChangedType.ItemChanged && updateCommand.CanExecute(null))
                        updateCommand.Execute(null);
                };
                bindingSource.ListChanged += h;
                unsubscribe.Add(() => bindingSource.ListChanged -= h);
            }
            UpdateTarget();
        }

        public void UpdateTarget()
        {
            var value = getSource.DynamicInvoke(viewModel);
            bindingSource.DataSource = value ?? (object)objectType;
        }

        public void UpdateSource()
        {
            bindingSource.EndEdit();
        }

        public void Dispose()
        {
            foreach (var u in unsubscribe) u();
            unsubscribe.Clear();
        }
    }

    /// <summary>Click runs the command; Enabled follows CanExecute.</summary>
    sealed class CommandBinding : IDisposable
    {
        readonly object target;
        readonly ICommand command;
        readonly Func<object> parameter;
        readonly Action unsubscribe;

        public CommandBinding(object target, ICommand command, Func<object> parameter)
        {
            this.target = target;
            this.command = command;
            this.parameter = parameter;
            var click = BindingHelper.Subscribe(target, "Click", (s, e) =>
            {
                var p = this.parameter();
                if (this.command.CanExecute(p))
                    this.command.Execute(p);
            });
            command.CanExecuteChanged += OnCanExecuteChanged;
            unsubscribe = () => { click(); command.CanExecuteChanged -= OnCanExecuteChanged; };
            OnCanExecuteChanged(null, EventArgs.Empty);
        }

        void OnCanExecuteChanged(object sender, EventArgs e)
        {
            var enabled = BindingHelper.Property(target.GetType(), "Enabled");
            if (enabled != null)
            {
                bool can;
                try { can = command.CanExecute(parameter()); }
                catch (Exception) { can = false; }
                enabled.SetValue(target, can);
            }
        }

        public void Dispose() { unsubscribe(); }
    }

    sealed class Trigger : IDisposable
    {
        readonly Action unsubscribe;

        public Trigger(object viewModel, LambdaExpression selector, Action<object> action)
        {
            var compiled = selector.Compile();
            Action run = () => action(compiled.DynamicInvoke(viewModel));
            unsubscribe = BindingHelper.WhenChanged(viewModel, selector, run);
            run();
        }

        public void Dispose() { unsubscribe(); }
    }

    sealed class EventSubscription : IDisposable
    {
        readonly Action unsubscribe;

        public EventSubscription(object source, string eventName, Action<object, EventArgs> handler)
        {
            unsubscribe = BindingHelper.Subscribe(source, eventName, handler);
        }

        public void Dispose() { unsubscribe(); }
    }

    /// <summary>The event sets the view-model property; a change of the property updates the source.</summary>
    sealed class EventBinding : IPropertyBinding
    {
        readonly object viewModel;
        readonly PropertyInfo property;
        readonly Func<EventArgs, object> getValue;
        readonly Action<object> updateSource;
        readonly List<Action> unsubscribe = new List<Action>();
        bool updating;

        public EventBinding(object viewModel, LambdaExpression selector, object source, string eventName, Func<EventArgs, object> getValue, Action<object> updateSource)
        {
            this.viewModel = viewModel;
            property = (PropertyInfo)BindingHelper.Member(selector);
            this.getValue = getValue;
            this.updateSource = updateSource;
            unsubscribe.Add(BindingHelper.Subscribe(source, eventName, (s, e) =>
            {
                if (updating) return;
                updating = true;
                try
                {
                    object converted;
                    if (BindingHelper.TryConvertTo(this.getValue(e), property.PropertyType, out converted))
                        property.SetValue(this.viewModel, converted);
                }
                finally { updating = false; }
            }));
            unsubscribe.Add(BindingHelper.WhenChanged(viewModel, property.Name, UpdateTarget));
            UpdateTarget();
        }

        public void UpdateTarget()
        {
            if (updating || updateSource == null) return;
            updating = true;
            try { updateSource(property.GetValue(viewModel)); }
            finally { updating = false; }
        }

        public void UpdateSource() { }

        public void Dispose()
        {
            foreach (var u in unsubscribe) u();
            unsubscribe.Clear();
        }
    }

    sealed class MessageBoxService : IMessageBoxService
    {
        readonly MVVMContext context;
        public MessageBoxService(MVVMContext context) { this.context = context; }

        public MessageResult ShowMessage(string messageBoxText, string caption, MessageButton button, MessageIcon icon, MessageResult defaultResult)
        {
            return ShowMessage(context.FindForm(), messageBoxText, caption, button, icon, defaultResult);
        }

        internal static MessageResult ShowMessage(IWin32Window owner, string messageBoxText, string caption, MessageButton button, MessageIcon icon, MessageResult defaultResult)
        {
            var buttons = button == MessageButton.OKCancel ? MessageBoxButtons.OKCancel
                : button == MessageButton.YesNo ? MessageBoxButtons.YesNo
                : button == MessageButton.YesNoCancel ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.OK;
            var mbIcon = icon == MessageIcon.Error ? MessageBoxIcon.Error
                : icon == MessageIcon.Question ? MessageBoxIcon.Question
                : icon == MessageIcon.Warning ? MessageBoxIcon.Warning
                : icon == MessageIcon.Information ? MessageBoxIcon.Information : MessageBoxIcon.None;
            var defaultButton = MessageBoxDefaultButton.Button1;
            if ((defaultResult == MessageResult.No && button != MessageButton.OK) || (defaultResult == MessageResult.Cancel && button == MessageButton.OKCancel))
                defaultButton = MessageBoxDefaultButton.Button2;
            else if (defaultResult == MessageResult.Cancel && button == MessageButton.YesNoCancel)
                defaultButton = MessageBoxDefaultButton.Button3;
            var result = DevExpress.XtraEditors.XtraMessageBox.Show(owner, messageBoxText, caption, buttons, mbIcon, defaultButton);
            switch (result)
            {
                case DialogResult.OK: return MessageResult.OK;
                case DialogResult.Cancel: return MessageResult.Cancel;
                case DialogResult.Yes: return MessageResult.Yes;
                case DialogResult.No: return MessageResult.No;
                default: return MessageResult.None;
            }
        }
    }

    sealed class SaveFileDialogService : ISaveFileDialogService
    {
        readonly MVVMContext context;
        public SaveFileDialogService(MVVMContext context) { this.context = context; }

        public string Filter { get; set; }
        public string Title { get; set; }
        public string DefaultFileName { get; set; }
        public IFileInfo File { get; private set; }

        public bool ShowDialog(Action<CancelEventArgs> fileOK = null, string directoryName = null, string fileName = null)
        {
            using (var dialog = new SaveFileDialog())
            {
                dialog.Filter = Filter ?? string.Empty;
                if (Title != null) dialog.Title = Title;
                dialog.FileName = fileName ?? DefaultFileName ?? string.Empty;
                if (directoryName != null) dialog.InitialDirectory = directoryName;
                if (fileOK != null) dialog.FileOk += (s, e) => fileOK(e);
                if (dialog.ShowDialog(context.FindForm()) != DialogResult.OK)
                    return false;
                File = new FileInfoWrapper(dialog.FileName);
                return true;
            }
        }
    }

    sealed class OpenFileDialogService : IOpenFileDialogService
    {
        readonly MVVMContext context;
        public OpenFileDialogService(MVVMContext context) { this.context = context; Files = new IFileInfo[0]; }

        public string Filter { get; set; }
        public string Title { get; set; }
        public IFileInfo File { get { return Files.FirstOrDefault(); } }
        public IEnumerable<IFileInfo> Files { get; private set; }

        /// <summary>
        /// The dialog keeps its default single selection, so Files holds at most one file.
        /// DevExpress's open-file service has a Multiselect setting for choosing several.
        /// </summary>
        public bool ShowDialog(Action<CancelEventArgs> fileOK = null, string directoryName = null)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = Filter ?? string.Empty;
                if (Title != null) dialog.Title = Title;
                if (directoryName != null) dialog.InitialDirectory = directoryName;
                if (fileOK != null) dialog.FileOk += (s, e) => fileOK(e);
                if (dialog.ShowDialog(context.FindForm()) != DialogResult.OK)
                    return false;
                Files = dialog.FileNames.Select(f => (IFileInfo)new FileInfoWrapper(f)).ToList();
                return true;
            }
        }
    }
}

namespace DevExpress.Utils.MVVM.Services
{
    /// <summary>Creates the view of a document type (QueryView) and shows it over its owner.</summary>
    public class WindowService : IWindowService
    {
        public enum WindowShowMode { Default, Modal }

        readonly IWin32Window owner;
        Form currentForm;

        protected WindowService(IWin32Window owner)
        {
            this.owner = owner;
        }

        public static WindowService CreateXtraFormService(IWin32Window owner = null)
        {
            return new WindowService(owner);
        }

        public WindowShowMode ShowMode { get; set; }
        public string Title { get; set; }
        public DXWindowState WindowState { get; set; }
        public bool IsWindowAlive { get { return currentForm != null && !currentForm.IsDisposed; } }

        public event QueryViewEventHandler QueryView;

        public void Show(string documentType, object viewModel, object parameter, object parentViewModel)
        {
            var e = new QueryViewEventArgs(documentType, parameter);
            var handler = QueryView;
            if (handler != null)
                handler(this, e);
            var view = e.Result as Control;
            if (view == null)
                throw new InvalidOperationException("No view for the document type " + documentType + ".");

            // The view's view model gets the given one, its parent and the parameter.
            var context = MVVMContext.FromControl(view as ContainerControl);
            object vm = null;
            if (context != null)
            {
                if (viewModel != null)
                    context.SetViewModel(viewModel.GetType(), viewModel);
                vm = context.GetViewModel();
            }
            var spvm = vm as ISupportParentViewModel;
            if (spvm != null && parentViewModel != null && !ReferenceEquals(vm, parentViewModel))
                spvm.ParentViewModel = parentViewModel;
            if (context != null)
                context.Parameter = parameter;
            else
            {
                var sp = vm as ISupportParameter;
                if (sp != null && parameter != null)
                    sp.Parameter = parameter;
            }

            var form = view as Form;
            if (form == null)
            {
                form = new DevExpress.XtraEditors.XtraForm();
                form.ClientSize = view.Size;
                view.Dock = DockStyle.Fill;
                form.Controls.Add(view);
            }
            if (!string.IsNullOrEmpty(Title))
                form.Text = Title;
            if (form.StartPosition == FormStartPosition.WindowsDefaultLocation)
                form.StartPosition = FormStartPosition.CenterParent;
            // Centred over a small or far owner, a window may start off the screen: it is moved onto it.
            form.Shown += (s, e) =>
            {
                var area = Screen.FromControl(form).WorkingArea;
                var x = Math.Max(area.Left, Math.Min(form.Left, area.Right - form.Width));
                var y = Math.Max(area.Top, Math.Min(form.Top, area.Bottom - form.Height));
                if (x != form.Left || y != form.Top)
                    form.Location = new System.Drawing.Point(x, y);
            };
            switch (WindowState)
            {
                case DXWindowState.Maximized: form.WindowState = FormWindowState.Maximized; break;
                case DXWindowState.Minimized: form.WindowState = FormWindowState.Minimized; break;
            }

            var previous = currentForm;
            currentForm = form;
            try
            {
                if (ShowMode == WindowShowMode.Modal)
                {
                    // The window of the service that is open now owns the next one.
                    var ownerWindow = previous != null && !previous.IsDisposed && previous.Visible ? previous : owner;
                    using (form)
                    {
                        if (ownerWindow != null && ownerWindow.Handle != IntPtr.Zero)
                            form.ShowDialog(ownerWindow);
                        else
                            form.ShowDialog();
                    }
                }
                else
                    form.Show(owner);
            }
            finally
            {
                if (ShowMode == WindowShowMode.Modal)
                    currentForm = previous;
            }
        }

        public void Activate() { if (IsWindowAlive) currentForm.Activate(); }
        public void Restore() { if (IsWindowAlive) currentForm.WindowState = FormWindowState.Normal; }
        public void Hide() { if (IsWindowAlive) currentForm.Hide(); }
        public void Close() { if (IsWindowAlive) currentForm.Close(); }
    }

    public class QueryViewEventArgs : EventArgs
    {
        public QueryViewEventArgs(string viewType, object parameter)
        {
            ViewType = viewType;
            Parameter = parameter;
        }

        public string ViewType { get; private set; }
        public object Parameter { get; private set; }
        public object Result { get; set; }
    }

    public delegate void QueryViewEventHandler(object sender, QueryViewEventArgs e);
}
