/*
 * Builds one update plan per issue list that has pending changes. MakePlans derives a single
 * change type from each list's changes and skips lists that derive None. It then creates a plan
 * keyed by the list's Uid and appends the list's project-item add/remove changes. It picks the
 * create, update or delete API call and a matching user-version increment, passes the changes to
 * TakeChanges and yields them with the plan.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils;

namespace DordeTor.Library.WireProtocol.Plans
{
	public class IssueListPlanMaker : IPlanMaker
	{
		public IEnumerable<PreparedUpdatePlan> MakePlans(
			PlanGeneratorContext context)
		{
			foreach (IssueList issueList in context.GetTargetsByType<IssueList>())
			{
				var changes = context.GetChangesByTarget(issueList).ToList();
				ChangeType changeType = changes.DeriveChangeType(ChangeType.None);
				if (changeType == ChangeType.None)
				{
					continue;
				}

				UpdatePlan updatePlan = context.CreatePlan(issueList.Uid);

				// These changes are appended after the change type is derived, so they do not
				// affect which case runs, but they are mapped, sent and taken with the rest.
				changes.AddRange(context.CollectAddRemoveProjectItemChanges(issueList));

				switch (changeType)
				{
					case ChangeType.Update:
						var wireUpdateIssueList = WireMapper.Map<WireUpdateIssueList>(issueList, changes);
						updatePlan.MakeDordeTorApiTask(issueList, changes,
							api => api.UpdateIssueList(issueList.Project.Uid, issueList.Uid, wireUpdateIssueList));
						updatePlan.IncrementUserVersion();
						break;
					case ChangeType.Create:
						var wireCreateIssueList = WireMapper.Map<WireCreateIssueList>(issueList, changes);
						updatePlan.MakeDordeTorApiTask(issueList, changes,
							api => api.CreateIssueList(issueList.Project.Uid, issueList.Uid, wireCreateIssueList));
						updatePlan.IncrementUserVersion();
						break;
					case ChangeType.Delete:
						updatePlan.MakeDordeTorApiTask(issueList, changes,
							api => api.DeleteIssueList(issueList.Project.Uid, issueList.Uid));
						// Delete one more than the IncrementVersionTaskMaker could have incremented it when the Issues were deleted
						updatePlan.IncrementUserVersion(
							1 + issueList.Closed + issueList.Open + issueList.Pending + issueList.Review);
						break;
				}

				context.TakeChanges(changes);

				yield return new PreparedUpdatePlan(updatePlan, changes);
			}
		}
	}
}
