// Stands in for SexyProxy's IProxy and its attributes (working replacement, written from 005's callers).
using System;

namespace SexyProxy
{
    /// <summary>A class whose members are routed through its InvocationHandler.</summary>
    public interface IProxy
    {
        InvocationHandler InvocationHandler { get; }
    }

    /// <summary>Marks a class whose virtual members a proxy may intercept.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ProxyAttribute : Attribute
    {
    }

    /// <summary>The member is left as written, never routed through the handler.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event)]
    public class DoNotProxyAttribute : Attribute
    {
    }

    /// <summary>Marks a routed member with the name of the method that holds its original body.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public class OriginalMethodAttribute : Attribute
    {
        public OriginalMethodAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
