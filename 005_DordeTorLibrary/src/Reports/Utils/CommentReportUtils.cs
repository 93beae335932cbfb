/*
 * Builds a fixed sample comment thread for report previews. The thread has four comments that
 * alternate between two sample authors, and some comments contain embedded user and document
 * reference tokens. Each entry is built by GetDummyCommentData, which stamps it with the current
 * time.
 */
using DordeTor.Library.DataModels.Reports;
using System;

namespace DordeTor.Library.Reports.Utils
{
    public static class CommentReportUtils
    {
        public static CommentReportDataList GetDummyCommentsData()
        {
            var firstComment = "Hey <@user:123|Bob> can you please follow up with this?";
            var secondComment = "Sure thing <@user:123|Betty>, I'm on it.";
            var thirdComment = "Can you confirm that <@doc:123|Lighting_03291_Spec.pdf> is the right specification.";
            var fourthComment = "Yes it is, thanks.";
            var firstAuthor = "Betty Builder";
            var secondAuthor = "Bob Builder";

            // The order is fixed: author one, author two, author two, author one. The third
            // comment is the one with a document reference.
            return new CommentReportDataList(new CommentReportData[]
            {
                GetDummyCommentData(firstComment, firstAuthor),
                GetDummyCommentData(secondComment, secondAuthor),
                GetDummyCommentData(thirdComment, secondAuthor),
                GetDummyCommentData(fourthComment, firstAuthor)
            });
        }

        public static CommentReportData GetDummyCommentData(string exampleComment, string exampleAuthor)
        {
            return new CommentReportData()
            {
                CommentText = exampleComment,
                CreatedByFullName = exampleAuthor,
                CreatedDate = DateTime.UtcNow.ToShortTimeString()
            };
        }
    }
}
