/*
 * Closes the generic ViewForUserControl base over CommentControlViewModel and CommentControl as a
 * plain, non-generic class.
 */
using System.Windows.Controls;
using DordeTor.Library.Feature.Comments;
using DordeTor.Windows;

namespace DordeTor.Components.Comments.Controls
{
    public class CommentControlBase : ViewForUserControl<CommentControlViewModel, CommentControl>
    {
    }
}
