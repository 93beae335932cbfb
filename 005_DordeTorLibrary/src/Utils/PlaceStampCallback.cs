using System;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Utils
{
    /// <summary>
    /// Placement of a task can happen multiple times while a user clicks and drags. We want to associate a MoveCount
    /// that increments for each placement so that we can track the moves and avoid saving after a move that
    /// will later be overridden by a subsequent move.
    /// </summary>
    public class PlaceStampCallback
    {
        /// <summary>
        /// This is a strong increment so that we can properly avoid race conditions during move placements
        /// (see: comment in SaveStampPlacement()).
        /// </summary>
        public int MoveCount { get; set; }

        /// <summary>
        /// The actual action that will be called after a move.
        /// </summary>
        public Action<bool, Action<IChangeTrackingTransaction, Punch>> SaveAction { get; set; }
    }
}
