/*
 * Runs groups of tasks in stages. Run starts every task in a stage, waits for the whole stage,
 * then moves to the next. Create wraps a caller action in an unstarted Task. That task gives the
 * action a fresh DatabaseChanger and mapper for the project, then commits the changer, runs any
 * registered callback and advances progress. Tasks must be added before Run, because Run is what
 * starts them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using DordeTor.Library.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.WireProtocol.Mappers;

namespace DordeTor.Library.Sync
{
	/**
	 * A SyncScript is a set of SyncTasks which should be executed in serial, with the ability to run within
	 * each set of SyncTasks in parallel. It's pretty darn simple right now, assumes than any failure of any task
	 * results in a complete failure of the sync operation as a whole.
	 */
	public class SyncScript
	{
		private readonly ProjectSummary project;
		private readonly ProgressChunk progress;
		/// <summary>
		/// Each array is one stage, and stages run in the order they were added.
		/// </summary>
		private readonly List<Task[]> script = new List<Task[]>();
		private readonly SyncDownloadContext context;

		public SyncScript(ProjectSummary project, ProgressChunk progress, SyncDownloadContext context)
		{
			this.project = project;
			// A null chunk is replaced here, so Create can always count tasks.
			this.progress = progress ?? new ProgressChunk(100);
			this.context = context;
		}

		public void Run(CancellationToken cancellationToken)
		{
			foreach (var tasks in script)
			{
				foreach (var task in tasks)
				{
					// Finished, faulted or cancelled tasks are skipped, because calling Start on
					// them throws InvalidOperationException.
					if (task.IsCanceled || task.IsCompleted)
						continue;
					task.Start();
				}

				// If any task faulted, WaitAll throws AggregateException and later stages never
				// start. A cancelled token throws OperationCanceledException.
				Task.WaitAll(tasks, cancellationToken);
			}
		}

		private void Add(IEnumerable<Task> tasks)
		{
			script.Add(tasks.ToArray());
		}

		public void Add(params Task[] tasks)
		{
			Add((IEnumerable<Task>) tasks);
		}

		public void Add(Action<SyncDownloadContext, DatabaseChanger, WireTypesToDbMapper, AfterExecuteRegistrar> action)
		{
			Add(Create(action));
		}

		public void AddParallel(params Action<SyncDownloadContext, DatabaseChanger, WireTypesToDbMapper, AfterExecuteRegistrar>[] actions)
		{
			Add(actions.Select(x => Create(x)));
		}

		public Task Create(Action<SyncDownloadContext, DatabaseChanger, WireTypesToDbMapper, AfterExecuteRegistrar> action)
		{
			// Total grows when the task is built, not when it runs, so tasks in stages that never
			// start still count.
			progress.Total++;
			return new Task(() =>
			{
				var changer = new DatabaseChanger(project.Uid, project.DataModel.LoggedInUser.Uid);
				var mapper = new WireTypesToDbMapper(changer);
				Action afterExecute = null;
				try
				{
					// The registrar stores the callback in a local variable. A second registration
					// replaces the first, so only the last one runs.
					action(context, changer, mapper, new AfterExecuteRegistrar(x => afterExecute = x));
				}
				catch (OperationCanceledException)
				{
					// After cancellation the changer is never executed, so its pending changes are
					// dropped and progress is not advanced. The task still ends as completed, not
					// cancelled.
					return;
				}

				// The callback runs only after the changes are committed.
				changer.Execute(true);
				afterExecute?.Invoke();
				progress.Increment(1);
			});
		}

		/// <summary>
		/// Uses the given chunk, which shadows the field, and does not add to the field's Total. On
		/// success it marks that chunk complete by setting its current value to its total.
		/// </summary>
		public Task Create(
			Action<ProgressChunk, SyncDownloadContext, DatabaseChanger, WireTypesToDbMapper, AfterExecuteRegistrar> action,
			ProgressChunk progress)
		{
			return new Task(() =>
			{
				var changer = new DatabaseChanger(project.Uid, project.DataModel.LoggedInUser.Uid);
				var mapper = new WireTypesToDbMapper(changer);
				Action afterExecute = null;
				try
				{
					action(progress, context, changer, mapper, new AfterExecuteRegistrar(x => afterExecute = x));
				}
				catch (OperationCanceledException)
				{
					return;
				}

				changer.Execute(true);
				afterExecute?.Invoke();
				progress.SetCurrent(x => progress.Total);
			});
		}
	}
}
