// Stands in for SexyInject's constructor delegates (working replacement, written from their callers).
using System;
using SexyInject.Context;

namespace SexyInject
{
    /// <summary>
    /// Runs the caller's construction lambda; the optional constructor parameters that the lambda
    /// leaves out (or passes as null) are resolved from the registry.
    /// </summary>
    public delegate T Constructor<T>(Func<ResolverContext, T> constructor);

    /// <summary>
    /// Builds T with the given argument; T's other constructor parameters are resolved from the registry.
    /// </summary>
    public delegate T Constructor<T, A>(A argument);
}
