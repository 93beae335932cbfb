// Stand-in for ReactiveUI.Fody (not served): ToPropertyEx, which feeds an [ObservableAsProperty]
// property from an observable through ReactiveUI's ObservableAsPropertyHelper.
using System;
using System.Linq.Expressions;
using System.Reactive.Concurrency;
using System.Reflection;

namespace ReactiveUI.Fody.Helpers
{
    public static class ObservableAsPropertyExtensions
    {
        public static ObservableAsPropertyHelper<TRet> ToPropertyEx<TObj, TRet>(
            this IObservable<TRet> item,
            TObj source,
            Expression<Func<TObj, TRet>> property,
            TRet initialValue = default,
            bool deferSubscription = false,
            IScheduler scheduler = null)
            where TObj : ReactiveObject
        {
            if (!(property.Body is MemberExpression member) || !(member.Member is PropertyInfo propertyInfo))
            {
                throw new ArgumentException("The expression must name a property of the source.", nameof(property));
            }

            var fieldName = "$" + propertyInfo.Name;
            var field = propertyInfo.DeclaringType.GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                ?? throw new InvalidOperationException(
                    $"{propertyInfo.DeclaringType.FullName}.{propertyInfo.Name} has no field {fieldName}: mark it [ObservableAsProperty] and weave its assembly.");

            var helper = item.ToProperty(source, propertyInfo.Name, initialValue, deferSubscription, scheduler);
            field.SetValue(source, helper);
            return helper;
        }
    }
}
