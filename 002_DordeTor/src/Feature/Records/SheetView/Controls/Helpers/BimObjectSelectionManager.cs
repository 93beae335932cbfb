/*
 * Tracks BIM geometry visuals picked on the sheet: a candidate set given with a point and a
 * reason, and one confirmed selection. SetCandidateSelection replaces the candidates by diffing
 * and rebuilds a lookup by DbId. SetSelection resolves a DbId through that lookup, moves the
 * selected flag to the new visual and then clears the candidates. So SetSelection can find only
 * visuals passed in the latest candidate call.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DordeTor.Utils.Extensions;
using ReactiveUI.Fody.Helpers;
using ReactiveUI;

#endregion

namespace DordeTor.Feature.Records.SheetView.Controls.Helpers
{
    /// <summary>
    /// Used in the SheetView to keep track and sync what the Revit model selection is in the 
    /// SheetView and the Model Viewer
    /// </summary>
    public class BimObjectSelectionManager : ReactiveObject
    {
        [Reactive]
        public BimGeometryVisual Selection { get; private set; }

        public event EventHandler CandidateSelectionChanged;


        public Point ClickPoint { get; private set; }
        public ObservableCollectionEx<BimGeometryVisual> CandidateSelection { get; } = new
            ObservableCollectionEx<BimGeometryVisual>();

        /// <summary>
        /// Rebuilt on every candidate update and emptied when SetSelection clears the candidates;
        /// ToDictionary throws if two visuals share a DbId.
        /// </summary>
        private Dictionary<uint, BimGeometryVisual> visualsByDbId = new Dictionary<uint, BimGeometryVisual>();

        public void SetCandidateSelection(BimGeometryVisual[] visuals, Point point, BimCandidateSelectionChangedReason reason)
        {
            this.ClickPoint = point;
            this.visualsByDbId = visuals.ToDictionary(x => x.DbId);

            // For a Click, any confirmed selection is dropped before the candidates change.
            if (reason == BimCandidateSelectionChangedReason.Click)
            {
                // When clicked, the contextMenu interferes and we want to reset the main selection
                this.Selection?.SetSelected(false);
                this.Selection = null;
            }
            // Diffing leaves visuals that are in both the old and new sets untouched in the
            // collection.
            var toRemove = CandidateSelection.Except(visuals).ToArray();
            var toAdd = visuals.Except(CandidateSelection).ToArray();
            CandidateSelection.BeginUpdate();
            if (toRemove.Length > 0)
            {
                CandidateSelection.RemoveRange(toRemove);
            }

            if (toAdd.Length > 0)
            {
                CandidateSelection.AddRange(toAdd);
            }

            CandidateSelection.EndUpdate();

            // Raised on every call, even when the candidate set did not change.
            this.CandidateSelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// An unknown DbId leaves Selection null, after the previous visual has already been
        /// deselected.
        /// </summary>
        public void SetSelection(uint dbId)
        {
            this.visualsByDbId.TryGetValue(dbId, out var visual);
            this.Selection?.SetSelected(false);
            visual?.SetSelected(true);
            this.Selection = visual;
            // Clears the candidates and the lookup, but keeps the last click point.
            this.SetCandidateSelection(Array.Empty<BimGeometryVisual>(), this.ClickPoint, BimCandidateSelectionChangedReason.ObjectSelected);
        }
    }
}
