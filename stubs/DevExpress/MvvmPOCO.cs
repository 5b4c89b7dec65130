// Stand-in for DevExpress POCO view models (DevExpress.Mvvm.POCO): runtime subclasses made with Reflection.Emit.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using DevExpress.Mvvm.DataAnnotations;

namespace DevExpress.Mvvm.POCO
{
    public static class ViewModelSource
    {
        static readonly ConcurrentDictionary<Type, Type> types = new ConcurrentDictionary<Type, Type>();
        static ModuleBuilder module;

        public static T Create<T>() where T : class, new()
        {
            return (T)Create(typeof(T));
        }

        public static object Create(Type type)
        {
            return Activator.CreateInstance(GetPOCOType(type));
        }

        /// <summary><c>Create(() =&gt; new X(args) { A = b })</c>: the same constructor and initialisers on the runtime subclass.</summary>
        public static T Create<T>(Expression<Func<T>> constructorExpression) where T : class
        {
            var body = constructorExpression.Body;
            var init = body as MemberInitExpression;
            var newExpr = init != null ? init.NewExpression : body as NewExpression;
            if (newExpr == null)
                throw new ArgumentException("constructorExpression");
            var args = newExpr.Arguments.Select(a => Expression.Lambda(a).Compile().DynamicInvoke()).ToArray();
            var pocoType = GetPOCOType(typeof(T));
            var ctor = pocoType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                newExpr.Constructor.GetParameters().Select(p => p.ParameterType).ToArray(), null);
            var result = (T)ctor.Invoke(args);
            if (init != null)
                foreach (MemberAssignment binding in init.Bindings.OfType<MemberAssignment>())
                {
                    var value = Expression.Lambda(binding.Expression).Compile().DynamicInvoke();
                    var prop = binding.Member as PropertyInfo;
                    if (prop != null) prop.SetValue(result, value);
                    else ((FieldInfo)binding.Member).SetValue(result, value);
                }
            return result;
        }

        public static Type GetPOCOType(Type type)
        {
            if (typeof(IPOCOViewModel).IsAssignableFrom(type))
                return type;
            return types.GetOrAdd(type, BuildType);
        }

        static Type BuildType(Type baseType)
        {
            lock (types)
            {
                if (module == null)
                {
                    var asm = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("DevExpress.Mvvm.POCO.Dynamic"), AssemblyBuilderAccess.Run);
                    module = asm.DefineDynamicModule("DevExpress.Mvvm.POCO.Dynamic");
                }
                var tb = module.DefineType(baseType.Name + "_" + Guid.NewGuid().ToString("N"), TypeAttributes.Public | TypeAttributes.Class, baseType);
                var helper = typeof(POCOState);

                foreach (var ctor in baseType.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (!(ctor.IsPublic || ctor.IsFamily || ctor.IsFamilyOrAssembly)) continue;
                    var pars = ctor.GetParameters().Select(p => p.ParameterType).ToArray();
                    var cb = tb.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, pars);
                    var il = cb.GetILGenerator();
                    il.Emit(OpCodes.Ldarg_0);
                    for (int i = 0; i < pars.Length; i++) il.Emit(OpCodes.Ldarg, i + 1);
                    il.Emit(OpCodes.Call, ctor);
                    il.Emit(OpCodes.Ret);
                }

                // Marker, services and parent view model.
                tb.AddInterfaceImplementation(typeof(IPOCOViewModel));
                ImplementGetter(tb, typeof(ISupportServices), "ServiceContainer", typeof(IServiceContainer), helper.GetMethod("GetServiceContainer"));
                if (!typeof(ISupportParentViewModel).IsAssignableFrom(baseType))
                {
                    ImplementGetter(tb, typeof(ISupportParentViewModel), "ParentViewModel", typeof(object), helper.GetMethod("GetParentViewModel"));
                    var setter = tb.DefineMethod("DevExpress.Mvvm.ISupportParentViewModel.set_ParentViewModel",
                        MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.SpecialName,
                        typeof(void), new[] { typeof(object) });
                    var il = setter.GetILGenerator();
                    il.Emit(OpCodes.Ldarg_0); il.Emit(OpCodes.Ldarg_1); il.Emit(OpCodes.Call, helper.GetMethod("SetParentViewModel")); il.Emit(OpCodes.Ret);
                    tb.DefineMethodOverride(setter, typeof(ISupportParentViewModel).GetProperty("ParentViewModel").GetSetMethod());
                }
                if (!typeof(INotifyPropertyChanged).IsAssignableFrom(baseType))
                {
                    foreach (var name in new[] { "add_PropertyChanged", "remove_PropertyChanged" })
                    {
                        var m = tb.DefineMethod("System.ComponentModel.INotifyPropertyChanged." + name,
                            MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.SpecialName,
                            typeof(void), new[] { typeof(PropertyChangedEventHandler) });
                        var il = m.GetILGenerator();
                        il.Emit(OpCodes.Ldarg_0); il.Emit(OpCodes.Ldarg_1);
                        il.Emit(OpCodes.Call, helper.GetMethod(name == "add_PropertyChanged" ? "AddHandler" : "RemoveHandler"));
                        il.Emit(OpCodes.Ret);
                        tb.DefineMethodOverride(m, typeof(INotifyPropertyChanged).GetMethod(name));
                    }
                    tb.AddInterfaceImplementation(typeof(INotifyPropertyChanged));
                }

                var names = new HashSet<string>(baseType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Select(p => p.Name));
                foreach (var prop in baseType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (prop.GetIndexParameters().Length > 0) continue;
                    var getter = prop.GetGetMethod(true);
                    var setter = prop.GetSetMethod(true);
                    var spa = prop.GetCustomAttribute<ServicePropertyAttribute>(true);
                    if (spa != null && spa.IsServiceProperty && Overridable(getter))
                    {
                        // [ServiceProperty]: the getter asks the view model's services.
                        var m = tb.DefineMethod(getter.Name, Access(getter) | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.SpecialName, prop.PropertyType, Type.EmptyTypes);
                        var il = m.GetILGenerator();
                        il.Emit(OpCodes.Ldarg_0);
                        il.Emit(OpCodes.Ldtoken, prop.PropertyType);
                        il.Emit(OpCodes.Call, typeof(Type).GetMethod("GetTypeFromHandle"));
                        if (spa.Key == null) il.Emit(OpCodes.Ldnull); else il.Emit(OpCodes.Ldstr, spa.Key);
                        il.Emit(OpCodes.Call, helper.GetMethod("GetServiceProperty"));
                        il.Emit(OpCodes.Castclass, prop.PropertyType);
                        il.Emit(OpCodes.Ret);
                        tb.DefineMethodOverride(m, getter);
                        continue;
                    }
                    if (getter == null || setter == null || !Overridable(setter) || setter.IsAbstract || getter.IsAbstract) continue;
                    if (!(getter.IsPublic || getter.IsFamily || getter.IsFamilyOrAssembly)) continue;
                    // Bindable property: set, then OnXChanged and PropertyChanged when the value changed.
                    var sm = tb.DefineMethod(setter.Name, Access(setter) | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.SpecialName, typeof(void), new[] { prop.PropertyType });
                    var sil = sm.GetILGenerator();
                    var old = sil.DeclareLocal(typeof(object));
                    sil.Emit(OpCodes.Ldarg_0);
                    sil.Emit(OpCodes.Call, getter);
                    if (prop.PropertyType.IsValueType) sil.Emit(OpCodes.Box, prop.PropertyType);
                    sil.Emit(OpCodes.Stloc, old);
                    sil.Emit(OpCodes.Ldarg_0);
                    sil.Emit(OpCodes.Ldarg_1);
                    sil.Emit(OpCodes.Call, setter);
                    sil.Emit(OpCodes.Ldarg_0);
                    sil.Emit(OpCodes.Ldloc, old);
                    sil.Emit(OpCodes.Ldarg_1);
                    if (prop.PropertyType.IsValueType) sil.Emit(OpCodes.Box, prop.PropertyType);
                    sil.Emit(OpCodes.Ldstr, prop.Name);
                    sil.Emit(OpCodes.Call, helper.GetMethod("AfterSet"));
                    sil.Emit(OpCodes.Ret);
                    tb.DefineMethodOverride(sm, setter);
                }

                // XCommand properties for the command methods.
                foreach (var method in POCOState.CommandMethods(baseType))
                {
                    var name = method.Name + "Command";
                    if (!names.Add(name)) continue;
                    var pb = tb.DefineProperty(name, PropertyAttributes.None, typeof(ICommand), Type.EmptyTypes);
                    var m = tb.DefineMethod("get_" + name, MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.SpecialName, typeof(ICommand), Type.EmptyTypes);
                    var il = m.GetILGenerator();
                    il.Emit(OpCodes.Ldarg_0);
                    il.Emit(OpCodes.Ldstr, method.Name);
                    il.Emit(OpCodes.Call, helper.GetMethod("GetCommand"));
                    il.Emit(OpCodes.Ret);
                    pb.SetGetMethod(m);
                }
                return tb.CreateType();
            }
        }

        static bool Overridable(MethodInfo m)
        {
            return m != null && m.IsVirtual && !m.IsFinal && (m.IsPublic || m.IsFamily || m.IsFamilyOrAssembly);
        }

        static MethodAttributes Access(MethodInfo m)
        {
            return m.IsPublic ? MethodAttributes.Public : MethodAttributes.Family;
        }

        static void ImplementGetter(TypeBuilder tb, Type iface, string property, Type propertyType, MethodInfo helper)
        {
            tb.AddInterfaceImplementation(iface);
            var m = tb.DefineMethod(iface.FullName + ".get_" + property,
                MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.SpecialName,
                propertyType, Type.EmptyTypes);
            var il = m.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Call, helper);
            il.Emit(OpCodes.Ret);
            tb.DefineMethodOverride(m, iface.GetProperty(property).GetGetMethod());
        }
    }

    /// <summary>Marks the runtime subclasses made by ViewModelSource.</summary>
    public interface IPOCOViewModel { }

    /// <summary>What a POCO view model holds beside its own fields: handlers, services, parent, commands.</summary>
    public sealed class POCOState
    {
        static readonly ConditionalWeakTable<object, POCOState> states = new ConditionalWeakTable<object, POCOState>();

        PropertyChangedEventHandler propertyChanged;
        object parentViewModel;
        ServiceContainer services;
        readonly Dictionary<string, POCOCommand> commands = new Dictionary<string, POCOCommand>();
        readonly object vm;
        /// <summary>The services of the view (MVVMContext) that shows this view model.</summary>
        internal ServiceContainer ViewServices;

        POCOState(object vm) { this.vm = vm; }

        public static POCOState Of(object vm)
        {
            return states.GetValue(vm, o => new POCOState(o));
        }

        public static void AddHandler(object vm, PropertyChangedEventHandler handler) { Of(vm).propertyChanged += handler; }
        public static void RemoveHandler(object vm, PropertyChangedEventHandler handler) { Of(vm).propertyChanged -= handler; }

        public static IServiceContainer GetServiceContainer(object vm)
        {
            var state = Of(vm);
            if (state.services == null)
            {
                state.services = new ServiceContainer(vm);
                state.services.Parents = () => new[] { state.ViewServices, ParentContainer(state.parentViewModel) };
            }
            return state.services;
        }

        static ServiceContainer ParentContainer(object parent)
        {
            var s = parent as ISupportServices;
            return s == null ? null : s.ServiceContainer as ServiceContainer;
        }

        public static object GetParentViewModel(object vm) { return Of(vm).parentViewModel; }

        public static void SetParentViewModel(object vm, object parent)
        {
            if (ReferenceEquals(vm, parent))
                throw new InvalidOperationException("ViewModel cannot be parent of itself.");
            Of(vm).parentViewModel = parent;
        }

        public static object GetServiceProperty(object vm, Type type, string key)
        {
            return GetServiceContainer(vm).GetService(type, key);
        }

        public static void AfterSet(object vm, object oldValue, object newValue, string propertyName)
        {
            if (Equals(oldValue, newValue))
                return;
            var type = vm.GetType();
            var changed = type.GetMethod("On" + propertyName + "Changed", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (changed != null)
                changed.Invoke(vm, null);
            else
            {
                changed = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(m => m.Name == "On" + propertyName + "Changed" && m.GetParameters().Length == 1);
                if (changed != null)
                    changed.Invoke(vm, new[] { oldValue });
            }
            RaisePropertyChanged(vm, propertyName);
        }

        public static void RaisePropertyChanged(object vm, string propertyName)
        {
            var state = Of(vm);
            var handler = state.propertyChanged;
            if (handler != null)
                handler(vm, new PropertyChangedEventArgs(propertyName));
            // A changed property may change what the commands can do.
            foreach (var command in state.commands.Values.ToList())
                command.RaiseCanExecuteChanged();
        }

        internal static IEnumerable<MethodInfo> CommandMethods(Type type)
        {
            var seen = new HashSet<string>();
            foreach (var m in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (m.IsSpecialName || m.DeclaringType == typeof(object) || m.IsGenericMethodDefinition || m.GetParameters().Length > 1) continue;
                var ca = m.GetCustomAttribute<CommandAttribute>(true);
                if (ca != null ? !ca.IsCommand : !m.IsPublic) continue;
                if (m.Name.StartsWith("Can") && ca == null) continue;
                if (seen.Add(m.Name)) yield return m;
            }
        }

        public static ICommand GetCommand(object vm, string methodName)
        {
            var state = Of(vm);
            POCOCommand command;
            lock (state.commands)
                if (!state.commands.TryGetValue(methodName, out command))
                {
                    var method = vm.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                        .Where(m => m.Name == methodName && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition)
                        .OrderBy(m => m.GetParameters().Length).FirstOrDefault();
                    if (method == null)
                        throw new ArgumentException("No command method " + methodName + " in " + vm.GetType().Name);
                    var ca = method.GetCustomAttribute<CommandAttribute>(true);
                    var canName = ca != null && ca.CanExecuteMethodName != null ? ca.CanExecuteMethodName : "Can" + methodName;
                    var can = vm.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                        .FirstOrDefault(m => m.Name == canName && m.ReturnType == typeof(bool) && m.GetParameters().Length <= 1);
                    command = new POCOCommand(vm, method, can);
                    state.commands.Add(methodName, command);
                }
            return command;
        }
    }

    /// <summary>A view-model method as a command, with its CanX method.</summary>
    public sealed class POCOCommand : ICommand
    {
        readonly object vm;
        readonly MethodInfo method, canExecute;

        internal POCOCommand(object vm, MethodInfo method, MethodInfo canExecute)
        {
            this.vm = vm;
            this.method = method;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool HasParameter { get { return method.GetParameters().Length == 1; } }

        public bool CanExecute(object parameter)
        {
            if (canExecute == null)
                return true;
            return (bool)Invoke(canExecute, parameter);
        }

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
                Invoke(method, parameter);
        }

        object Invoke(MethodInfo m, object parameter)
        {
            try
            {
                return m.Invoke(vm, m.GetParameters().Length == 1 ? new[] { parameter } : null);
            }
            catch (TargetInvocationException ex)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        public void RaiseCanExecuteChanged()
        {
            var handler = CanExecuteChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }

    public static class POCOViewModelExtensions
    {
        public static T SetParentViewModel<T>(this T viewModel, object parentViewModel)
        {
            var s = viewModel as ISupportParentViewModel;
            if (s == null)
                throw new InvalidOperationException("The view model does not support a parent view model.");
            s.ParentViewModel = parentViewModel;
            return viewModel;
        }

        public static TService GetService<TService>(this object viewModel) where TService : class
        {
            return GetServiceContainer(viewModel).GetService<TService>();
        }

        public static TService GetService<TService>(this object viewModel, string key) where TService : class
        {
            return GetServiceContainer(viewModel).GetService<TService>(key);
        }

        static IServiceContainer GetServiceContainer(object viewModel)
        {
            var s = viewModel as ISupportServices;
            if (s == null)
                throw new InvalidOperationException("The view model is not a POCO view model: " + viewModel.GetType().Name);
            return s.ServiceContainer;
        }

        public static void RaisePropertyChanged<T, TProperty>(this T viewModel, Expression<Func<T, TProperty>> propertyExpression)
        {
            POCOState.RaisePropertyChanged(viewModel, ExpressionHelper.MemberName(propertyExpression));
        }

        public static void RaiseCanExecuteChanged<T>(this T viewModel, Expression<Action<T>> methodExpression)
        {
            ((POCOCommand)POCOState.GetCommand(viewModel, ExpressionHelper.MethodName(methodExpression))).RaiseCanExecuteChanged();
        }

        public static ICommand GetCommand<T>(this T viewModel, Expression<Action<T>> methodExpression)
        {
            return POCOState.GetCommand(viewModel, ExpressionHelper.MethodName(methodExpression));
        }
    }

    internal static class ExpressionHelper
    {
        public static string MemberName(LambdaExpression expression)
        {
            return Member(expression).Name;
        }

        public static MemberInfo Member(LambdaExpression expression)
        {
            var body = expression.Body;
            while (body is UnaryExpression) body = ((UnaryExpression)body).Operand;
            var member = body as MemberExpression;
            if (member == null)
                throw new ArgumentException("Expected a property: " + expression);
            return member.Member;
        }

        public static string MethodName(LambdaExpression expression)
        {
            var call = expression.Body as MethodCallExpression;
            if (call == null)
                throw new ArgumentException("Expected a method call: " + expression);
            return call.Method.Name;
        }
    }
}
