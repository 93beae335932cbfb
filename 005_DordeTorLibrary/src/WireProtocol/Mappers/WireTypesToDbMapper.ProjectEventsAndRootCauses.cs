/*
 * Turns wire objects from the sync protocol into database rows through the shared changer: project
 * history events, root causes and root-cause categories are each written with a single Upsert that
 * copies every field. VisitRootCauseResponse drives a whole root-cause sync reply. It first hands
 * current categories to Accept with this mapper as visitor, then issues deletions for removed root
 * causes and categories, then hands over current root causes. Last, it records the reply's
 * NextToken on the project row. Every write in this part goes through the same changer instance,
 * so all of them share its ProjectUid.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.FieldReportWires;
using DordeTor.Library.WireProtocol.ProjectHistoryEventWires;
using DordeTor.Library.WireProtocol.UserWires;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.WireProtocol.Mappers
{
    public partial class WireTypesToDbMapper :
        IWireVisitor
    {
        /// <summary>
        /// A private exception that only carries a message.
        /// </summary>
        private class MissingCurrentUserException : Exception
        {
            public MissingCurrentUserException(string message)
                : base(message)
            {
            }
        }

        /// <summary>
        /// Writes one history event as one row in a single Upsert. Absent nested values stay null
        /// instead of failing.
        /// </summary>
        public void VisitProjectEvent(WireProjectHistoryEvent historyEvent)
        {
            changer.Upsert<DbProjectHistoryEvent>(o =>
            {
                o.Set(x => x.Uid, historyEvent.Id);
                // The enum is stored as its enum-member string rather than its numeric value.
                o.Set(x => x.Type, historyEvent.Type.ToEnumMemberString());
                // Each list field is encoded only when present, so a missing list stays null in
                // the row instead of becoming an empty encoded value.
                o.Set(x => x.UserEmails, historyEvent.UserEmails?.Encode());
                o.Set(x => x.CreatedAt, historyEvent.CreatedAt);
                o.Set(x => x.UserCreatedAt, historyEvent.UserCreatedAt);
                o.Set(x => x.CreatedByEmail, historyEvent.CreatedByEmail);
                o.Set(x => x.UpdatedAt, historyEvent.UpdatedAt);
                o.Set(x => x.UpdatedByEmail, historyEvent.UpdatedByEmail);
                o.Set(x => x.SheetUids, historyEvent.SheetUids?.Encode());
                o.Set(x => x.UploadGroupUid, historyEvent.UploadGroupUid);
                o.Set(x => x.AnnotationUid, historyEvent.AnnotationUid);
                o.Set(x => x.Visibility, historyEvent.Visibility.ToEnumMemberString());
                o.Set(x => x.DocumentUid, historyEvent.DocumentUid);
                o.Set(x => x.TaskUid, historyEvent.TaskUid);
                o.Set(x => x.TaskUids, historyEvent.TaskUids?.Encode());
                o.Set(x => x.TaskListUid, historyEvent.TaskListUid);
                o.Set(x => x.NewTaskStatus, historyEvent.NewTaskStatus);
                o.Set(x => x.OldTaskStatus, historyEvent.OldTaskStatus);
                o.Set(x => x.TaskAddedAssigneeEmails, historyEvent.TaskAddedAssigneeEmails?.Encode());
                o.Set(x => x.TaskRemovedAssigneeEmails, historyEvent.TaskRemovedAssigneeEmails?.Encode());
                o.Set(x => x.TaskAddedFollowerEmails, historyEvent.TaskAddedFollowerEmails?.Encode());
                o.Set(x => x.TaskRemovedFollowerEmails, historyEvent.TaskRemovedFollowerEmails?.Encode());
                o.Set(x => x.FieldReportContainerUid, historyEvent.FieldReportContainerUid);
                // Only the id of the nested field report type is kept; if the type is null, the
                // column gets null.
                o.Set(x => x.FieldReportTypeUid, historyEvent.FieldReportType?.Id);
                o.Set(x => x.FieldReportUid, historyEvent.FieldReport?.Id);
                o.Set(x => x.FieldReportUserUid, historyEvent.FieldReportUserUid);
                // Unlike the list fields, a null permissions value does not stay null: Newtonsoft
                // serializes null to the text null.
                o.Set(x => x.FieldReportPermissions, JsonConvert.SerializeObject(historyEvent.FieldReportPermissions));
                o.Set(x => x.GroupUid, historyEvent.GroupUid);
                o.Set(x => x.GroupName, historyEvent.GroupName);
                o.Set(x => x.OldGroupName, historyEvent.OldGroupName);
                o.Set(x => x.UserEmailsAddedToGroup, historyEvent.UserEmailsAddedToGroup?.Encode());
                o.Set(x => x.UserEmailsRemovedFromGroup, historyEvent.UserEmailsRemovedFromGroup?.Encode());
                o.Set(x => x.CollaboratorEmail, historyEvent.CollaboratorEmail);
                o.Set(x => x.IsAdmin, historyEvent.IsAdmin);
            });
        }

        public void VisitRootCause(WireRootCause rootCause)
        {
            // Copies a root cause's fields into one row, including the deleting user's id and its
            // status.
            changer.Upsert<DbRootCause>(o =>
            {
                o.Set(x => x.Uid, rootCause.Id);
                o.Set(x => x.Name, rootCause.Name);
                o.Set(x => x.CategoryUid, rootCause.CategoryUid);
                o.Set(x => x.CreatedByUid, rootCause.CreatedByUid);
                o.Set(x => x.DeletedByUid, rootCause.DeletedByUid);
                o.Set(x => x.IsDefault, rootCause.IsDefault);
                o.Set(x => x.Status, rootCause.Status);
            });
        }

        public void VisitRootCauseCategory(WireRootCauseCategory category)
        {
            // Category rows keep an explicit IsDeleted flag alongside the deleting user's id.
            changer.Upsert<DbRootCauseCategory>(o =>
            {
                o.Set(x => x.Uid, category.Id);
                o.Set(x => x.Name, category.Name);
                o.Set(x => x.CreatedByUid, category.CreatedByUid);
                o.Set(x => x.DeletedByUid, category.DeletedByUid);
                o.Set(x => x.IsDefault, category.IsDefault);
                o.Set(x => x.IsDeleted, category.IsDeleted);
            });
        }

        /// <summary>
        /// Order matters here: categories are written before root causes, and deletions for both
        /// are issued between the two.
        /// </summary>
        public void VisitRootCauseResponse(WireRootCauseResponse response)
        {
            // Each of the four collections is checked the same way before use, so a reply lacking
            // one part still applies the other parts and still saves the token.
            if (response.Categories.Current.AnyAndNotNull())
            {
                foreach (WireRootCauseCategory category in response.Categories.Current)
                {
                    category.Accept(this);
                }
            }

            if (response.RootCauses.Deleted.AnyAndNotNull())
            {
                // Deleted holds identifiers, which are passed as an array in a single Delete call
                // per table.
                changer.Delete<DbRootCause>(response.RootCauses.Deleted.ToArray());
            }

            if (response.Categories.Deleted.AnyAndNotNull())
            {
                changer.Delete<DbRootCauseCategory>(response.Categories.Deleted.ToArray());
            }

            if (response.RootCauses.Current.AnyAndNotNull())
            {
                foreach (WireRootCause rootCause in response.RootCauses.Current)
                {
                    rootCause.Accept(this);
                }
            }

            // The token is written last, after all row changes for this reply are queued. The
            // target project row is identified by the changer's ProjectUid rather than by anything
            // in the reply.
            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, changer.ProjectUid);
                o.Set(x => x.RootCauseSyncToken, response.NextToken);
            });
        }
    }
}
