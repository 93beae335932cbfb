/*
 * Gives a task processor what it needs to handle one queued update task: the data model, the
 * project summary, two cancellation tokens, an opaque state object and factories for two API
 * clients. Processors send their requests through the call wrappers. A wrapper asks the matching
 * factory for a client on each call, runs the caller's async delegate to completion on the pool,
 * and turns the outcome into a TaskResult. Maintenance mode becomes MaintenanceMode. Retryable
 * network failures and unlisted status codes become MaxRetriesExceeded. A 400, 401, 403 or 409
 * becomes a SyncError tied to the given object id.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Exceptions;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    public class TaskProcessorContext
    {
        /// <summary>
        /// Invoked once per CallCacahueteApi call, so each call works on whatever client the
        /// factory returns at that moment.
        /// </summary>
        private readonly Func<IDordeTorApi> apiFactory;
        private readonly Func<ICapiApi> capiApiFactory;

        public DataModel DataModel { get; }
        public ProjectSummary ProjectSummary { get; }
        public CancellationToken BackoffCancellationToken { get; }
        public CancellationToken QueueCancellationToken { get; }
        public object State { get; }
        public TaskProcessorContext(DataModel dataModel, ProjectSummary projectSummary, CancellationToken backoffCancellationToken, CancellationToken queueCancellationToken, Func<IDordeTorApi> apiFactory, Func<ICapiApi> capiApiFactory, object state)
        {
            this.DataModel = dataModel;
            this.ProjectSummary = projectSummary;
            this.BackoffCancellationToken = backoffCancellationToken;
            this.QueueCancellationToken = queueCancellationToken;
            this.apiFactory = apiFactory;
            this.capiApiFactory = capiApiFactory;
            this.State = state;
        }

        /// <summary>
        /// Wraps the call in a delegate that returns null so it can reuse the generic path. A
        /// success therefore gives Complete with a null State.
        /// </summary>
        public TaskResult CallCacahueteApi(string objectId, Func<IDordeTorApi, Task> call)
        {
            return this.CallCacahueteApi<object>(
                objectId,
                async api => { await call(api); return null; });
        }

        public TaskResult<T> CallCacahueteApi<T>(string objectId, Func<IDordeTorApi, Task<T>> call)
        {
            IDordeTorApi api = apiFactory();
            try
            {
                // Blocks until the delegate's task finishes. Exceptions other than the two
                // NetworkFailure/MaintenanceMode types caught below pass through to the caller,
                // which is why processors catch TaskCanceledException themselves.
                return new TaskResult<T>(call(api).RunSyncOnPool());
            }
            catch (MaintenanceModeFailureException)
            {
                return new TaskResult<T>(TaskResultStatus.MaintenanceMode);
            }
            catch (NetworkFailureException e) when (e.IsRetryable)
            {
                Logger.LogWarning($"Error sending changes: {e.StatusCode} - {e.ServerError}");
                return new TaskResult<T>(TaskResultStatus.MaxRetriesExceeded);
            }
            catch (NetworkFailureException e)
            {
                Logger.LogError("Error sending changes", e);
                switch (e.StatusCode)
                {
                    case System.Net.HttpStatusCode.BadRequest:
                        // These four known messages give the same SyncError as any other 400. The
                        // only difference is that they skip the ReportAsWarning call in the else
                        // branch.
                        if ((e.ServerError?.ErrorMessage?.StartsWith("Invalid annotation uid:") == true) ||
                            (e.ServerError?.ErrorMessage == "{'s3_key': [u'Field may not be null.']}") ||
                            (e.ServerError?.ErrorMessage == @"Invalid data: invalid input value for enum enum_image_type: ""none""") ||
                            (e.ServerError?.ErrorMessage == "S3 key does not exist"))
                        {
                            return new TaskResult<T>(new SyncError(objectId, e.StatusCode, e.ServerError));
                        }
                        else
                        {
                            e.ReportAsWarning($"Network error: {e.Message} - {e.ServerError}");
                            return new TaskResult<T>(new SyncError(objectId, e.StatusCode, e.ServerError));
                        }
                    case System.Net.HttpStatusCode.Forbidden:
                    case System.Net.HttpStatusCode.Unauthorized:
                    case System.Net.HttpStatusCode.Conflict:
                        return new TaskResult<T>(new SyncError(objectId, e.StatusCode, e.ServerError));
                    // Any other status, for example a 404 or a 500 not marked retryable, is
                    // reported as MaxRetriesExceeded rather than as a SyncError.
                    default:
                        return new TaskResult<T>(TaskResultStatus.MaxRetriesExceeded);
                }
            }
        }

        /// <summary>
        /// Same mapping as CallCacahueteApi but uses the customer API factory. Only the first two
        /// 400 messages are exempt from the warning report.
        /// </summary>
        public TaskResult<T> CallCustomerApi<T>(string objectId, Func<ICapiApi, Task<T>> call)
        {
            ICapiApi api = capiApiFactory();
            try
            {
                return new TaskResult<T>(call(api).RunSyncOnPool());
            }
            catch (MaintenanceModeFailureException)
            {
                return new TaskResult<T>(TaskResultStatus.MaintenanceMode);
            }
            catch (NetworkFailureException e) when (e.IsRetryable)
            {
                Logger.LogWarning($"Error sending changes: {e.StatusCode} - {e.ServerError}");
                return new TaskResult<T>(TaskResultStatus.MaxRetriesExceeded);
            }
            catch (NetworkFailureException e)
            {
                Logger.LogError("Error sending changes", e);
                switch (e.StatusCode)
                {
                    case System.Net.HttpStatusCode.BadRequest:
                        if ((e.ServerError?.ErrorMessage?.StartsWith("Invalid annotation uid:") == true) ||
                            (e.ServerError?.ErrorMessage == "{'s3_key': [u'Field may not be null.']}"))
                        {
                            return new TaskResult<T>(new SyncError(objectId, e.StatusCode, e.ServerError));
                        }
                        else
                        {
                            e.ReportAsWarning($"Network error: {e.Message} - {e.ServerError}");
                            return new TaskResult<T>(new SyncError(objectId, e.StatusCode, e.ServerError));
                        }
                    case System.Net.HttpStatusCode.Forbidden:
                    case System.Net.HttpStatusCode.Unauthorized:
                    case System.Net.HttpStatusCode.Conflict:
                        return new TaskResult<T>(new SyncError(objectId, e.StatusCode, e.ServerError));
                    default:
                        return new TaskResult<T>(TaskResultStatus.MaxRetriesExceeded);
                }
            }
        }
    }
}
