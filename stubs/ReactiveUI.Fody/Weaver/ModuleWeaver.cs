// Stand-in for the weaver of ReactiveUI.Fody (not served). Fody runs it after compiling a part
// that lists <ReactiveUI /> in FodyWeavers.xml:
// - a [Reactive] auto-property's setter becomes this.RaiseAndSetIfChanged(ref backingField, value, "Name"),
//   so setting it raises PropertyChanging/PropertyChanged through the object's IReactiveObject;
// - an [ObservableAsProperty] property gets a field "$Name" of type ObservableAsPropertyHelper<T>, which
//   ToPropertyEx fills, and its getter returns that helper's Value (the backing field while none is set).
using System.Collections.Generic;
using System.Linq;
using Fody;
using Mono.Cecil;
using Mono.Cecil.Cil;
using Mono.Cecil.Rocks;

namespace ReactiveUI.Fody
{
    public class ModuleWeaver : BaseModuleWeaver
    {
        private const string ReactiveAttributeName = "ReactiveUI.Fody.Helpers.ReactiveAttribute";
        private const string ObservableAsPropertyAttributeName = "ReactiveUI.Fody.Helpers.ObservableAsPropertyAttribute";

        // The helper assembly stays referenced: ToPropertyEx is called at run time.
        public override bool ShouldCleanReference => false;

        public override IEnumerable<string> GetAssembliesForScanning()
        {
            yield return "netstandard";
            yield return "mscorlib";
            yield return "System.Runtime";
            yield return "ReactiveUI";
        }

        public override void Execute()
        {
            MethodReference raiseAndSetIfChanged = null;
            TypeDefinition helperType = null;
            foreach (var type in ModuleDefinition.GetTypes().Where(x => x.IsClass))
            {
                foreach (var property in type.Properties)
                {
                    if (HasAttribute(property, ReactiveAttributeName))
                    {
                        raiseAndSetIfChanged ??= ModuleDefinition.ImportReference(
                            FindTypeDefinition("ReactiveUI.IReactiveObjectExtensions").Methods.Single(x => x.Name == "RaiseAndSetIfChanged"));
                        WeaveReactive(type, property, raiseAndSetIfChanged);
                    }
                    else if (HasAttribute(property, ObservableAsPropertyAttributeName))
                    {
                        helperType ??= FindTypeDefinition("ReactiveUI.ObservableAsPropertyHelper`1");
                        WeaveObservableAsProperty(type, property, helperType);
                    }
                }
            }
        }

        private void WeaveReactive(TypeDefinition type, PropertyDefinition property, MethodReference raiseAndSetIfChanged)
        {
            var setter = property.SetMethod;
            var backingField = setter == null || setter.IsStatic ? null : StoredField(setter);
            if (backingField == null)
            {
                // A setter written by hand (one that already raises the change, as in
                // this.RaiseAndSetIfChanged(ref field, value)) is left as written.
                if (setter != null && !setter.IsStatic)
                    return;
                WriteError($"[Reactive] {type.FullName}.{property.Name} must be an instance property with a setter.", setter ?? property.GetMethod);
                return;
            }
            // Only classes that are reactive objects are woven; on others the attribute does nothing.
            if (!IsReactiveObject(type))
                return;

            var self = SelfType(type);
            var call = new GenericInstanceMethod(raiseAndSetIfChanged);
            call.GenericArguments.Add(self);
            call.GenericArguments.Add(property.PropertyType);

            var body = setter.Body;
            body.Instructions.Clear();
            body.ExceptionHandlers.Clear();
            var il = body.GetILProcessor();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldflda, FieldOf(backingField, self));
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Ldstr, property.Name);
            il.Emit(OpCodes.Call, call);
            il.Emit(OpCodes.Pop);
            il.Emit(OpCodes.Ret);
        }

        /// <summary>
        /// ReactiveUI.Fody's weaver also removes the property's backing field and makes its setter
        /// throw. This one keeps both, so a setter still stores into the backing field. Until
        /// ToPropertyEx has filled "$Name", the woven getter returns that stored value, which
        /// starts as the type's default.
        /// </summary>
        private void WeaveObservableAsProperty(TypeDefinition type, PropertyDefinition property, TypeDefinition helperType)
        {
            var getter = property.GetMethod;
            var backingField = getter == null || getter.IsStatic ? null : LoadedField(getter);
            if (backingField == null)
            {
                WriteError($"[ObservableAsProperty] {type.FullName}.{property.Name} must be an instance auto-property.", getter);
                return;
            }

            var helperInstance = ModuleDefinition.ImportReference(helperType).MakeGenericInstanceType(property.PropertyType);
            var helperField = new FieldDefinition("$" + property.Name, FieldAttributes.Private, helperInstance);
            type.Fields.Add(helperField);

            var valueGetter = ModuleDefinition.ImportReference(helperType.Properties.Single(x => x.Name == "Value").GetMethod);
            var getValue = new MethodReference(valueGetter.Name, valueGetter.ReturnType, helperInstance) { HasThis = true };

            var self = SelfType(type);
            var body = getter.Body;
            body.Instructions.Clear();
            body.ExceptionHandlers.Clear();
            var il = body.GetILProcessor();
            var noHelper = il.Create(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldfld, FieldOf(helperField, self));
            il.Emit(OpCodes.Brfalse_S, noHelper);
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldfld, FieldOf(helperField, self));
            il.Emit(OpCodes.Callvirt, getValue);
            il.Emit(OpCodes.Ret);
            il.Append(noHelper);
            il.Emit(OpCodes.Ldfld, FieldOf(backingField, self));
            il.Emit(OpCodes.Ret);
        }

        private static bool HasAttribute(PropertyDefinition property, string attributeName) =>
            property.CustomAttributes.Any(x => x.AttributeType.FullName == attributeName);

        private static FieldDefinition StoredField(MethodDefinition setter) =>
            CompilerGeneratedField(setter, OpCodes.Stfld);

        private static FieldDefinition LoadedField(MethodDefinition getter) =>
            CompilerGeneratedField(getter, OpCodes.Ldfld);

        private static FieldDefinition CompilerGeneratedField(MethodDefinition method, OpCode opCode)
        {
            var fields = method.Body.Instructions.Where(x => x.OpCode == opCode).Select(x => ((FieldReference)x.Operand).Resolve()).ToList();
            return fields.Count == 1 && fields[0].Name.EndsWith(">k__BackingField") ? fields[0] : null;
        }

        private static bool IsReactiveObject(TypeDefinition type)
        {
            for (var current = type; current != null; current = current.BaseType?.Resolve())
            {
                if (current.Interfaces.Any(x => x.InterfaceType.FullName == "ReactiveUI.IReactiveObject"))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The type as seen from inside itself: Foo`1&lt;T&gt; for a generic type definition.
        /// </summary>
        private static TypeReference SelfType(TypeDefinition type) =>
            type.HasGenericParameters ? type.MakeGenericInstanceType(type.GenericParameters.ToArray()) : type;

        private static FieldReference FieldOf(FieldDefinition field, TypeReference self) =>
            self is GenericInstanceType ? new FieldReference(field.Name, field.FieldType, self) : field;
    }
}
