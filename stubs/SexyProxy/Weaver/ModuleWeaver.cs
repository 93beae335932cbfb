// Stand-in for the weaver of SexyProxy (not served). Fody runs it after compiling a part that lists
// <SexyProxy /> in FodyWeavers.xml. In each class that implements SexyProxy.IProxy, every instance
// property setter with a body (not marked [DoNotProxy], not already woven by hand: [OriginalMethod])
// keeps its body in a private method set_Name$Original and becomes
//     WovenSetter.Invoke<T>(this, setter, declaring type, value, this.set_Name$Original);
// so the object's InvocationHandler sees the assignment, as 005's change tracking expects.
using System.Collections.Generic;
using System.Linq;
using Fody;
using Mono.Cecil;
using Mono.Cecil.Cil;
using Mono.Cecil.Rocks;

namespace SexyProxy.Fody
{
    public class ModuleWeaver : BaseModuleWeaver
    {
        private const string ProxyInterfaceName = "SexyProxy.IProxy";
        private const string DoNotProxyName = "SexyProxy.DoNotProxyAttribute";
        private const string OriginalMethodName = "SexyProxy.OriginalMethodAttribute";

        // The SexyProxy assembly stays referenced: WovenSetter runs at run time.
        public override bool ShouldCleanReference => false;

        public override IEnumerable<string> GetAssembliesForScanning()
        {
            yield return "netstandard";
            yield return "mscorlib";
            yield return "System.Runtime";
            yield return "SexyProxy";
        }

        public override void Execute()
        {
            MethodReference invoke = null;
            foreach (var type in ModuleDefinition.GetTypes().Where(x => x.IsClass && !x.IsInterface && IsProxy(x)).ToList())
            {
                foreach (var property in type.Properties.ToList())
                {
                    var setter = property.SetMethod;
                    if (setter == null || setter.IsStatic || !setter.HasBody || setter.IsAbstract
                        || HasAttribute(property, DoNotProxyName) || HasAttribute(setter, DoNotProxyName)
                        || HasAttribute(property, OriginalMethodName) || HasAttribute(setter, OriginalMethodName))
                        continue;
                    invoke ??= ModuleDefinition.ImportReference(FindTypeDefinition("SexyProxy.WovenSetter").Methods.Single(x => x.Name == "Invoke"));
                    WeaveSetter(type, property, setter, invoke);
                }
            }
        }

        private void WeaveSetter(TypeDefinition type, PropertyDefinition property, MethodDefinition setter, MethodReference invoke)
        {
            var original = MoveBody(type, setter);
            var self = SelfType(type);
            var valueType = setter.Parameters[0].ParameterType;

            var action = ModuleDefinition.ImportReference(FindTypeDefinition("System.Action`1")).MakeGenericInstanceType(valueType);
            var actionConstructor = new MethodReference(".ctor", TypeSystem.VoidReference, action) { HasThis = true };
            actionConstructor.Parameters.Add(new ParameterDefinition(TypeSystem.ObjectReference));
            actionConstructor.Parameters.Add(new ParameterDefinition(TypeSystem.IntPtrReference));

            var call = new GenericInstanceMethod(invoke);
            call.GenericArguments.Add(valueType);

            var il = setter.Body.GetILProcessor();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldtoken, MethodOf(setter, self));
            il.Emit(OpCodes.Ldtoken, self);
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldftn, MethodOf(original, self));
            il.Emit(OpCodes.Newobj, actionConstructor);
            il.Emit(OpCodes.Call, call);
            il.Emit(OpCodes.Ret);
        }

        /// <summary>Moves the setter's body into a new private method and leaves the setter empty.</summary>
        private static MethodDefinition MoveBody(TypeDefinition type, MethodDefinition setter)
        {
            var original = new MethodDefinition(setter.Name + "$Original", MethodAttributes.Private | MethodAttributes.HideBySig, setter.ReturnType);
            foreach (var parameter in setter.Parameters)
                original.Parameters.Add(new ParameterDefinition(parameter.Name, parameter.Attributes, parameter.ParameterType));
            type.Methods.Add(original);

            var from = setter.Body;
            var to = original.Body;
            to.InitLocals = from.InitLocals;
            to.MaxStackSize = from.MaxStackSize;
            foreach (var variable in from.Variables)
                to.Variables.Add(variable);
            foreach (var instruction in from.Instructions)
            {
                if (instruction.Operand is ParameterDefinition parameter)
                    instruction.Operand = parameter == from.ThisParameter ? to.ThisParameter : original.Parameters[parameter.Index];
                to.Instructions.Add(instruction);
            }
            foreach (var handler in from.ExceptionHandlers)
                to.ExceptionHandlers.Add(handler);

            from.Instructions.Clear();
            from.Variables.Clear();
            from.ExceptionHandlers.Clear();
            return original;
        }

        private static bool IsProxy(TypeDefinition type)
        {
            for (var current = type; current != null; current = Resolve(current.BaseType))
            {
                if (current.Interfaces.Any(x => x.InterfaceType.FullName == ProxyInterfaceName))
                    return true;
            }
            return false;
        }

        private static TypeDefinition Resolve(TypeReference type)
        {
            try
            {
                return type?.Resolve();
            }
            catch (AssemblyResolutionException)
            {
                return null;
            }
        }

        private static bool HasAttribute(ICustomAttributeProvider member, string attributeName) =>
            member.CustomAttributes.Any(x => x.AttributeType.FullName == attributeName);

        /// <summary>The type as seen from inside itself: Foo`1&lt;T&gt; for a generic type definition.</summary>
        private static TypeReference SelfType(TypeDefinition type) =>
            type.HasGenericParameters ? type.MakeGenericInstanceType(type.GenericParameters.ToArray()) : type;

        private static MethodReference MethodOf(MethodDefinition method, TypeReference self)
        {
            if (!(self is GenericInstanceType))
                return method;
            var reference = new MethodReference(method.Name, method.ReturnType, self) { HasThis = method.HasThis };
            foreach (var parameter in method.Parameters)
                reference.Parameters.Add(new ParameterDefinition(parameter.ParameterType));
            return reference;
        }
    }
}
