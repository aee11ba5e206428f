/*
 * Stand-in for DevExpress.Mvvm.POCO's ViewModelSource: creates the view model as an instance of a
 * class derived from the view model's class, made once per class at run time, with the
 * constructor the caller used. The derived class has
 * - a read-only ICommand property MCommand for each public method M with no parameter or one
 *   (returning nothing or a Task), which calls M (see POCOCommand);
 * - for each public virtual auto-property (or [BindableProperty]) with a public or protected
 *   setter, a setter that calls the class's own and raises PropertyChanged when the value changed
 *   (through BindableBase where the class derives from it, else the derived class notifies);
 * - for each virtual read-only property of a service interface type (named ...Service or marked
 *   [ServiceProperty]), a getter that returns the service the view registered in the view model's
 *   services: the one named by the ServiceProperty's Key where given, else one of the type;
 * - the view model's services (ISupportServices) where the class has none of its own.
 * It uses no WPF type, so the view models run through it in the tests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading.Tasks;
using System.Windows.Input;
using DevExpress.Mvvm.DataAnnotations;

namespace DevExpress.Mvvm.POCO
{
  public static class ViewModelSource
  {
    static readonly Dictionary<Type, Type> generatedTypes = new Dictionary<Type, Type>();
    static ModuleBuilder module;

    public static T Create<T>() where T : class, new()
    {
      return Expression.Lambda<Func<T>>(Expression.New(GetPOCOType(typeof(T)))).Compile()();
    }

    public static T Create<T>(Expression<Func<T>> constructorExpression) where T : class
    {
      var newExpression = constructorExpression.Body as NewExpression;
      if (newExpression == null)
        return constructorExpression.Compile()();
      Type type = GetPOCOType(newExpression.Type);
      ConstructorInfo constructor = type.GetConstructor(newExpression.Constructor.GetParameters().Select(p => p.ParameterType).ToArray());
      return Expression.Lambda<Func<T>>(Expression.New(constructor, newExpression.Arguments)).Compile()();
    }

    /// <summary>
    /// The generated class of a view model class; the class itself where none can derive from it.
    /// </summary>
    public static Type GetPOCOType(Type type)
    {
      lock (generatedTypes)
      {
        Type generated;
        if (!generatedTypes.TryGetValue(type, out generated))
          generatedTypes[type] = generated = (type.IsVisible && !type.IsSealed && !type.IsAbstract && !type.IsGenericTypeDefinition) ? Generate(type) : type;
        return generated;
      }
    }

    /// <summary>
    /// The methods of a view model class that get a command: public, with no parameter or one,
    /// returning nothing or a Task; of overloads, the one with fewer parameters.
    /// </summary>
    internal static IEnumerable<MethodInfo> CommandMethods(Type type)
    {
      return type.GetMethods(BindingFlags.Instance | BindingFlags.Public)
        .Where(m => !m.IsSpecialName && m.DeclaringType != typeof(object) && !m.IsGenericMethodDefinition
          && (m.ReturnType == typeof(void) || typeof(Task).IsAssignableFrom(m.ReturnType))
          && m.GetParameters().Length <= 1 && m.GetParameters().All(p => !p.ParameterType.IsByRef))
        .GroupBy(m => m.Name)
        .Select(g => g.OrderBy(m => m.GetParameters().Length).First());
    }

    static Type Generate(Type type)
    {
      if (module == null)
        module = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("DevExpress.Mvvm.POCO.Generated"), AssemblyBuilderAccess.Run).DefineDynamicModule("POCO");
      TypeBuilder builder = module.DefineType(type.FullName.Replace('+', '_') + "_" + generatedTypes.Count, TypeAttributes.Public | TypeAttributes.Class, type);

      foreach (ConstructorInfo constructor in type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(c => c.IsPublic || c.IsFamily || c.IsFamilyOrAssembly))
      {
        Type[] parameters = constructor.GetParameters().Select(p => p.ParameterType).ToArray();
        ILGenerator il = builder.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, parameters).GetILGenerator();
        for (int i = 0; i <= parameters.Length; i++)
          il.Emit(OpCodes.Ldarg, i);
        il.Emit(OpCodes.Call, constructor);
        il.Emit(OpCodes.Ret);
      }

      if (!typeof(ISupportServices).IsAssignableFrom(type))
        ImplementServices(builder);
      MethodInfo raisePropertyChanged = ImplementPropertyChanged(builder, type);

      foreach (PropertyInfo property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(p => p.GetIndexParameters().Length == 0))
      {
        MethodInfo getter = property.GetGetMethod(true);
        MethodInfo setter = property.GetSetMethod(true);
        var service = property.GetCustomAttributes(typeof(ServicePropertyAttribute), true).Cast<ServicePropertyAttribute>().FirstOrDefault();
        var bindable = property.GetCustomAttributes(typeof(BindablePropertyAttribute), true).Cast<BindablePropertyAttribute>().FirstOrDefault();
        if (setter == null && getter != null && getter.IsVirtual && !getter.IsFinal && property.PropertyType.IsInterface && (service != null || property.Name.EndsWith("Service")))
          OverrideServiceGetter(builder, getter, property.PropertyType, service?.Key);
        else if (raisePropertyChanged != null && setter != null && getter != null && getter.IsPublic && setter.IsVirtual && !setter.IsFinal && (setter.IsPublic || setter.IsFamily || setter.IsFamilyOrAssembly)
          && (bindable == null ? getter.IsDefined(typeof(System.Runtime.CompilerServices.CompilerGeneratedAttribute), false) : bindable.IsBindable))
          OverrideNotifyingSetter(builder, property, getter, setter, raisePropertyChanged);
      }

      foreach (MethodInfo method in CommandMethods(type).Where(m => type.GetProperty(m.Name + "Command") == null))
      {
        MethodBuilder getter = builder.DefineMethod("get_" + method.Name + "Command", MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.SpecialName, typeof(ICommand), Type.EmptyTypes);
        ILGenerator il = getter.GetILGenerator();
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldstr, method.Name);
        il.Emit(OpCodes.Call, typeof(POCOCommand).GetMethod(nameof(POCOCommand.Get)));
        il.Emit(OpCodes.Ret);
        builder.DefineProperty(method.Name + "Command", PropertyAttributes.None, typeof(ICommand), null).SetGetMethod(getter);
      }
      return builder.CreateType();
    }

    static MethodAttributes Access(MethodInfo method)
    {
      return method.IsPublic ? MethodAttributes.Public : MethodAttributes.Family;
    }

    static void ImplementServices(TypeBuilder builder)
    {
      builder.AddInterfaceImplementation(typeof(ISupportServices));
      FieldBuilder field = builder.DefineField("serviceContainer", typeof(IServiceContainer), FieldAttributes.Private);
      MethodBuilder getter = builder.DefineMethod("DevExpress.Mvvm.ISupportServices.get_ServiceContainer",
        MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.SpecialName,
        typeof(IServiceContainer), Type.EmptyTypes);
      ILGenerator il = getter.GetILGenerator();
      Label made = il.DefineLabel();
      il.Emit(OpCodes.Ldarg_0);
      il.Emit(OpCodes.Ldfld, field);
      il.Emit(OpCodes.Brtrue_S, made);
      il.Emit(OpCodes.Ldarg_0);
      il.Emit(OpCodes.Newobj, typeof(ServiceContainer).GetConstructor(Type.EmptyTypes));
      il.Emit(OpCodes.Stfld, field);
      il.MarkLabel(made);
      il.Emit(OpCodes.Ldarg_0);
      il.Emit(OpCodes.Ldfld, field);
      il.Emit(OpCodes.Ret);
      builder.DefineMethodOverride(getter, typeof(ISupportServices).GetProperty(nameof(ISupportServices.ServiceContainer)).GetGetMethod());
    }

    /// <summary>
    /// IPOCOViewModel.RaisePropertyChanged: BindableBase's where the class derives from it, else that
    /// of a PropertyChanged event the derived class declares. Returns what the setters call to
    /// notify, or null where the class notifies in a way of its own.
    /// </summary>
    static MethodInfo ImplementPropertyChanged(TypeBuilder builder, Type type)
    {
      MethodInfo raise = typeof(BindableBase).GetMethod("RaisePropertyChanged", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(string) }, null);
      if (!typeof(BindableBase).IsAssignableFrom(type))
      {
        if (typeof(INotifyPropertyChanged).IsAssignableFrom(type))
          return null;
        raise = ImplementPropertyChangedEvent(builder);
      }
      builder.AddInterfaceImplementation(typeof(IPOCOViewModel));
      MethodBuilder method = builder.DefineMethod("DevExpress.Mvvm.POCO.IPOCOViewModel.RaisePropertyChanged",
        MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
        typeof(void), new[] { typeof(string) });
      ILGenerator il = method.GetILGenerator();
      il.Emit(OpCodes.Ldarg_0);
      il.Emit(OpCodes.Ldarg_1);
      il.Emit(OpCodes.Call, raise);
      il.Emit(OpCodes.Ret);
      builder.DefineMethodOverride(method, typeof(IPOCOViewModel).GetMethod(nameof(IPOCOViewModel.RaisePropertyChanged)));
      return raise;
    }

    static MethodInfo ImplementPropertyChangedEvent(TypeBuilder builder)
    {
      builder.AddInterfaceImplementation(typeof(INotifyPropertyChanged));
      FieldBuilder field = builder.DefineField("propertyChanged", typeof(PropertyChangedEventHandler), FieldAttributes.Private);
      EventBuilder changed = builder.DefineEvent("PropertyChanged", EventAttributes.None, typeof(PropertyChangedEventHandler));
      foreach (bool add in new[] { true, false })
      {
        MethodBuilder accessor = builder.DefineMethod((add ? "add" : "remove") + "_PropertyChanged",
          MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.SpecialName,
          typeof(void), new[] { typeof(PropertyChangedEventHandler) });
        ILGenerator il = accessor.GetILGenerator();
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldfld, field);
        il.Emit(OpCodes.Ldarg_1);
        il.Emit(OpCodes.Call, typeof(Delegate).GetMethod(add ? nameof(Delegate.Combine) : nameof(Delegate.Remove), new[] { typeof(Delegate), typeof(Delegate) }));
        il.Emit(OpCodes.Castclass, typeof(PropertyChangedEventHandler));
        il.Emit(OpCodes.Stfld, field);
        il.Emit(OpCodes.Ret);
        EventInfo declared = typeof(INotifyPropertyChanged).GetEvent(nameof(INotifyPropertyChanged.PropertyChanged));
        if (add)
          changed.SetAddOnMethod(accessor);
        else
          changed.SetRemoveOnMethod(accessor);
        builder.DefineMethodOverride(accessor, add ? declared.GetAddMethod() : declared.GetRemoveMethod());
      }

      MethodBuilder raise = builder.DefineMethod("RaisePropertyChanged", MethodAttributes.Private | MethodAttributes.HideBySig, typeof(void), new[] { typeof(string) });
      ILGenerator raiseIL = raise.GetILGenerator();
      Label none = raiseIL.DefineLabel();
      raiseIL.Emit(OpCodes.Ldarg_0);
      raiseIL.Emit(OpCodes.Ldfld, field);
      raiseIL.Emit(OpCodes.Dup);
      raiseIL.Emit(OpCodes.Brfalse_S, none);
      raiseIL.Emit(OpCodes.Ldarg_0);
      raiseIL.Emit(OpCodes.Ldarg_1);
      raiseIL.Emit(OpCodes.Newobj, typeof(PropertyChangedEventArgs).GetConstructor(new[] { typeof(string) }));
      raiseIL.Emit(OpCodes.Callvirt, typeof(PropertyChangedEventHandler).GetMethod("Invoke"));
      raiseIL.Emit(OpCodes.Ret);
      raiseIL.MarkLabel(none);
      raiseIL.Emit(OpCodes.Pop);
      raiseIL.Emit(OpCodes.Ret);
      return raise;
    }

    static void OverrideServiceGetter(TypeBuilder builder, MethodInfo getter, Type serviceType, string key)
    {
      MethodBuilder method = builder.DefineMethod(getter.Name, Access(getter) | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.SpecialName, serviceType, Type.EmptyTypes);
      ILGenerator il = method.GetILGenerator();
      il.Emit(OpCodes.Ldarg_0);
      il.Emit(OpCodes.Callvirt, typeof(ISupportServices).GetProperty(nameof(ISupportServices.ServiceContainer)).GetGetMethod());
      il.Emit(OpCodes.Ldtoken, serviceType);
      il.Emit(OpCodes.Call, typeof(Type).GetMethod(nameof(Type.GetTypeFromHandle)));
      if (key == null)
        il.Emit(OpCodes.Ldnull);
      else
        il.Emit(OpCodes.Ldstr, key);
      il.Emit(OpCodes.Callvirt, typeof(IServiceContainer).GetMethod(nameof(IServiceContainer.GetService), new[] { typeof(Type), typeof(string) }));
      il.Emit(OpCodes.Castclass, serviceType);
      il.Emit(OpCodes.Ret);
    }

    static void OverrideNotifyingSetter(TypeBuilder builder, PropertyInfo property, MethodInfo getter, MethodInfo setter, MethodInfo raisePropertyChanged)
    {
      Type type = property.PropertyType;
      MethodBuilder method = builder.DefineMethod(setter.Name, Access(setter) | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.SpecialName, typeof(void), new[] { type });
      ILGenerator il = method.GetILGenerator();
      LocalBuilder old = il.DeclareLocal(type);
      Label unchanged = il.DefineLabel();
      il.Emit(OpCodes.Ldarg_0);
      il.Emit(OpCodes.Call, getter);
      il.Emit(OpCodes.Stloc, old);
      il.Emit(OpCodes.Ldarg_0);
      il.Emit(OpCodes.Ldarg_1);
      il.Emit(OpCodes.Call, setter);
      il.Emit(OpCodes.Ldloc, old);
      if (type.IsValueType)
        il.Emit(OpCodes.Box, type);
      il.Emit(OpCodes.Ldarg_1);
      if (type.IsValueType)
        il.Emit(OpCodes.Box, type);
      il.Emit(OpCodes.Call, typeof(object).GetMethod(nameof(object.Equals), new[] { typeof(object), typeof(object) }));
      il.Emit(OpCodes.Brtrue_S, unchanged);
      il.Emit(OpCodes.Ldarg_0);
      il.Emit(OpCodes.Ldstr, property.Name);
      il.Emit(OpCodes.Call, raisePropertyChanged);
      il.MarkLabel(unchanged);
      il.Emit(OpCodes.Ret);
    }
  }
}
