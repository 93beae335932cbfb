/*
 * The contract a comment control needs from the view that hosts it: the target's type and
 * identifier, a signal when the target changes, tab selection state and changes, the area, the
 * drawer, and a token handler.
 */
using System;
using System.Reactive;
using System.Windows.Controls;
using DordeTor.Foundation.Models;
using DordeTor.Library.Events;
using DordeTor.Ui;
using DordeTor.Utils.Mentions;

namespace DordeTor.Components.Comments
{
    public interface ICommentControlHost
    {
        IObservable<Unit> NewTarget { get; }
        CommentType TargetType { get; }
        string TargetIdentifier { get; }
        bool IsCommentTabSelected { get; }
        IObservable<SelectionChangedEventArgs> TabsSelectionChanged { get; }
        ApplicationArea Area { get; }
        DetailDrawer DetailDrawer { get; }
        void OnCommentTextTokenAdded(object sender, TokenAddedEventArgs args);
    }
}
