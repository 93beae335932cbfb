/*
 * Wraps one stored comment for the comment list, copying its uid, author uid and creation time and
 * splitting its text into rich-text pieces once at construction. Visible starts true and is the
 * only member that raises change notifications.
 */
using System;
using System.Collections.Generic;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Comments.Mentions;
using DordeTor.Utils.Mentions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Comments
{
    public class CommentViewModel : ReactiveObject
    {
        [Reactive]
        public bool Visible { get; set; }

        public List<IRichTextString> RichText { get; }

        public string CommentUid { get; }

        public DateTime UserCreatedDate { get; }

        public string CreatedByUid { get;}

        public Project Project { get; }

        public IApplication Application { get; }

        public CommentViewModel(CommentListModel comment, Project project, IApplication application)
        {
            Visible = true;

            // Prefers RichText and falls back to plain Text when it is null; the text is split
            // into plain and mention pieces using the comment's own project uid string.
            RichText = Mention.Split(comment.RichText ?? comment.Text, comment.ProjectUid.UidString, NavigationSource.TaskComment);

            CommentUid = comment.Uid.UidString;

            UserCreatedDate = comment.UserCreatedAt;

            CreatedByUid = comment.CreatedBy;

            Project = project;

            Application = application;
        }
    }
}
