// Stands in for PEG's Grammar<T> (working replacement): Create() returns the grammar with each virtual
// method that returns an Expression turned into a named rule (Nonterminal), built once, so rules may
// refer to each other and to themselves; the interception is Castle.Core's.
using System.Collections.Generic;
using Castle.DynamicProxy;
using PEG.SyntaxTree;

namespace PEG
{
    public abstract class Grammar<T> where T : Grammar<T>
    {
        private static readonly ProxyGenerator generator = new ProxyGenerator();

        public static T Create() => (T)generator.CreateClassProxy(typeof(T), new RuleInterceptor());

        private class RuleInterceptor : IInterceptor
        {
            private readonly Dictionary<string, Nonterminal> rules = new Dictionary<string, Nonterminal>();

            public void Intercept(IInvocation invocation)
            {
                var method = invocation.Method;
                if (method.ReturnType != typeof(Expression) || method.GetParameters().Length != 0)
                {
                    invocation.Proceed();
                    return;
                }
                if (!rules.TryGetValue(method.Name, out var rule))
                {
                    // The rule is known before its body is built, so the body may refer back to it.
                    rule = new Nonterminal(method.Name);
                    rules[method.Name] = rule;
                    invocation.Proceed();
                    rule.Body = (Expression)invocation.ReturnValue;
                }
                invocation.ReturnValue = rule;
            }
        }
    }
}
