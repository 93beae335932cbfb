/*
 * For each Snapshot target with changes, builds one PreparedUpdatePlan and yields it lazily. A
 * Create first gets an UploadSnapshot task that carries the snapshot Uid and pending copies of its
 * image and thumbnail. Create and Update then upsert a mapped wire snapshot through the API, and
 * Delete removes it. Each plan ends with a user version increment of 1 and takes its collected
 * changes from the context.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.Mappers;

namespace DordeTor.Library.WireProtocol.Plans
{
	public class SnapshotPlanMaker : IPlanMaker
	{
		public const string SnapshotUid = "SnapshotUid";
		public const string ImagePendingFilePath = "ImagePendingFilePath";
		public const string ThumbnailPendingFilePath = "ThumbnailPendingFilePath";

		public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
		{
			foreach (var snapshot in context.GetTargetsByType<Snapshot>())
			{
				var changesForSnapshot = context.GetChangesByTarget(snapshot).ToList();
				var changeType = ChangeTypes.DeriveChangeType(changesForSnapshot, ChangeType.None);

				if (changeType == ChangeType.None)
				{
					continue;
				}

				var newPlan = context.CreatePlan(snapshot.Uid);

                // These project-item changes are added after the change type is derived, so they
                // cannot alter the plan's kind. They are still fed to the mapper and taken along
                // with the snapshot.
                changesForSnapshot.AddRange(context.CollectAddRemoveProjectItemChanges(snapshot));

                if (changeType == ChangeType.Create)
				{
					var uploadSnapshotTask = new DordeTor.Library.DataModels.UpdateTask(newPlan, UpdateTaskType.UploadSnapshot, null);
					uploadSnapshotTask.Data[SnapshotUid] = snapshot.Uid;
					// A path is stored only when its copy to pending succeeds, so a failed copy
					// leaves that key absent from Data.
					if (LibraryIoHelpers.TryCopyFileToPending(snapshot.ImagePath, out var imagePendingFilePath))
					{
						uploadSnapshotTask.Data[ImagePendingFilePath] = imagePendingFilePath;
					}
					if (LibraryIoHelpers.TryCopyFileToPending(snapshot.ThumbnailPath, out var thumbnailPendingFilePath))
					{
						uploadSnapshotTask.Data[ThumbnailPendingFilePath] = thumbnailPendingFilePath;
					}
				}

				switch (changeType)
				{
					case ChangeType.Update:
					case ChangeType.Create:
					{
						var wireSnapshot = WireMapper.Map<WireSnapshot>(snapshot, changesForSnapshot);
						// Keeps the mapped Sheet if it is set, otherwise falls back to the
						// snapshot's sheet Uid, or null when there is no sheet.
						wireSnapshot.Sheet = wireSnapshot.Sheet ?? snapshot.Sheet?.Uid;

						DordeTorApiTaskMaker.MakeDordeTorApiTask(newPlan, snapshot, changesForSnapshot,
							api =>
								api.UpsertSnapshot(snapshot.Project.Uid, snapshot.Uid, wireSnapshot));
						break;
					}
					case ChangeType.Delete:
					{
						DordeTorApiTaskMaker.MakeDordeTorApiTask(newPlan, snapshot, changesForSnapshot,
							api => api.DeleteSnapshot(snapshot.Project.Uid, snapshot.Uid));
						break;
					}
				}
				
				IncrementVersionTaskMaker.IncrementUserVersion(newPlan, 1);

				context.TakeChanges(changesForSnapshot);

				yield return new PreparedUpdatePlan(newPlan, changesForSnapshot);
			}
		}
	}
}
