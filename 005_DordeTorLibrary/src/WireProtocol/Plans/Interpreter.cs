using System;
using System.Linq.Expressions;

namespace DordeTor.Library.WireProtocol.Plans
{
    /// <summary>
    /// Evaluates an argument expression of a recorded API call to the value it holds now.
    /// </summary>
    public static class Interpreter
    {
        public static object Interpret(Expression expression)
        {
            if (expression is ConstantExpression constant)
            {
                return constant.Value;
            }

            var lambda = Expression.Lambda<Func<object>>(Expression.Convert(expression, typeof(object)));
            return lambda.Compile(preferInterpretation: true)();
        }
    }
}
