/*
 * For each SnapshotEmail target with changes in the shared PlanGeneratorContext, builds one
 * PreparedUpdatePlan. Plans are yielded lazily as the caller enumerates. A Create or Update adds
 * an API task that sends a wire copy of the email to its project. Every plan gets a user version
 * increment of 1, and its changes are then taken from the context.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.Mappers;

namespace DordeTor.Library.WireProtocol.Plans
{
    public class SnapshotEmailPlanMaker : IPlanMaker
    {
        public const string SnapshotUid = "SnapshotUid";

        public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
        {
            foreach (var email in context.GetTargetsByType<SnapshotEmail>())
            {
                var changesForEmail = context.GetChangesByTarget(email).ToList();
                var changeType = ChangeTypes.DeriveChangeType(changesForEmail, ChangeType.None);

                // If an email's changes derive to None, that email gets no plan and its changes
                // are left in the context.
                if (changeType == ChangeType.None)
                {
                    continue;
                }

                var newPlan = context.CreatePlan(email.Uid);

                // Only Create and Update add an API task. Any other derived type, such as Delete,
                // still yields a plan that holds just the version increment.
                switch (changeType)
                {
                    case ChangeType.Create:
                    case ChangeType.Update:
                        var wireEmail = new WireSnapshotEmail
                        {
                            Body = email.Body,
                            ProjectUid = email.Project.Uid,
                            SnapshotUids = email.Snapshots.Select(x => x.Uid).ToArray(),
                            Subject = email.Subject,
                            To = email.Recipients.ToArray()
                        };

                        DordeTorApiTaskMaker.MakeDordeTorApiTask(newPlan, email, changesForEmail,
                            api => api.SendSnapshotEmail(email.Project.Uid, wireEmail));

                        break;
                }

                IncrementVersionTaskMaker.IncrementUserVersion(newPlan, 1);

                // After all makers run, UpdatePlanGenerator checks context.IsComplete and throws a
                // PlanException if it is false.
                context.TakeChanges(changesForEmail);

                yield return new PreparedUpdatePlan(newPlan, changesForEmail);
            }
        }
    }
}
