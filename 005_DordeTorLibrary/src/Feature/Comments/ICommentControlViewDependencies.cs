/*
 * Lists what a comment control reads from its host: the target kind and identifier, a new-target
 * signal and the application area.
 */
using DordeTor.Foundation.Models;
using DordeTor.Library.Events;
using System;
using System.Reactive;

namespace DordeTor.Library.Feature.Comments
{
    public interface ICommentControlViewDependencies
    {
        public CommentType TargetType { get; }
        public string TargetIdentifier { get; }
        public IObservable<Unit> NewTarget { get; }
        public ApplicationArea Area { get; }
    }
}
