/*
 * Defines a persisted comment record whose properties map to database columns through DbProperty
 * attributes, plus helpers that translate between a comment's type and the object it is attached
 * to. GetTarget turns a stored type and uid into a live object found in the project, while
 * TypeForTarget and TypeForTargetType go the other way, from an object's runtime type to a
 * CommentType. ToReportData flattens one comment into report data.
 */
using System;
using System.Collections.Generic;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.Feature.Comments.Mentions;
using DordeTor.Library.Reports;
using DordeTor.Library.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbComment))]
    [Obsolete("Use GalbeVan comment instead")]
    public class Comment : ProjectObject
    {
        [DbProperty("Text")]
        public string Text { get; set; }

        [DbProperty("Action")]
        public CommentAction Action { get; set; }

        [DbProperty("CreatedDate")]
        public DateTime CreatedDate { get; set; }

        [DbProperty("UserCreatedDate")]
        public DateTime UserCreatedDate { get; set; }

        [DbProperty("TargetUid")]
        public TrackedObject Target { get; set; }

        [DbProperty("CreatedByUid")]
        public string CreatedByUid { get; set; }

        [DbProperty("SequenceNumber")]
        public int SequenceNumber { get; set; }

        /// <summary>
        /// Recomputed from Text on every access by splitting out mentions, scoped to the owning
        /// project's uid.
        /// </summary>
        public List<IRichTextString> RichText => Mention.Split(Text, Project.Uid, NavigationSource.TaskComment);

        public Comment(Project project)
            : base(project)
        {
        }
        
        [DbProperty("Type")]
        public CommentType Type { get; set; }
        
        public CommentReportData ToReportData(ReportDataContext context)
        {
            // The author's display name is looked up through the project when the report is built,
            // and the date is formatted without converting to local time.
            return new CommentReportData
            {
                CommentText = Text,
                CreatedByUid = CreatedByUid,
                CreatedByFullName = Project.GetDisplayNameByUid(CreatedByUid),
                CreatedDate = CreatedDate.ToSimpleDateAndTimeFormat(convertToLocal: false),
                ProjectUid = Project.Uid,
            };
        }
    }
    
    public static class CommentTypes {
        public static TrackedObject GetTarget(this CommentType type, Project project, string uid) {
            switch (type) {
                case CommentType.Project:
                    return project;
                case CommentType.Punch:
                    return project.GetTaskByUid(uid);
                case CommentType.Rfi:
                    // Rfi uids go through the general object lookup, so the result is kept only
                    // when it is a WorkflowRfi or Rfi; any other object, or none, gives null.
                    var result = project.GetObjectByUid(uid) as TrackedObject;
                    if (result is WorkflowRfi || result is Rfi) {
                        return result;
                    }
                    return null;
                case CommentType.Sheet:
                    return project.GetSheetByUid(uid);
                // Unhandled types give null instead of throwing, unlike TypeForTargetType.
                default:
                    return null;
            }
        }

        public static CommentType TypeForTarget(TrackedObject target) {
            // Matching uses the exact runtime type, so a subclass of Project, Sheet, Punch or Rfi
            // falls through to the exception.
            return TypeForTargetType(target.GetType());
        }

        public static CommentType TypeForTargetType(Type targetType) {
            if (targetType == typeof(Project)) {
                return CommentType.Project;
            }
            if (targetType == typeof(Sheet)) {
                return CommentType.Sheet;
            }
            if (targetType == typeof(Punch)) {
                return CommentType.Punch;
            }
            if (targetType == typeof(Rfi) || targetType == typeof(WorkflowRfi)) {
                return CommentType.Rfi;
            }
            // Any other type throws, naming the type's full name in the message.
            throw new ArgumentOutOfRangeException("targetType", "Unexpected comment target: " + targetType.FullName);
        }
    }
}
