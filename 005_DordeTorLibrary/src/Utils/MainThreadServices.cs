/*
 * Runs an action on the main thread, calling it directly when already there and otherwise handing
 * it to ReactiveUI's main-thread scheduler.
 */
using System;
using ReactiveUI;
using SexyInject;
using Splat;

using DordeTor.Library.DataModels;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Utils
{
    public class MainThreadServices
    {
        /// <summary>
        /// Must be set before RunOnMainThread is called, since it is read without a null check.
        /// </summary>
        public static IMainThreadService Instance { get; set; }
        
        public static void RunOnMainThread(Action action)
        {
            if (Instance.IsOnMainThread)
            {
                action.Invoke();
                return;
            }
            
            RxApp.MainThreadScheduler.Invoke(action);
        }
    }
}
