/*
 * A non-generic base that closes ViewForUserControl over CommentControlViewModel.
 */
using DordeTor.Library.Feature.Comments;
using DordeTor.Windows;

namespace DordeTor.Components.Comments.Controls;

public class CommentControlBase : ViewForUserControl<CommentControlViewModel>
{
}
