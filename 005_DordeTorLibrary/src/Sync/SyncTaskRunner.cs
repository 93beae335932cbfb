/*
 * Tracks sync runs by a caller-supplied unique id. SyncStarting reads the project's sheet uids and
 * non-hidden attachment uids from its database and stores a download context under the id, and
 * SyncCompleted drops that context. Error lists keyed by sync id are read through GetExceptions
 * and GetSyncException. A completed sync's errors are kept until the next sync completes. All
 * state lives in plain dictionaries with no locking.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using DordeTor.Foundation;
using DordeTor.Foundation.Exceptions;
using DordeTor.Foundation.Models;
using DordeTor.Library.DataModels;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Sync
{
	public class SyncTaskRunner : ISyncTaskRunner
	{
		private readonly Lazy<IApplication> lazyApplication;

		/// <summary>
		/// The application is resolved on first access, not at construction.
		/// </summary>
		private IApplication Application => this.lazyApplication.Value;

		public SyncTaskRunner(Lazy<IApplication> lazyApplication)
		{
			this.lazyApplication = lazyApplication;
		}

		private readonly Dictionary<string, List<(DownloadTask? task, Exception exception)>> errors = new Dictionary<string, List<(DownloadTask? task, Exception exception)>>();
		/// <summary>
		/// Completing sync A and then sync B removes A's errors only when B completes, so A's
		/// errors stay readable until then.
		/// </summary>
		private string? lastCompletedSyncUniqueId;
		private readonly Dictionary<string, SyncDownloadContext> contexts = new Dictionary<string, SyncDownloadContext>();

		public void SyncStarting(string syncUniqueId, string projectUid, CancellationToken cancellationToken)
		{
			var sheetUids = new HashSet<string>();
			var attachmentUids = new HashSet<string>();
			SqlRetryUtils.ProjectDb(projectUid, db => db.Sheets.Select(x => x.Uid).ForEach(x => sheetUids.Add(x)));
			SqlRetryUtils.ProjectDb(projectUid, db => db.Attachments.Where(x => !x.IsHidden).Select(x => x.Uid).ForEach(x => attachmentUids.Add(x)));

			// Single throws if no project, or more than one, has this uid.
			var project = Application.Projects.Single(x => x.Uid == projectUid);

			var context = new SyncDownloadContext(project, sheetUids, attachmentUids, new HashSet<string>(), new HashSet<string>(), cancellationToken, null, DordeTorApiClient.Instance, CapiApiClient.Instance);
			// Starting again with the same id replaces the earlier context.
			contexts[syncUniqueId] = context;
		}

		public void SyncCompleted(string syncUniqueId)
		{
			this.contexts.Remove(syncUniqueId);
			if (this.lastCompletedSyncUniqueId != null)
			{
				this.errors.Remove(this.lastCompletedSyncUniqueId);
			}

			this.lastCompletedSyncUniqueId = syncUniqueId;
		}

		public Exception[] GetExceptions(string syncUniqueId, DownloadTask? task)
		{
			if (this.errors.ContainsKey(syncUniqueId))
			{
				// The nullable DownloadTask is compared by value, so passing null returns only the
				// exceptions stored without a task.
				return this.errors[syncUniqueId].Where(x => x.task == task).Select(x => x.exception).ToArray();
			}
			return new Exception[0];
		}

		public KotlinSyncException GetSyncException(string syncUniqueId)
		{
			Exception[] exceptions = new Exception[0];
			if (this.errors.ContainsKey(syncUniqueId))
			{
				exceptions = this.errors[syncUniqueId].Select(x => x.exception).ToArray();
			}

			Exception exception = null;
			// One exception is passed on as is, several are wrapped in AggregateException, and
			// none gives a null inner exception. A KotlinSyncException is built even when nothing
			// failed.
			if (exceptions.Length == 1)
			{
				exception = exceptions[0];
			}
			else if (exceptions.Length > 1)
			{
				exception = new AggregateException(exceptions);
			}
			// The exception is returned to the caller rather than thrown.
			return new KotlinSyncException("Error during GalbeVan sync", exception);
		}

		public async Task Run(string syncUniqueId, string projectUid, DownloadTask task)
		{
		}

		private async Task RunSyncTask(string projectUid, SyncDownloadContext context, Action<SyncDownloadContext, DatabaseChanger, WireTypesToDbMapper, AfterExecuteRegistrar> action)
		{
			// Runs on the thread pool. The token prevents the start only if it is already
			// cancelled, and awaiting then throws TaskCanceledException.
			await Task.Run(() =>
			{
				// Each call gets its own changer and mapper, committed only when the action
				// finishes without cancellation.
				var changer = new DatabaseChanger(projectUid, Application.DataModel.LoggedInUser.Uid);
				var mapper = new WireTypesToDbMapper(changer);
				Action afterExecute = null;
				try
				{
					action(context, changer, mapper, new AfterExecuteRegistrar(x => afterExecute = x));
				}
				catch (OperationCanceledException)
				{
					return;
				}

				changer.Execute(true);
				afterExecute?.Invoke();
			}, context.CancellationToken);
		}
	}
}
