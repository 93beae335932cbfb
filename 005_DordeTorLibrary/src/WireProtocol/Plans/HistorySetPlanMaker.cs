/*
 * Builds update plans for history sets whose IsFavorite property was updated. For each HistorySet
 * target, MakePlans keeps only those changes via SupportedChanges and skips sets left with none.
 * For each remaining set it creates a plan keyed by the set's Uid, adds an API task and a
 * user-version increment, passes the changes to TakeChanges and yields them with the plan.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol.Plans
{
	public class HistorySetPlanMaker : IPlanMaker
	{
		public List<RootObjectChange> SupportedChanges(IEnumerable<RootObjectChange> changes)
		{
			return changes
				.Where(x =>
					x.ChangeType == ChangeType.Update &&
					x.Property.Name == nameof(HistorySet.IsFavorite))
				.ToList();
		}

		public IEnumerable<PreparedUpdatePlan> MakePlans(
			PlanGeneratorContext context)
		{
			foreach (HistorySet historySet in context.GetTargetsByType<HistorySet>())
			{
				List<RootObjectChange> historySetChanges = SupportedChanges(context.GetChangesByTarget(historySet));
				if (historySetChanges.Count <= 0)
				{
					continue;
				}

				UpdatePlan updatePlan = context.CreatePlan(historySet.Uid);

				// The set's current IsFavorite value decides between the favorite and unfavorite
				// API calls.
				if (historySet.IsFavorite)
				{
					updatePlan.MakeDordeTorApiTask(historySet, historySetChanges,
						x => x.FavoriteHistorySet(context.Project.Uid, historySet.Uid));
				}
				else
				{
					updatePlan.MakeDordeTorApiTask(historySet, historySetChanges,
						x => x.UnfavoriteHistorySet(context.Project.Uid, historySet.Uid));
				}

				updatePlan.IncrementUserVersion();

				context.TakeChanges(historySetChanges);

				yield return new PreparedUpdatePlan(updatePlan, historySetChanges);
			}
		}
	}
}
