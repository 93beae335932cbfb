using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol.Plans
{
	/// <summary>
	/// Generates plans to replicate a RootObjectChangeSet
	/// </summary>
	public class UpdatePlanGenerator
	{
		/// <summary>
		/// Order matters: makers run in sequence against one shared context, and each takes the
		/// changes it plans for.
		/// </summary>
		IPlanMaker[] pgPlanMakers;
		public UpdatePlanGenerator()
		{
			pgPlanMakers = new IPlanMaker[]
			{
				// The most common plans are ones that do nothing but upload
				// resources. To improve performance on large plans as well as
				// the unit tests, the plans for a particular object type are
				// organzed in a single list. For example: Annotation or SheetLink.
				
				// VERSION 1
				new AttachmentPlanMaker(),
				new PunchPlanMaker(),
				new AnnotationPlanMaker(), // needs to be after punches because it upsertable annos need to be able to see if a punch is updated (CollectUpsertableAnnotationChanges)
				new PunchDefinitionPlanMaker(),
				new PhotoPlanMaker(),
				new UserInvitationPlanMaker(),
				new ProjectUserPlanMaker(),
				new SnapshotPlanMaker(),
				new SnapshotEmailPlanMaker(),
				new IssueListPlanMaker(),
				new UserInitiatedFeedbackPlanMaker(),
				new SheetUploadPlanMaker(), // do this before sheet as SheetUploadTaskMaker sets Updated = Created for any updates needing the sheet uploaded to finish the os sheet create
				new WorkflowRfiPlanMaker(),
				new RfiPlanMaker(),
				new FieldReportPlanMaker(),
				new UserPlanMaker(), // IMPORTANT must appear before mentions
				new SheetPlanMaker(), // do this after AnnotationPlanMaker so sheet only create adds all previous PunchDefinitions, Punches and Annotations

				// VERSION 2
				new ProjectSummaryPlanMaker(),

				// VERSION 3
				new SheetAttachmentPlanMaker(),

				// VERSION 5
				new HistorySetPlanMaker(),

				// VERSION 6
				new UserGroupPlanMaker(),

				// VERSION 8
				new RootCausePlanMaker()
            };
		}

		/// <summary>
		/// Generates a series of valid task plans based on a particular
		/// root object change set from source.
		/// </summary>
		/// <param name="changeSet">changeset from source</param>
		/// <returns>made plans</returns>
		public MadePlans MakePlans(RootObjectChangeSet changeSet)
		{
			// One context for all makers; changes taken by an earlier maker are no longer seen by
			// later ones.
			var context = new PlanGeneratorContext(changeSet);
			
			var plans = new List<PreparedUpdatePlan>();
			foreach (var planMaker in pgPlanMakers)
			{
				// Maker sequences are lazy; iterating them here is what runs each maker and takes
				// its changes.
				foreach (var planAndChanges in planMaker.MakePlans(context))
				{
					plans.Add(planAndChanges);

                    // introduced in version 2 b/c we need each plan to have a distinct UUID in wire plan orchestrator
                    // so that it doesn't only execute a list of tasks
                    planAndChanges.Item.Uid = Guid.NewGuid().ToString();
				}
			}

			// Any change no maker took raises here instead of being silently dropped.
			if (!context.IsComplete)
			{
				// The message lists the remaining changes first, then the full change set.
				throw new PlanException("No plans were made for the following changes:\n" +
				                        string.Join(Environment.NewLine, context.Changes) +
				                        "A list of all the changes in the change set:\n" +
				                        string.Join(Environment.NewLine, changeSet.Changes));
			}

			// Plans keep maker order, then the order each maker yielded them.
			return new MadePlans(context.ChangeSet, plans.ToArray());
		}
	}
}
