/*
 * Builds Rx streams that recompute user-account facts whenever the logged-in user or their sheet
 * fields change. Each merges several WhenAnyValue streams and throttles on the main-thread
 * scheduler, so a burst of changes gives one emission. It then reads current state from the model
 * and ignores the emitted values. A null user gives false or the default value.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using ReactiveUI;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Utils
{
    public static class DataModelExtensions
    {
        /// <summary>
        /// True only when the user is on trial and also has a valid subscription; no user gives
        /// false.
        /// </summary>
        public static IObservable<bool> WhenAnyOnTrial(this IDataModel dataModel)
        {
            return Observable.Merge(dataModel
                                .WhenAnyValue(x => x.LoggedInUser)
                                .ToUnit(),
                            dataModel
                                .WhenAnyValue(x => x.LoggedInUser.SheetLimitEntitlement)
                                .ToUnit())
                .Throttle(Constants.MergedObservableDebounce, RxApp.MainThreadScheduler)
                .Select(_ => (dataModel.LoggedInUser?.IsUserOnTrial ?? false) && (dataModel.LoggedInUser?.IsSubscriptionValid ?? false));
        }

        public static IObservable<IUserModel> WhenAnySheetEnforcement(this IDataModel dataModel)
        {
            return WhenAnySheetEnforcement(dataModel, x => x);
        }

        /// <summary>
        /// selector runs on the main thread after the debounce and only while a user is logged in;
        /// otherwise default(TValue) is emitted.
        /// </summary>
        public static IObservable<TValue> WhenAnySheetEnforcement<TValue>(this IDataModel dataModel, Func<IUserModel, TValue> selector)
        {
            return Observable.Merge(dataModel
                                .WhenAnyValue(x => x.LoggedInUser)
                                .ToUnit(),
                    dataModel
                        .WhenAnyValue(x => x.LoggedInUser.SheetCount)
                        .ToUnit(),
                    dataModel
                        .WhenAnyValue(x => x.LoggedInUser.SheetLimitEntitlement)
                        .ToUnit())
                .Throttle(Constants.MergedObservableDebounce, RxApp.MainThreadScheduler)
                .Select(_ => dataModel.LoggedInUser != null ? selector(dataModel.LoggedInUser) : default(TValue));
        }
    }
}
