// Stands in for how SexyInject's Constructor<T> fills the optional constructor parameters that the
// caller's lambda leaves out (working replacement, written from its callers): the lambda's body is
// copied into a dynamic method whose last construction of T goes through a helper that resolves
// each optional parameter that arrives as null.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using SexyInject.Context;

namespace SexyInject
{
    internal static class ConstructorLambda
    {
        private static readonly ConcurrentDictionary<MethodInfo, Func<Delegate, Delegate>> rewrites =
            new ConcurrentDictionary<MethodInfo, Func<Delegate, Delegate>>();
        private static readonly Dictionary<short, OpCode> opCodes = typeof(OpCodes)
            .GetFields(BindingFlags.Public | BindingFlags.Static)
            .Select(x => (OpCode)x.GetValue(null))
            .ToDictionary(x => x.Value);

        [ThreadStatic] private static ResolverContext current;

        public static Constructor<T> CreateConstructor<T>(Registry registry)
        {
            return lambda =>
            {
                var context = new ResolverContext(registry);
                var rewrite = rewrites.GetOrAdd(lambda.Method, method => Rewrite(method, typeof(T)));
                var run = rewrite == null ? lambda : (Func<ResolverContext, T>)rewrite(lambda);
                var outer = current;
                current = context;
                try
                {
                    return run(context);
                }
                finally
                {
                    current = outer;
                }
            };
        }

        /// <summary>Called by the helper for each optional parameter: null is replaced by what the registry resolves.</summary>
        public static object Fill(object value, Type type)
        {
            if (value != null || current == null)
                return value;
            return current.TryResolve(type, out var resolved) ? resolved : null;
        }

        private static Func<Delegate, Delegate> Rewrite(MethodInfo method, Type built)
        {
            try
            {
                return RewriteCore(method, built);
            }
            catch (Exception)
            {
                // A body this copier cannot handle runs as written, without the filling.
                return null;
            }
        }

        private static Func<Delegate, Delegate> RewriteCore(MethodInfo method, Type built)
        {
            var body = method.GetMethodBody();
            if (body == null)
                return null;
            var code = body.GetILAsByteArray();
            var module = method.Module;
            var typeArguments = method.DeclaringType != null && method.DeclaringType.IsGenericType ? method.DeclaringType.GetGenericArguments() : null;
            var methodArguments = method.IsGenericMethod ? method.GetGenericArguments() : null;

            // The last construction of T (or a subclass) is the one the lambda returns.
            var instructions = Read(code).ToList();
            var targetIndex = instructions.FindLastIndex(x => x.OpCode == OpCodes.Newobj
                && module.ResolveMethod(Token(code, x.Operand), typeArguments, methodArguments) is ConstructorInfo c
                && built.IsAssignableFrom(c.DeclaringType)
                && c.GetParameters().Any(IsFillable));
            if (targetIndex < 0)
                return null;
            var target = instructions[targetIndex];
            var constructor = (ConstructorInfo)module.ResolveMethod(Token(code, target.Operand), typeArguments, methodArguments);

            var parameterTypes = method.IsStatic
                ? method.GetParameters().Select(x => x.ParameterType).ToArray()
                : new[] { method.DeclaringType }.Concat(method.GetParameters().Select(x => x.ParameterType)).ToArray();
            var copy = new DynamicMethod(method.Name + "_filled", method.ReturnType, parameterTypes, module, true);
            copy.InitLocals = body.InitLocals;
            var info = copy.GetDynamicILInfo();
            var helper = CreateHelper(constructor);

            foreach (var instruction in instructions)
            {
                int? token = null;
                var operand = instruction.Operand;
                switch (instruction.OpCode.OperandType)
                {
                    case OperandType.InlineMethod:
                        if (instruction.Offset == target.Offset)
                        {
                            code[target.Offset] = (byte)OpCodes.Call.Value;
                            token = info.GetTokenFor(helper);
                        }
                        else
                        {
                            var member = module.ResolveMethod(Token(code, operand), typeArguments, methodArguments);
                            token = info.GetTokenFor(member.MethodHandle, member.DeclaringType.TypeHandle);
                        }
                        break;
                    case OperandType.InlineField:
                        var field = module.ResolveField(Token(code, operand), typeArguments, methodArguments);
                        token = info.GetTokenFor(field.FieldHandle, field.DeclaringType.TypeHandle);
                        break;
                    case OperandType.InlineType:
                        token = info.GetTokenFor(module.ResolveType(Token(code, operand), typeArguments, methodArguments).TypeHandle);
                        break;
                    case OperandType.InlineString:
                        token = info.GetTokenFor(module.ResolveString(Token(code, operand)));
                        break;
                    case OperandType.InlineTok:
                        var handle = module.ResolveMember(Token(code, operand), typeArguments, methodArguments);
                        token = handle switch
                        {
                            Type type => info.GetTokenFor(type.TypeHandle),
                            FieldInfo f => info.GetTokenFor(f.FieldHandle, f.DeclaringType.TypeHandle),
                            MethodBase m => info.GetTokenFor(m.MethodHandle, m.DeclaringType.TypeHandle),
                            _ => throw new NotSupportedException()
                        };
                        break;
                    case OperandType.InlineSig:
                        throw new NotSupportedException();
                }
                if (token != null)
                    BitConverter.GetBytes(token.Value).CopyTo(code, operand);
            }

            var locals = SignatureHelper.GetLocalVarSigHelper();
            foreach (var local in body.LocalVariables)
                locals.AddArgument(local.LocalType, local.IsPinned);
            info.SetLocalSignature(locals.GetSignature());
            if (body.ExceptionHandlingClauses.Count > 0)
                info.SetExceptions(ExceptionSection(body.ExceptionHandlingClauses, info));
            info.SetCode(code, body.MaxStackSize);

            var delegateType = typeof(Func<,>).MakeGenericType(typeof(ResolverContext), built);
            return lambda => copy.CreateDelegate(delegateType, method.IsStatic ? null : lambda.Target);
        }

        /// <summary>An optional parameter of a reference type whose default is null.</summary>
        private static bool IsFillable(ParameterInfo parameter) =>
            parameter.IsOptional && !parameter.ParameterType.IsValueType && parameter.HasDefaultValue && parameter.DefaultValue == null;

        /// <summary>A static method taking the constructor's parameters that fills the fillable ones and builds the object.</summary>
        private static DynamicMethod CreateHelper(ConstructorInfo constructor)
        {
            var parameters = constructor.GetParameters();
            var helper = new DynamicMethod("Construct_" + constructor.DeclaringType.Name, constructor.DeclaringType,
                parameters.Select(x => x.ParameterType).ToArray(), constructor.Module, true);
            var il = helper.GetILGenerator();
            var fill = typeof(ConstructorLambda).GetMethod(nameof(Fill));
            var typeFromHandle = typeof(Type).GetMethod(nameof(Type.GetTypeFromHandle));
            for (var i = 0; i < parameters.Length; i++)
            {
                il.Emit(OpCodes.Ldarg, i);
                if (!IsFillable(parameters[i]))
                    continue;
                il.Emit(OpCodes.Ldtoken, parameters[i].ParameterType);
                il.Emit(OpCodes.Call, typeFromHandle);
                il.Emit(OpCodes.Call, fill);
                il.Emit(OpCodes.Castclass, parameters[i].ParameterType);
            }
            il.Emit(OpCodes.Newobj, constructor);
            il.Emit(OpCodes.Ret);
            return helper;
        }

        private static byte[] ExceptionSection(IList<ExceptionHandlingClause> clauses, DynamicILInfo info)
        {
            var section = new List<byte> { 0x41 };
            var size = clauses.Count * 24 + 4;
            section.AddRange(BitConverter.GetBytes(size).Take(3));
            foreach (var clause in clauses)
            {
                section.AddRange(BitConverter.GetBytes((int)clause.Flags));
                section.AddRange(BitConverter.GetBytes(clause.TryOffset));
                section.AddRange(BitConverter.GetBytes(clause.TryLength));
                section.AddRange(BitConverter.GetBytes(clause.HandlerOffset));
                section.AddRange(BitConverter.GetBytes(clause.HandlerLength));
                var last = clause.Flags == ExceptionHandlingClauseOptions.Clause ? info.GetTokenFor(clause.CatchType.TypeHandle)
                    : clause.Flags == ExceptionHandlingClauseOptions.Filter ? clause.FilterOffset : 0;
                section.AddRange(BitConverter.GetBytes(last));
            }
            return section.ToArray();
        }

        private static int Token(byte[] code, int operand) => BitConverter.ToInt32(code, operand);

        private struct Instruction
        {
            public int Offset;
            public OpCode OpCode;
            public int Operand;
        }

        private static IEnumerable<Instruction> Read(byte[] code)
        {
            var position = 0;
            while (position < code.Length)
            {
                var offset = position;
                short value = code[position++];
                if (value == 0xFE)
                    value = (short)(0xFE00 | code[position++]);
                var opCode = opCodes[value];
                var operand = position;
                position += opCode.OperandType switch
                {
                    OperandType.InlineNone => 0,
                    OperandType.ShortInlineBrTarget or OperandType.ShortInlineI or OperandType.ShortInlineVar => 1,
                    OperandType.InlineVar => 2,
                    OperandType.InlineI8 or OperandType.InlineR => 8,
                    OperandType.InlineSwitch => 4 + 4 * BitConverter.ToInt32(code, position),
                    _ => 4
                };
                yield return new Instruction { Offset = offset, OpCode = opCode, Operand = operand };
            }
        }
    }
}
