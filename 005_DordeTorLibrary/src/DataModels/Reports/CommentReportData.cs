/*
 * Turns one comment into a report entry: the constructor copies the text, author uid and creation
 * date and looks up the author's display name in the project, and ToString renders the text above
 * a "Name (Date)" line.
 */
using System;
using Newtonsoft.Json;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment;
using DordeTor.Library.Feature.Comments.Mentions;
using DordeTor.Library.Reports;
using DordeTor.Library.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels.Reports
{
    public class CommentReportData : IBaseReportData
    {
        [RichText]
        public string CommentText { get; set; }
        public string CreatedByUid { get; set; }
        public string CreatedByFullName { get; set; }
        public string CreatedDate { get; set; }
        public string ProjectUid { get; set; }
        public bool IsLast { get; set; }

        public CommentReportData()
        {
        }

        public CommentReportData(Project project, CommentListModel comment)
        {
            CommentText = comment.Text;
            CreatedByUid = comment.CreatedBy;
            // A comment with no CreatedAt leaves CreatedDate null.
            CreatedDate = comment.CreatedAt?.ToSimpleDateAndTimeFormat();
            CreatedByFullName = project.GetDisplayNameByUid(CreatedByUid);
            ProjectUid = project.Uid;
        }

        public override string ToString()
        {
            var text = new System.Text.StringBuilder();
            // Null text is split as empty; the DisplayString of each chunk is appended in order.
            var formattedChunks = Mention.Split(CommentText ?? string.Empty, ProjectUid, NavigationSource.TaskComment);
            foreach (var chunk in formattedChunks)
            {
                text.Append(chunk.DisplayString);
            }

            text.AppendLine();
            text.Append(CreatedByFullName).Append(" (").Append(CreatedDate).Append(')');

            // Only entries not marked IsLast end with a line break.
            if (!IsLast)
            {
                text.AppendLine();
            }

            return text.ToString();
        }
    }
}
