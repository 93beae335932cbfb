/*
 * Joins comment report entries into one text block in list order.
 */
using System.Collections.Generic;

namespace DordeTor.Library.DataModels.Reports
{
    public class CommentReportDataList : List<CommentReportData>
    {
        public CommentReportDataList()
        {
        }

        public CommentReportDataList(CommentReportData[] data) : base(data)
        {
        }

        public override string ToString()
        {
            var text = new System.Text.StringBuilder();
            foreach (var comment in this)
            {
                text.Append(comment);
                // Each non-last entry already ends with a line break, so this second one leaves a
                // blank line between comments.
                if (!comment.IsLast)
                {
                    text.AppendLine();
                }
            }

            return text.ToString();
        }
    }
}
