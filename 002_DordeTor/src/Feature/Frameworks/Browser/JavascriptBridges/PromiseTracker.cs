using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CefSharp.WinForms;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Feature.Frameworks.Browser.JavascriptBridges
{
    /// <summary>
    /// Maps a generated id to the pending TaskCompletionSource, so a script callback can finish the
    /// matching .NET task. Each id resolves at most once.
    /// </summary>
    public class PromiseTracker {
        private Dictionary<string, TaskCompletionSource<object>> currentlyRunningTasks = new Dictionary<string, TaskCompletionSource<object>>();

        /// <summary>
        /// Throws KeyNotFoundException for an unknown or already settled id. The entry is removed
        /// only after the result is set.
        /// </summary>
        public void Complete(string taskGuid, object result) {
            var currentTask = currentlyRunningTasks[taskGuid];
            currentTask.SetResult(result);

            currentlyRunningTasks.Remove(taskGuid);
        }

        /// <summary>
        /// The task faults with a plain Exception that carries the script's error text. A null
        /// error gives the default Exception message.
        /// </summary>
        public void Errored(string taskGuid, string error = null) {
            var currentTask = currentlyRunningTasks[taskGuid];
            currentTask.SetException(new Exception(error));

            currentlyRunningTasks.Remove(taskGuid);
        }
        
        /**
         * This method is kind of less safe than nice because it takes a promise producing script that it appendends after a
         * "return". This allows the promise that is returned (which has to be a promise, await will not work on non promise
         * things in javascript) to be run and instruments it with resolve and error handling. There must be a better way to do this,
         * but couldn't find it after quite a bit of searching.
         *
         * It creates a map from strigin (`taskGuid`) to `TaskCompletionSource`, which is a useful transport utility opteratinal on all platforms.
         * Set result and Set Error are the ways you can wire a System.Threading.Task to a JavaScript `promise`. That `Task` is returned to the
         * caller who way await it like normal.
         */
        public async Task<object> AwaitPromise(ChromiumWebBrowser browser, string promiseProducingScript)
        {
            TaskCompletionSource<object> currentTaskWaitingForDelete = new TaskCompletionSource<object>();

            var promiseId = Guid.NewGuid().ToString();
            // Registered before the script runs, so a callback can never arrive for an id that is
            // not yet in the map.
            currentlyRunningTasks[promiseId] = currentTaskWaitingForDelete;
            
            var promiseWrapJavascriptInvoke = $@"
                (async () => {{
                    try {{
                        const result = await {promiseProducingScript};
                        promiseTracker.complete('{promiseId}', result);
                    }} catch (err) {{
                        promiseTracker.errored('{promiseId}', err);
                        throw err;
                    }}
                }})();
            ";
            // The value comes back through the complete/errored callbacks, not through this
            // evaluation's return value; a failed evaluation faults the task unless a callback
            // already settled it.
            var evaluationResponse = await browser.EvaluateScriptAsync(promiseWrapJavascriptInvoke);
            if (!evaluationResponse.Success && currentlyRunningTasks.Remove(promiseId)) {
                currentTaskWaitingForDelete.TrySetException(new Exception(evaluationResponse.Message));
            }

            // Completes when the script calls complete or errored with this id, or the evaluation
            // fails.
            return await currentTaskWaitingForDelete.Task;
        }
    }
}
