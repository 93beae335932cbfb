namespace DordeTor.Feature.Records.SheetView.Controls
{
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using Feature.Records.SheetView.Controls.Helpers;
    using DordeTor.Utils;

    /// <summary>
    /// Transparent drag surface over the selection. It moves every selected annotation and forwards
    /// touch taps to the sheet, so new annotations can be started on top of existing ones.
    /// </summary>
    public class MoveThumb : Thumb
    {
        private readonly AnnotationSelectionManager selectionManager;

        private readonly MultiScaleImage sheetImage;

        private bool wasDragged;

        public MoveThumb(MultiScaleImage sheetImage, AnnotationSelectionManager selectionManager)
        {
            this.selectionManager = selectionManager;
            this.sheetImage = sheetImage;
            this.DragDelta += this.MoveThumb_DragDelta;
            this.DragCompleted += this.MoveThumb_DragCompleted;
        }

        private void MoveThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // Marked handled so the sheet below does not pan during the same drag.
            e.Handled = true;
            // Setting IsMoving hides the resize handles in MoveResizeAdorner until the drag ends.
            this.selectionManager.IsMoving = true;
            wasDragged = true;
            this.selectionManager.Move(e.HorizontalChange, e.VerticalChange);
        }

        private void MoveThumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            e.Handled = true;
            this.selectionManager.IsMoving = false;
        }

        protected override void OnPreviewTouchUp(TouchEventArgs e)
        {
            // A touch that ended a drag is not forwarded, so moving an annotation never also
            // counts as a tap on the sheet.
            if (wasDragged)
            {
                return;
            }

            // Manually pass these events to the MultiScaleImage so that annotation creation can take place
            // regardless of whether it is occurring above an existing annotation on the sheet.
            if (this.sheetImage != null)
            {
                var forwardedArgs = new TouchEventArgs(e.TouchDevice, e.Timestamp);
                forwardedArgs.RoutedEvent = PreviewTouchUpEvent;
                forwardedArgs.Source = e.Source;

                this.sheetImage.RaiseEvent(forwardedArgs);
            }
        }

        protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
        {
            MouseTouchDevice.MouseUp(this, e);
        }

        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            // Mouse events that a stylus promotes are skipped so one pen contact is not handled
            // twice.
            if (e.StylusDevice == null)
            {
                MouseTouchDevice.MouseDown(this, e);
            }
        }

        protected override void OnPreviewTouchDown(TouchEventArgs e)
        {
            // Reset on each new touch so a tap after an earlier drag is forwarded again.
            wasDragged = false;

            // Manually pass these events to the MultiScaleImage so that annotation creation can take place
            // regardless of whether it is occurring above an existing annotation on the sheet.
            if (this.sheetImage != null)
            {
                var forwardedArgs = new TouchEventArgs(e.TouchDevice, e.Timestamp);
                forwardedArgs.RoutedEvent = PreviewTouchDownEvent;
                forwardedArgs.Source = e.Source;

                this.sheetImage.RaiseEvent(forwardedArgs);
            }
        }
    }
}
