/*
 * Turns markup, annotation filter, task (issue), stamp, root cause, comment and task list user
 * actions into analytics events, one public method per action. The markup methods first call
 * GetCommonMarkupProperties for the entity id, entity type, viewable type and file extension, then
 * pass a typed event object from AnalyticEvents to Track. The other methods pass Track a dotted
 * event name, plus an optional anonymous object or WireDictionary of properties. Every method
 * hands at most one event to Track. Task_List_Filter_Date throws instead of tracking when given a
 * date field it does not handle.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using DaldeNex.Analytics.Wire;
using Autodesk.RALNONO.AnalyticsLib;
using static Autodesk.RALNONO.AnalyticsLib.AnalyticEvents;
using DordeTor.Library;
using DordeTor.Library.Analytics;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Feature.Collaboration.Tasks;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using Attribute = Autodesk.RALNONO.AnalyticsLib.Attribute;
using NavigationSource = DordeTor.Library.NavigationSource;

namespace DordeTor.Utils
{
    /// <summary>
    /// This class encapsulates all of the analytics tracking functions that relate to Amplitude analytics.
    /// </summary>
    public partial class AmplitudeAnalytics : IAnalytics
    {
         /// <summary>
         /// Records a markup move as a MarkupEdit event that holds just this annotation's Uid and
         /// EditType.Move. The last two arguments are the slots that Markup_Edit_Attribute fills
         /// with the attribute and edit location, and they stay null here.
         /// </summary>
         public void Markup_Move(IxnorenAnnotation annotation)
        {
            // Each markup method fetches the common properties again, so the entity fields reflect
            // whatever GetCommonMarkupProperties returns at the moment of the action.
            var common = GetCommonMarkupProperties();
            Track(new MarkupEdit(common.EntityId, common.EntityType, common.ViewableType, common.FileExtension, new List<string>(){annotation.Uid}, EditType.Move, null, null));
        }

        /// <summary>
        /// Same MarkupEdit shape as Markup_Move, with EditType.Resize and no attribute or edit
        /// location.
        /// </summary>
        public void Markup_Resize(IxnorenAnnotation annotation)
        {
            var common = GetCommonMarkupProperties();
            Track(new MarkupEdit(common.EntityId, common.EntityType, common.ViewableType, common.FileExtension, new List<string>() { annotation.Uid }, EditType.Resize, null, null));
        }

        /// <summary>
        /// The only MarkupEdit variant that fills the attribute and edit location slots, so a
        /// single event type covers move, resize and attribute changes, told apart by EditType.
        /// </summary>
        public void Markup_Edit_Attribute(IxnorenAnnotation annotation, Attribute attribute, EditLocation editLocation)
        {
            var common = GetCommonMarkupProperties();
            Track(new MarkupEdit(common.EntityId, common.EntityType, common.ViewableType, common.FileExtension, new List<string>() { annotation.Uid }, EditType.Attribute, attribute, editLocation));
        }

        /// <summary>
        /// Reports a delete click and files the Uid by publish state, so the event tells deleted
        /// published markups apart from deleted drafts.
        /// </summary>
        public void Markup_Delete_Click(IxnorenAnnotation annotation, EditLocation editLocation)
        {
            var common = GetCommonMarkupProperties();
            // Exactly one of the two lists gets the Uid and the other stays null. A published
            // annotation gives publishedMarkups = [Uid] and draftMarkups = null, and a draft gives
            // the reverse.
            var publishedMarkups = annotation.IsPublished ? new List<string> {annotation.Uid} : null;
            var draftMarkups = annotation.IsPublished ? null : new List<string> { annotation.Uid };

            Track(new MarkupDeleteClick(common.EntityId, common.EntityType, common.ViewableType, common.FileExtension, editLocation, publishedMarkups, draftMarkups));
        }

        /// <summary>
        /// Follows the delete click with the user's answer. The published/draft split is the same
        /// as in Markup_Delete_Click, so the two events can be matched.
        /// </summary>
        public void Markup_Delete_Confirm_Click(IxnorenAnnotation annotation, EditLocation editLocation, bool isConfirmed)
        {
            var common = GetCommonMarkupProperties();
            var publishedMarkups = annotation.IsPublished ? new List<string> { annotation.Uid } : null;
            var draftMarkups = annotation.IsPublished ? null : new List<string> { annotation.Uid };

            // isConfirmed true becomes ConfirmationActions.Confirm and false becomes
            // ConfirmationActions.Cancel. A cancelled delete still sends an event.
            Track(new MarkupDeleteConfirmClick(common.EntityId, common.EntityType, common.ViewableType, common.FileExtension, editLocation, isConfirmed? ConfirmationActions.Confirm: ConfirmationActions.Cancel, publishedMarkups, draftMarkups));
        }

        /// <summary>
        /// Wraps the single Uid in a list because MarkupPublish takes a collection of markup Uids,
        /// even though only one annotation is passed here.
        /// </summary>
        public void Markup_Publish(IxnorenAnnotation annotation, PublishLocation publishLocation)
        {
            var common = GetCommonMarkupProperties();
            var markupUids = new List<string>() { annotation.Uid };
            Track(new MarkupPublish(common.EntityId, common.EntityType, common.ViewableType, common.FileExtension, publishLocation, markupUids));
        }

        /// <summary>
        /// Mirror of Markup_Publish that builds a MarkupUnpublish event with the same one-element
        /// Uid list and publish location.
        /// </summary>
        public void Markup_Unpublish(IxnorenAnnotation annotation, PublishLocation publishLocation)
        {
            var common = GetCommonMarkupProperties();
            var markupUids = new List<string>() { annotation.Uid };
            Track(new MarkupUnpublish(common.EntityId, common.EntityType, common.ViewableType, common.FileExtension, publishLocation, markupUids));
        }

        /// <summary>
        /// Only the common entity fields are sent. No identifier of the clicked annotation goes
        /// into MarkupInfoClick.
        /// </summary>
        public void Markup_Info_Click(IxnorenAnnotation annotation)
        {
            var common = GetCommonMarkupProperties();
            Track(new MarkupInfoClick(common.EntityId, common.EntityType, common.ViewableType, common.FileExtension));
        }

        /// <summary>
        /// Top-level toolbar choice. Shape and measure sub-choices go through the two methods
        /// below, each with its own event type.
        /// </summary>
        public void Markup_Toolbar_Select(ToolbarParent button)
        {
            var common = GetCommonMarkupProperties();
            Track(new MarkupToolbarSelect(common.EntityId, common.EntityType, common.ViewableType, common.FileExtension, button));
        }

        public void Markup_Toolbar_Select_Shape(ToolbarShapeChild shape)
        {
            var common = GetCommonMarkupProperties();
            Track(new MarkupToolbarShapesSelect(common.EntityId, common.EntityType, common.ViewableType, common.FileExtension, shape));
        }

        public void Markup_Toolbar_Select_Measure(ToolbarMeasureChild measure)
        {
            var common = GetCommonMarkupProperties();
            Track(new MarkupToolbarMeasureSelect(common.EntityId, common.EntityType, common.ViewableType, common.FileExtension, measure));
        }

        /// <summary>
        /// Start and end of the sheet filter panel are sent as two separate events with no
        /// properties. Pairing them is up to whoever reads the data.
        /// </summary>
        public void Annotation_Filter_Start()
        {
            Track("sheet.filter.view");
        }

        public void Annotation_Filter_End()
        {
            Track("sheet.filter.close");
        }

        /// <summary>
        /// The shorthand new { source } creates a property named "source" that holds the clear
        /// source value.
        /// </summary>
        public void Annotation_Filter_ClearAll(AnnotationFilterClearSource source)
        {
            Track("sheet.filter.clear", new
            {
                source
            });
        }

        /// <summary>
        /// Sends the filter group type and the chosen value together, so one event describes a
        /// single filter selection.
        /// </summary>
        public void Annotation_Filter_Filtered(SheetViewerFilterGroupType type, SheetViewerFilterValue value)
        {
            Track("sheet.filter.select", new
            {
                type,
                value
            });
        }

        /// <summary>
        /// Issue view event. Only the application area is put in the properties.
        /// </summary>
        public void Task_View(Punch task, ApplicationArea area)
        {
            Track("issue.view", new
            {
                area
            });
        }

        /// <summary>
        /// Carries the creation source and sourceUid, the same pair sent by Task_Create_Start and
        /// Task_Create_Cancel. Matching values can link a start to its create or cancel.
        /// </summary>
        public void Task_Create(Punch task, bool toolLocked, EntityCreationSource source, string sourceUid, ApplicationArea area)
        {
            Track("issue.create", new
            {
                toolLocked,
                source,
                sourceUid,
                area
            });
        }

        /// <summary>
        /// Opening of issue creation. Either Task_Create or Task_Create_Cancel is expected to close
        /// it with the same source and sourceUid.
        /// </summary>
        public void Task_Create_Start(EntityCreationSource source, string sourceUid)
        {
            Track("issue.create.start", new
            {
                source,
                sourceUid
            });
        }

        public void Task_Create_Cancel(EntityCreationSource source, string sourceUid)
        {
            Track("issue.create.cancel", new
            {
                source,
                sourceUid
            });
        }

        /// <summary>
        /// The master, unmaster, remove, remove-cancel, archive and delete events below send only
        /// an event name. No task property is attached.
        /// </summary>
        public void Task_Master(Punch task)
        {
            Track("issue.master");
        }

        public void Task_Unmaster(Punch task)
        {
            Track("issue.unmmaster");
        }
        public void Task_Remove(Punch task)
        {
            Track("issue.remove");
        }

        public void Task_Remove_Cancel(Punch task)
        {
            Track("issue.remove.cancel");
        }

        public void Task_Archive(Punch task)
        {
            Track("issue.archive");
        }

        public void Task_Delete(Punch task)
        {
            Track("issue.delete");
        }

        /// <summary>
        /// Sends the edited field along with the task Uid and area. Root cause edits also send
        /// whether the chosen root cause is the default and its name.
        /// </summary>
        public void Task_Edit(Punch task, ApplicationArea area, TaskField field)
        {
            // Declared as object because the two branches build anonymous types with different
            // members, and these cannot share one static type.
            object properties;
            if (field == TaskField.RootCause)
            {
                // The null-conditional ?. means a task with no RootCause sends isDefault and value
                // as null rather than throwing.
                properties = new
                {
                    taskUid = task.Uid,
                    area = area,
                    field = field,
                    isDefault = task.RootCause?.IsDefault,
                    value = task.RootCause?.Name
                };
            }
            else
            {
                properties = new
                {
                    taskUid = task.Uid,
                    area = area,
                    field = field
                };
            }
            
            Track("issue.edit", 
                properties);
        }

        /// <summary>
        /// Sheet selection during a task edit. No sheet Uid is sent here, unlike the add and remove
        /// events that follow.
        /// </summary>
        public void Task_Edit_Sheet_Select(TaskEditStampEventArgs args)
        {
            Track("issue.edit.sheet.select", new
            {
                source = args.Source,
                taskUid = args.TaskUid
            });
        }

        public void Task_Edit_Sheet_Add(TaskEditStampEventArgs args)
        {
            Track("issue.edit.sheet.add", new
            {
                source = args.Source,
                sheetUid = args.SheetUid,
                taskUid = args.TaskUid
            });
        }

        public void Task_Edit_Sheet_Remove(TaskEditStampEventArgs args)
        {
            Track("issue.edit.sheet.remove", new
            {
                source = args.Source,
                sheetUid = args.SheetUid,
                taskUid = args.TaskUid
            });
        }

        /// <summary>
        /// A move sends both OldSheetUid and the new SheetUid, so old and new placement of the task
        /// can be compared.
        /// </summary>
        public void Task_Edit_Stamp_Move(TaskMoveStampEventArgs args)
        {
            Track("issue.edit.sheet.move", new
            {
                source = args.Source,
                oldSheetUid = args.OldSheetUid,
                newSheetUid = args.SheetUid,
                taskUid = args.TaskUid
            });
        }
        #region TaskStamps

        public void Task_Stamp_View()
        {
            Track("issues.stamp.view");
        }

        /// <summary>
        /// Sends the name and abbreviation of the chosen stamp as two separate properties.
        /// </summary>
        public void Task_Stamps_Select(string name, string abbreviation)
        {
            Track("issues.stamp.select", new
            {
                name = name,
                abbreviation = abbreviation
            });
        }

        public void Task_Stamps_New()
        {
            Track("issues.stamp.new");
        }


        /// <summary>
        /// Reads Name and Abbreviation from the new definition, so a null stampDefinition throws
        /// before Track is reached.
        /// </summary>
        public void Task_Stamps_Create(PunchDefinition stampDefinition)
        {
            Track("issues.stamp.create", new
            {
                name = stampDefinition.Name,
                abbreviation = stampDefinition.Abbreviation
            });
        }

        /// <summary>
        /// The edit-start, update, delete and reorder stamp definition events carry no properties
        /// about which definition changed.
        /// </summary>
        public void Task_Stamp_Definition_Edit()
        {
            Track("issues.stamp.edit.start");
        }

        public void Task_Stamp_Definition_Update()
        {
            Track("issues.stamp.update");
        }

        public void Task_Stamp_Definition_Delete()
        {
            Track("issues.stamp.delete");
        }

        public void Task_Stamp_Definition_Reorder()
        {
            Track("issues.stamp.reorder");
        }
        #endregion

        #region TaskAssignment
        /// <summary>
        /// The assignee and watcher methods take the selected or deselected entry's type as a plain
        /// string and send it under "type".
        /// </summary>
        public void Task_Select_Assignee(string type)
        {
            Track("issue.assignee.select", new
            {
                type = type
            });
        }

        public void Task_Deselect_Assignee(string type)
        {
            Track("issue.assignee.deselect", new
            {
                type = type
            });
        }

        public void Task_Select_Watcher(string type)
        {
            Track("issue.watcher.select", new
            {
                type = type
            });
        }

        public void Task_Deselect_Watcher(string type)
        {
            Track("issue.watcher.deselect", new
            {
                type = type
            });
        }
        #endregion

        #region Task Import
        public void Task_Import_Download_Template()
        {
            Track("issue.list.import.download_template");
        }

        public void Task_Import_Start_Upload()
        {
            Track("issue.list.import.start");
        }

        public void Task_Import_View()
        {
            Track("issue.list.import.view");
        }

        /// <summary>
        /// The failure type is sent as-is under "failureType". Later import steps report counts
        /// rather than reasons.
        /// </summary>
        public void Task_Import_Error(TaskImportFailureType failureType)
        {
            Track("issue.list.import.error", new
            {
                failureType = failureType
            });
        }

        /// <summary>
        /// Sends the progress context at the moment of cancel, so the data shows at what stage an
        /// import was abandoned.
        /// </summary>
        public void Task_Import_Cancel(TaskImportProgressContext context)
        {
            Track("issue.list.import.cancel", new
            {
                context = context
            });
        }

        /// <summary>
        /// Task_Import_Success and Task_Import_Complete send the same processedCount property under
        /// different event names.
        /// </summary>
        public void Task_Import_Success(int processedCount)
        {
            Track("issue.list.import.success", new
            {
                processedCount = processedCount
            });
        }

        public void Task_Import_Complete(int processedCount)
        {
            Track("issue.list.import.complete", new
            {
                processedCount = processedCount
            });
        }

        #endregion

        #region Punch Locations

        /// <summary>
        /// Adds a location to an issue. Area, the location (sent as locationType) and the selection
        /// come from the event args.
        /// </summary>
        public void Task_Location_Selected(TaskLocationEventArgs e)
        {
            Track("issue.edit.location.add", new
            {
                area = e.Area,
                locationType = e.Location,
                selection = e.Selection
            });
        }

        /// <summary>
        /// Location picker view, with counts of BIM locations and nearby locations as shown to the
        /// user.
        /// </summary>
        public void Task_Location_Viewed(TaskLocationEventArgs e)
        {
            Track("issue.edit.location.view", new
            {
                area = e.Area,
                numBimLocations = e.NumBimLocations,
                numNearbyLocations = e.NumNearbyLocations
        });
        }

        #endregion

        #region RootCause

        public void Task_RootCause_List_Viewed()
        {
            Track("issue.root_cause.list.view");
        }
        /// <summary>
        /// One method covers root causes and their categories. The runtime type chooses the event
        /// name, and the properties are the same for both.
        /// </summary>
        public void Task_RootCauseItem_Create(IRootCauseItem rootCauseItem)
        {
            var properties = new
            {
                name = rootCauseItem.Name,
                isDefault = rootCauseItem.IsDefault,
                isRootCause = (rootCauseItem.Status == RootCauseStatus.Active)
            };

            // A type test rather than a flag: an IRootCauseItem that is a RootCause, or a subclass
            // of it, gets "issue.root_cause.create", and every other implementation counts as a
            // category.
            if (rootCauseItem is RootCause)
            {
                Track("issue.root_cause.create", properties);
            }
            else
            {
                Track("issue.root_cause_category.create", properties);
            }
        }

        /// <summary>
        /// Same property build and type split as Task_RootCauseItem_Create, with the ".edit" event
        /// names.
        /// </summary>
        public void Task_RootCauseItem_Edit(IRootCauseItem rootCauseItem)
        {
            var properties = new
            {
                name = rootCauseItem.Name,
                isDefault = rootCauseItem.IsDefault,
                isRootCause = (rootCauseItem.Status == RootCauseStatus.Active)
            };

            if (rootCauseItem is RootCause)
            {
                Track("issue.root_cause.edit", properties);
            }
            else
            {
                Track("issue.root_cause_category.edit", properties);
            }
        }

        /// <summary>
        /// Same property build and type split again, with the ".delete" event names, so the three
        /// root cause events stay in step.
        /// </summary>
        public void Task_RootCauseItem_Delete(IRootCauseItem rootCauseItem)
        {
            var properties = new
            {
                name = rootCauseItem.Name,
                isDefault = rootCauseItem.IsDefault,
                isRootCause = (rootCauseItem.Status == RootCauseStatus.Active)
            };

            if (rootCauseItem is RootCause)
            {
                Track("issue.root_cause.delete", properties);
            }
            else
            {
                Track("issue.root_cause_category.delete", properties);
            }
        }
        #endregion

        /// <summary>
        /// The three comment events all send the location. Posting also sends whether the comment
        /// has mentions.
        /// </summary>
        public void Comment_List_View(CommentLocation location)
        {
            Track("comment.list.view", new
            {
                location
            });
        }

        public void Comment_New_Tap(CommentLocation location)
        {
            Track("comment.new.tap", new
            {
                location
            });
        }

        public void Comment_Create(CommentLocation location, bool hasMentions)
        {
            Track("comment.post", new
            {
                location = location,
                hasMentions = hasMentions
            });
        }

        // Tasks - List View
        public void Task_Overview_View()
        {
            Track("issue.overview.view");
        }

        /// <summary>
        /// Sends both the selection context and the chosen list type. Task_List_View instead pairs
        /// the list with a navigation source.
        /// </summary>
        public void Task_List_Type_Select(TaskListSelectionContext context, ListType list)
        {
            Track("issue.list.type.select", new
            {
                context = context,
                list = list
            });
        }

        public void Task_List_View(NavigationSource source, ListType list)
        {
            Track("issue.list.view", new
            {
                source = source,
                list = list
            });
        }

        public void Task_List_New()
        {
            Track("issue.list.new");
        }

        /// <summary>
        /// The list name goes under the property "list" here, while the save, create and delete
        /// events use "listName".
        /// </summary>
        public void Task_List_Settings_Edit(string taskList)
        {
            Track("issue.list.settings.edit", new
            {
                list = taskList
            });
        }

        public void Task_List_Settings_Edit_Save(string listName)
        {
            Track("issue.list.settings.edit.save", new
            {
                listName = listName
            });
        }

        public void Task_List_Create(string listName, ApplicationArea area)
        {
            Track("issue.list.create", new
            {
                listName = listName,
                area = area
            });
        }

        public void Task_List_Delete_View(string listName)
        {
            Track("issue.list.delete.view", new
            {
                listName = listName
            });
        }

        public void Task_List_Delete_Cancel()
        {
            Track("issue.list.delete.cancel");
        }

        public void Task_List_Delete_Complete()
        {
            Track("issue.list.delete.complete");
        }

        public void Task_List_Filter_Start()
        {
            Track("issue.list.filter.start");
        }

        /// <summary>
        /// isFromClearButton tells a clear caused by the clear button from a clear caused any other
        /// way.
        /// </summary>
        public void Task_List_Filter_ClearAll(bool isFromClearButton)
        {
            Track("issue.list.filter.clear_all", new
            {
                isFromClearButton = isFromClearButton
            });
        }

        /// <summary>
        /// The search keyword is sent as typed, unchanged.
        /// </summary>
        public void Task_List_Search(string keyword)
        {
            Track("issue.list.search", new
            {
                keyword = keyword
            });
        }

        /// <summary>
        /// The stamp, sheet and room filters send only how many values are selected, not which
        /// ones.
        /// </summary>
        public void Task_List_Filter_Stamp(int count)
        {
            Track("issue.list.filter.stamp", new
            {
                count = count
            });
        }

        /// <summary>
        /// Sends all four status toggles at once, so each event is a full snapshot of the status
        /// filter, not just the one toggle that changed.
        /// </summary>
        public void Task_List_Filter_Status(bool showOpen, bool showInReview, bool showPending, bool showClosed)
        {
            Track("issue.list.filter.status", new
            {
                showOpen = showOpen,
                showInReview = showInReview,
                showPending = showPending,
                showClosed = showClosed
            });
        }


        public void Task_List_Filter_Sheet(int count)
        {
            Track("issue.list.filter.sheet", new
            {
                count = count
            });
        }

        /// <summary>
        /// Sends the names together with their count. Reading Length means a null array throws
        /// before Track is called.
        /// </summary>
        public void Task_List_Filter_List(string[] listNames)
        {
            Track("issue.list.filter.list", new
            {
                listNames = listNames,
                count = listNames.Length
            });
        }

        public void Task_List_Filter_Room(int count)
        {
            Track("issue.list.filter.room", new
            {
                count = count
            });
        }

        /// <summary>
        /// Puts the date filter option in properties and chooses the event name from the date
        /// field. For example, a Custom range with only Start set on DueDate sends
        /// "issue.list.filter.due_date" with "option" and "date_start", and no "date_end".
        /// </summary>
        public void Task_List_Filter_Date(TaskField dateField, DateRangeViewModel filterModel)
        {
            // A WireDictionary is used instead of an anonymous object because the date keys are
            // added conditionally.
            var properties = new WireDictionary {["option"] = filterModel.Type};
            // Start and end timestamps are sent only for the Custom type. Preset ranges send just
            // the option, even when Start or End has a value.
            if (filterModel.Type == DateRangeFilterType.Custom)
            {
                if (filterModel.Start.HasValue)
                {
                    properties["date_start"] = Converters.ToUnixTimeStamp(filterModel.Start.Value);
                }

                if (filterModel.End.HasValue)
                {
                    properties["date_end"] = Converters.ToUnixTimeStamp(filterModel.End.Value);
                }
            }

            // The properties are built before the switch, but Track runs only for the closed,
            // start and due date fields.
            switch (dateField)
            {
                case TaskField.ClosedDate:
                    Track("issue.list.filter.close_date", properties);
                    break;
                case TaskField.StartDate:
                    Track("issue.list.filter.start_date", properties);
                    break;
                case TaskField.DueDate:
                    Track("issue.list.filter.due_date", properties);
                    break;
                default:
                    // Any other TaskField throws SwitchCaseNotHandledException, so no event is
                    // sent for it and the exception reaches the caller.
                    throw new SwitchCaseNotHandledException(dateField);
            }
        }

        /// <summary>
        /// The cost and schedule impact filters each send a single boolean under "value".
        /// </summary>
        public void Task_List_Filter_CostImpact(bool value)
        {
            Track("issue.list.filter.cost_impact", new { value = value });
        }

        public void Task_List_Filter_ScheduleImpact(bool value)
        {
            Track("issue.list.filter.schedule_impact", new { value = value });
        }

        /// <summary>
        /// The three role flags and the count are sent together, so each event records the whole
        /// user filter.
        /// </summary>
        public void Task_List_Filter_User(bool isAssignee, bool isWatching, bool isCreator, int count)
        {
            Track("issue.list.filter.user", new
            {
                isCreator = isCreator,
                isAssignee = isAssignee,
                isWatching = isWatching,
                count = count
            });
        }

        /// <summary>
        /// Reads IsDefault and Name directly, so the root cause must be non-null, unlike the
        /// null-conditional reads in Task_Edit.
        /// </summary>
        public void Task_List_Filter_RootCause(RootCause rootCause)
        {
            Track("issue.list.filter.root_cause", new
            {
                isDefault = rootCause.IsDefault,
                name = rootCause.Name
            });
        }

        /// <summary>
        /// numberSelected is passed in by the caller. Whether it counts before or after the change
        /// is up to the caller.
        /// </summary>
        public void Task_List_Select(int numberSelected)
        {
            Track("issue.list.select", new
            {
                numberSelected = numberSelected
            });
        }

        public void Task_List_Deselect(int numberSelected)
        {
            Track("issue.list.deselect", new
            {
                numberSelected = numberSelected
            });
        }

        public void Task_List_Edit_Start()
        {
            Track("issue.list.edit.start");
        }

        public void Task_List_Edit_End()
        {
            Track("issue.list.edit.end");
        }

        /// <summary>
        /// Shares the "issue.list.sort" event with Task_Overview_Sort. Only this method adds
        /// "list", so the missing property marks an overview sort.
        /// </summary>
        public void Task_List_Sort(ListType list, string column, ListSortDirection direction)
        {
            Track("issue.list.sort", new
            {
                list,
                column,
                direction = direction.ToEnumMemberString()
            });
        }

        public void Task_Overview_Sort(string column, ListSortDirection direction)
        {
            Track("issue.list.sort", new
            {
                column,
                direction = direction.ToEnumMemberString()
            });
        }

        /// <summary>
        /// Save and proceed send the same four properties, so the two events can be compared field
        /// by field.
        /// </summary>
        public void Task_List_Edit_Save(int numberSelected, int numberEdited, TaskLogEditAction[] actions, TaskLogEditField[] fields)
        {
            Track("issue.list.edit.save", new
            {
                numberSelected = numberSelected,
                numberEdited = numberEdited,
                actions = actions,
                fields = fields
            });
        }

        /// <summary>
        /// The batch sheet methods use the shorthand object syntax, so properties are named after
        /// the parameters: source, sheetUid, numSheets and numTasks.
        /// </summary>
        public void Task_List_Batch_Stamp_Select(ApplicationArea source, string sheetUid, int numTasks)
        {
            Track("issue.list.edit.sheet.select", new
            {
                source,
                sheetUid,
                numTasks
            });
        }
        public void Task_List_Batch_Stamp_Add(ApplicationArea source,string sheetUid, int numTasks)
        {
            Track("issue.list.edit.sheet.add", new
            {
                source,
                sheetUid,
                numTasks
            });
        }
        /// <summary>
        /// Removal sends a sheet count instead of a sheet Uid, since several sheets can be
        /// involved.
        /// </summary>
        public void Task_List_Batch_Stamp_Remove(ApplicationArea source,int numSheets, int numTasks)
        {
            Track("issue.list.edit.sheet.remove", new
            {
                source,
                numSheets,
                numTasks,
            });
        }

        /// <summary>
        /// A batch move sends both the target sheetUid and numSheets.
        /// </summary>
        public void Task_List_Batch_Stamp_Move(ApplicationArea source, string sheetUid, int numSheets, int numTasks)
        {
            Track("issue.list.edit.sheet.move", new
            {
                source,
                numSheets,
                numTasks,
                sheetUid
            });
        }

        public void Task_List_Edit_Proceed(int numberSelected, int numberEdited, TaskLogEditAction[] actions, TaskLogEditField[] fields)
        {
            Track("issue.list.edit.proceed", new
            {
                numberSelected = numberSelected,
                numberEdited = numberEdited,
                actions = actions,
                fields = fields
            });
        }

        public void Task_List_Edit_Cancel()
        {
            Track("issue.list.edit.cancel");
        }

        /// <summary>
        /// Copies every failure count from the args, plus the lists of failed edits and failed
        /// fields, into one event. The total failures and the edit, status and close permission
        /// failures are kept as separate numbers.
        /// </summary>
        public void Task_List_Edit_Fail(TaskLogEditFailedEventArgs args)
        {
            Track("issue.list.edit.fail", new
            {
                numberSelected = args.NumberSelected,
                numberFailed = args.NumberFailed,
                numberEditPermissionFailed = args.NumberEditPermissionFailed,
                numberStatusPermissionFailed = args.NumberStatusPermissionFailed,
                numberClosePermissionFailed = args.NumberClosePermissionFailed,
                failedEdits = args.FailedEdits,
                failedFields = args.FailedFields
            });
        }

        public void Task_List_SelectAll()
        {
            Track("issue.list.select_all");
        }

        public void Task_List_DeselectAll()
        {
            Track("issue.list.deselect_all");
        }

        /// <summary>
        /// The caller builds the properties object, and it is passed to Track unchanged. The
        /// failure event below works the same way.
        /// </summary>
        public void Task_List_Report_Generate(object properties)
        {
            Track("issue.list.report.generate", properties);
        }

        public void Task_List_Report_Generate_Failure(object properties)
        {
            Track("issue.list.report.generate.failure", properties);
        }

        public void Annotation_Link_Add(LinkType linkType)
        {
            Track("annotation.link.add", new
            {
                linkType = linkType
            });
        }

        /// <summary>
        /// The boolean becomes the string "auto_hyperlink" when true and "manual" when false, sent
        /// under "type".
        /// </summary>
        public void Annotation_Link_View(LinkType linkType, bool isAutoHyperlink)
        {
            Track("annotation.link.view", new
            {
                linkType = linkType,
                type = isAutoHyperlink ? "auto_hyperlink" : "manual"
            });
        }

        /// <summary>
        /// Uses the same link type and type mapping as Annotation_Link_View, so views and jumps can
        /// be compared per link kind.
        /// </summary>
        public void Annotation_Link_JumpTo(LinkType linkType, bool isAutoHyperlink)
        {
            Track("annotation.link.jump_to", new
            {
                linkType = linkType,
                type = isAutoHyperlink ? "auto_hyperlink" : "manual"
            });
        }
    }
}
