/*
 * Forwards a thumb's drag deltas to a MoveResizeAdorner and flags the adorner's selection manager
 * as resizing while a drag lasts. Pressing it by touch or mouse makes it focusable and takes
 * keyboard focus. Dispose detaches the handlers, clears the flag and turns later drag events into
 * no-ops.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System;

namespace DordeTor.Feature.Records.SheetView.Controls {
    public class ResizeThumb : Thumb, IDisposable {
        private MoveResizeAdorner adorner;
        private bool isDisposed;

        public ResizeThumb(MoveResizeAdorner adorner) {
            DragDelta += ResizeThumb_DragDelta;
            DragCompleted += ResizeThumb_DragCompleted;
            this.adorner = adorner;
        }

        protected override void OnPreviewTouchDown(TouchEventArgs e) {
            base.OnPreviewTouchDown(e);
            Focusable = true;
            Keyboard.Focus(this);
        }

        protected override void OnPreviewMouseDown(MouseButtonEventArgs e) {
            base.OnPreviewMouseDown(e);
            Focusable = true;
            Keyboard.Focus(this);
        }

        private void ResizeThumb_DragDelta(object sender, DragDeltaEventArgs e) {
            // The event is marked handled before the disposed check, so it stops here even after
            // disposal.
            e.Handled = true;
            if (isDisposed) {
                return;
            }

            // IsResizing is set on the first delta of a drag and stays true until DragCompleted or
            // Dispose.
            if (!adorner.SelectionManager.IsResizing) {
                adorner.SelectionManager.IsResizing = true;
            }

            adorner.ResizeDrag(this, e.HorizontalChange, e.VerticalChange);
        }

        private void ResizeThumb_DragCompleted(object sender, DragCompletedEventArgs e) {
            e.Handled = true;
            if (isDisposed) {
                return;
            }

            adorner.SelectionManager.IsResizing = false;
        }

        public void Dispose() {
            DragDelta -= ResizeThumb_DragDelta;
            DragCompleted -= ResizeThumb_DragCompleted;
            // Clearing the flag here covers disposal during a drag, when this thumb will not
            // handle DragCompleted.
            if (adorner.SelectionManager != null) {
                adorner.SelectionManager.IsResizing = false;
            }

            isDisposed = true;
        }
    }
}
