/*
 * Turns PropertyChanged notifications for one property of a reactive object into an observable of
 * that property's new values.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reactive.Linq;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Library.Utils {
    public static class ReactiveObjectExtensions {
        /// <summary>
        /// Each subscription attaches its own handler and detaches it when disposed. Nothing is
        /// emitted until a matching change is raised.
        /// </summary>
        public static IObservable<TRet> WhenEveryValue<TSender, TRet>(this TSender obj, Expression<Func<TSender, TRet>> prop)
            where TSender : IReactiveObject
            => Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                h => obj.PropertyChanged += h,
                h => obj.PropertyChanged -= h
            ).Where(x => x.EventArgs.PropertyName == prop.GetPropertyInfo()?.Name)
            .Select(x => (TRet) prop.GetPropertyInfo().GetValue(obj));
    }
}
