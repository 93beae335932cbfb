/*
 * Builds a project's history log by reading stored history event rows and RFI journal entries from
 * the project database and turning each into a ProjectHistoryEvent added to the project's own
 * event collection. The constructor sets up a projection of that collection that wraps each event
 * in a ProjectHistoryEventViewModel, orders by EventDate newest first and delivers changes on the
 * main thread scheduler, so BuildProjectHistoryEvents feeds the list shown to the user. After both
 * passes the header text is set from the collection's count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.TypeConverters;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Library.Serializers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Feature.Frameworks.ProjectHistory
{
    using Resources = DordeTor.Localization.Resources;
    public class ProjectHistoryLogViewModel : BaseViewModel
    {
        /// <summary>
        /// Supplies the database uid, every lookup used during mapping and the collection that
        /// receives the built events.
        /// </summary>
        private readonly Project project;

        [Reactive]
        public string HeaderText { get; private set; }

        [Reactive]
        public ProjectHistoryEventViewModel SelectedHistoryEvent { get; set; }

        /// <summary>
        /// Created once in the constructor and never replaced, so it keeps following additions made
        /// later by BuildProjectHistoryEvents.
        /// </summary>
        public SchedulerCollection<ProjectHistoryEventViewModel> ProjectHistoryEvents { get; }

        public ProjectHistoryLogViewModel(Project project)
        {
            this.project = project;

            // The projection is registered in disposables so its subscription ends with the view
            // model; sorting descending by EventDate puts the newest event first.
            ProjectHistoryEvents = project.ProjectHistoryEvents
                .DeriveProjection(x => new ProjectHistoryEventViewModel(x))
                .ChainOrderDescending(x => x.EventDate)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);
        }

        /// <summary>
        /// Two passes run in order: generic history rows first, then RFI journal entries. Events
        /// are appended to the existing collection; nothing here removes earlier ones.
        /// </summary>
        public void BuildProjectHistoryEvents()
        {
            // The context is keyed by the project uid and stays open until after HeaderText is
            // set, so both queries are enumerated while it is alive.
            using (var context = new ProjectDbContext(project.Uid))
            {
                var events = context.ProjectHistoryEvents;
                var journaledEntries = context.RfiJournalEntries;
                // Lookup tables are built once, before the loops. ToDictionary throws if two RFIs
                // or two project users share a key, and that would happen before any event is
                // added.
                var uidToRfis = project.Rfis.ToDictionary(x => x.Uid);
                var converter = DefaultTypeConverter.Create();
                // Keyed by the user's uid rather than the project user's own uid, because
                // journaled assignee lists store user uids.
                var projectUsersByUserUid = project.Users.ToDictionary(x => x.User.Uid);
                // Annotation
                var uidToAnnotation = new Dictionary<string, Annotation>();
                // Filled by indexer assignment instead of ToDictionary, so a repeated annotation
                // uid keeps the last annotation rather than throwing.
                project.Annotations.ForEach(a => uidToAnnotation[a.Uid] = a);

                // Both scopes stay in place for both loops and are disposed only after the last
                // event is added.
                using (this.DisableStateChanges())
                using (project.DisableTracking())
                {
                    foreach (var @event in events)
                    {
                        // Each row is mapped inside its own try, so one bad row is logged and
                        // skipped while the remaining rows still load.
                        try
                        {
                            // An unparseable Type string falls back to the enum's default value.
                            // Several lookups receive an empty string instead of a null uid.
                            // SingleOrDefault on IssueLists throws if two lists share the uid, and
                            // that lands in the catch below. A task status is created only when
                            // the stored string parses to a PunchStatus; otherwise it stays null.
                            // Malformed FieldReportPermissions JSON also throws into the catch.
                            var projectHistoryEvent = new ProjectHistoryEvent(project)
                            {
                                Uid = @event.Uid,
                                Type = @event.Type.ToEnum<ProjectHistoryEventType>().GetValueOrDefault(),
                                UserEmails = @event.UserEmails.Decode().ToList(),
                                CreatedAt = @event.CreatedAt,
                                UpdatedAt = @event.UpdatedAt,
                                CreatedBy = project.GetProjectUserByEmail(@event.CreatedByEmail)?.User,
                                UpdatedBy = project.GetProjectUserByEmail(@event.UpdatedByEmail)?.User,
                                // Sheet
                                Sheets = @event.SheetUids
                                    .Decode()
                                    .Select(x => project.GetSheetByUid(x))
                                    .ToList(),
                                UploadGroup = project.GetUploadGroupByUid(@event.UploadGroupUid),
                                // Annotation
                                Annotation = uidToAnnotation.Get(@event.AnnotationUid),
                                Visibility = @event.Visibility.ToEnum<AnnotationVisibility>(),
                                // Attachment
                                Document = project.GetAttachmentByUid(@event.DocumentUid ?? "") as Document,
                                // Task
                                Task = project.GetTaskByUid(@event.TaskUid ?? ""),
                                Tasks = @event.TaskUids
                                    .Decode()
                                    .Select(x => project.GetTaskByUid(x))
                                    .ToList(),
                                TaskList = project.IssueLists.SingleOrDefault(x => x.Uid == @event.TaskListUid),
                                NewTaskStatus = @event.NewTaskStatus.ToEnum<PunchStatus>() is var newTaskStatus && newTaskStatus != null ? TaskStatus.Create((PunchStatus)newTaskStatus) : null,
                                OldTaskStatus = @event.OldTaskStatus.ToEnum<PunchStatus>() is var oldTaskStatus && oldTaskStatus != null ? TaskStatus.Create((PunchStatus)oldTaskStatus) : null,
                                TaskAddedAssignees = @event.TaskAddedAssigneeEmails.Decode().ToList(),
                                TaskAddedFollowers = @event.TaskAddedFollowerEmails.Decode().ToList(),
                                TaskRemovedAssignees = @event.TaskRemovedAssigneeEmails.Decode().ToList(),
                                TaskRemovedFollowers = @event.TaskRemovedFollowerEmails.Decode().ToList(),
                                // Field Report
                                FieldReportContainerUid = @event.FieldReportContainerUid,
                                FieldReportType = project.GetFieldReportTypeByUid(@event.FieldReportTypeUid ?? ""),
                                FieldReport = project.GetFieldReportByUid(@event.FieldReportUid ?? ""),
                                FieldReportUser = @event.FieldReportUserUid != null ? project.GetProjectUserByUid(@event.FieldReportUserUid)?.User : null,
                                FieldReportPermissions = @event.FieldReportPermissions != null ? JsonConvert.DeserializeObject<Dictionary<FieldReportPermissions, bool>>(@event.FieldReportPermissions) : null,
                                // Group
                                Group = project.GetUserGroupByUid(@event.GroupUid ?? ""),
                                GroupName = @event.GroupName,
                                OldGroupName = @event.OldGroupName,
                                UsersAddedToGroup = @event.UserEmailsAddedToGroup.Decode().Select(x => project.GetProjectUserByEmail(x)?.User).ToList(),
                                UsersRemovedFromGroup = @event.UserEmailsRemovedFromGroup.Decode().Select(x => project.GetProjectUserByEmail(x)?.User).ToList(),
                                Collaborator = project.GetProjectUserByEmail(@event.CollaboratorEmail)?.User,
                                IsAdmin = @event.IsAdmin
                            };

                            // Field report events are skipped here.
                            ProjectHistoryEventType[] skippedEvents = { ProjectHistoryEventType.FieldReportCreated, ProjectHistoryEventType.FieldReportPdfChanged, ProjectHistoryEventType.FieldReportReferenceAdded, ProjectHistoryEventType.FieldReportReferenceRemoved, ProjectHistoryEventType.FieldReportAssigneeChanged, ProjectHistoryEventType.FieldReportDateChanged, ProjectHistoryEventType.FieldReportTitleChanged, ProjectHistoryEventType.FieldReportDiscarded };
                            // The filter runs after the full mapping, so field report rows still
                            // go through every lookup and can still be logged as failures. For
                            // example, a FieldReportCreated row is built and then dropped.
                            if (skippedEvents.Contains(projectHistoryEvent.Type))
                            {
                                continue;
                            }

                            project.ProjectHistoryEvents.Add(projectHistoryEvent);


                        }
                        catch (Exception e)
                        {
                            // Logs the row uid together with the full exception text, then the
                            // loop continues with the next row.
                            Logger.LogExceptional($"Exception building project history event with uid {@event.Uid}: {e}");
                        }
                    }

                    // This loop has no try/catch. A failure here, such as invalid JSON in
                    // OldValue, leaves the method, disposes the scopes and the context, and leaves
                    // HeaderText unset.
                    foreach (var journaledEntry in journaledEntries)
                    {
                        // Entries whose RfiId matches no RFI in the project are dropped silently.
                        if (uidToRfis.TryGetValue(journaledEntry.RfiId, out var rfi) == false)
                        {
                            continue;
                        }

                        // Can yield null when the journaled property id matches no Rfi property.
                        // The event then keeps only the action-based type set below.
                        var rfiPropInfo = typeof(Rfi).GetPropertyById(journaledEntry.Property);

                        var projectHistoryEvent = new ProjectHistoryEvent(project)
                        {
                            Uid = journaledEntry.Uid, 
                            CreatedBy = project.GetUserByUid(journaledEntry.ModifiedByUid),
                            CreatedAt = journaledEntry.ModifiedDate,
                            UpdatedAt = journaledEntry.ModifiedDate,
                            Rfi = rfi,
                            RfiProperty = rfiPropInfo
                        };

                        // Created and Refreshed both map to RfiCreated. None and any unlisted
                        // action give Unknown and are logged, but the event is still added at the
                        // end.
                        switch (journaledEntry.Action)
                        {
                            case JournalAction.Created:
                            case JournalAction.Refreshed:
                                projectHistoryEvent.Type = ProjectHistoryEventType.RfiCreated;
                                break;
                            case JournalAction.Updated:
                                projectHistoryEvent.Type = ProjectHistoryEventType.RfiUpdated;
                                break;
                            case JournalAction.Deleted:
                                projectHistoryEvent.Type = ProjectHistoryEventType.RfiDeleted;
                                break;
                            case JournalAction.None:
                            default:
                                projectHistoryEvent.Type = ProjectHistoryEventType.Unknown;
                                Logger.LogExceptional($"Unexpected rfi journal action when translating to ProjectHistoryEvent: {journaledEntry.Action}");
                                break;
                        }

                        // When the property resolves, the switch below replaces the action-based
                        // type. For example, an Updated entry on Status ends as RfiStatusChanged,
                        // not RfiUpdated.
                        if (rfiPropInfo != null)
                        {
                            // The serializer combines the property's own converter with the
                            // default one and works in ChangeToModel mode for this project, so
                            // stored values are turned back into model types.
                            var combinedConverter = TypeConverterAttribute.Combine(rfiPropInfo, converter);
                            var conversionContext = new TypeConversionContext(project.Uid, TypeConversionMode.ChangeToModel);
                            var serializer = new PropertyIdSerializer(combinedConverter, conversionContext);
                            // Both values must be valid JSON, including JSON null; an empty string
                            // would make Parse throw.
                            JToken oldValue = JToken.Parse(journaledEntry.OldValue);
                            JToken newValue = JToken.Parse(journaledEntry.NewValue);
                            object oldObject, newObject;

                            switch (rfiPropInfo.Name)
                            {
                                // Both sides are copied into fresh lists so the event holds its
                                // own List instances.
                                case "References":

                                    oldObject = serializer.Deserialize(typeof(List<JournaledRfiReference>), oldValue);
                                    newObject = serializer.Deserialize(typeof(List<JournaledRfiReference>), newValue);
                                    
                                    projectHistoryEvent.Type = ProjectHistoryEventType.RfiReferencesChanged;
                                    projectHistoryEvent.NewRfiReferences = new List<JournaledRfiReference>((IEnumerable<JournaledRfiReference>)newObject);
                                    projectHistoryEvent.OldRfiReferences = new List<JournaledRfiReference>((IEnumerable<JournaledRfiReference>)oldObject);
                                    break;
                                case "Status":
                                    // Status is journaled as an object uid. A JSON null gives
                                    // null, and a uid that resolves to something other than an
                                    // RfiStatus also ends up null through the as casts below.
                                    oldObject = oldValue.Type == JTokenType.Null ? null : project.GetObjectByUid((string)oldValue);
                                    newObject = newValue.Type == JTokenType.Null ? null : project.GetObjectByUid((string)newValue);

                                    projectHistoryEvent.Type = ProjectHistoryEventType.RfiStatusChanged;
                                    projectHistoryEvent.NewRfiStatus = newObject as RfiStatus;
                                    projectHistoryEvent.OldRfiStatus = oldObject as RfiStatus;
                                    break;
                                case "AssignedToUids":
                                    // Assignees are journaled as user uids and resolved through
                                    // projectUsersByUserUid. The Select is lazy until the new List
                                    // calls below enumerate it.
                                    List<string> oldUids = (List<string>) serializer.Deserialize(typeof(List<string>), oldValue);
                                    List<string> newUids = (List<string>) serializer.Deserialize(typeof(List<string>), newValue);

                                    oldObject = oldUids.Select(x => projectUsersByUserUid.Get(x));
                                    newObject = newUids.Select(x => projectUsersByUserUid.Get(x));

                                    projectHistoryEvent.Type = ProjectHistoryEventType.RfiAssigneesChanged;
                                    projectHistoryEvent.NewRfiAssignees = new List<ProjectUser>((IEnumerable<ProjectUser>)newObject);
                                    projectHistoryEvent.OldRfiAssignees = new List<ProjectUser>((IEnumerable<ProjectUser>)oldObject);
                                    break;
                                default:
                                    // Any other property is deserialized to the property's
                                    // declared type and kept as a plain object, and the event type
                                    // becomes RfiUpdated.
                                    oldObject = serializer.Deserialize(rfiPropInfo.PropertyType, oldValue);
                                    newObject = serializer.Deserialize(rfiPropInfo.PropertyType, newValue);

                                    projectHistoryEvent.Type = ProjectHistoryEventType.RfiUpdated;
                                    projectHistoryEvent.NewRfiValue = newObject;
                                    projectHistoryEvent.OldRfiValue = oldObject;
                                    break;
                            }

                        }

                        project.ProjectHistoryEvents.Add(projectHistoryEvent);
                    }
                }
                // The count covers the whole collection, including any events already present
                // before this call, and is formatted into the localized NumberOfHistoryEvents
                // text.
                HeaderText = string.Format(Resources.NumberOfHistoryEvents, project.ProjectHistoryEvents.Count);
            }

        }
    }
}
