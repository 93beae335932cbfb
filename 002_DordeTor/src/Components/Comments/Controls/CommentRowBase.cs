/*
 * A non-generic base that closes ViewForUserControl over CommentViewModel and CommentRow.
 */
using DordeTor.Library.Feature.Comments;
using DordeTor.Windows;

namespace DordeTor.Components.Comments.Controls;

public class CommentRowBase : ViewForUserControl<CommentViewModel, CommentRow>
{
}
