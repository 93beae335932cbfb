/*
 * Forwards Render and Invalidate to actions supplied by the caller, so a drawing can be put on the
 * sheet without a dedicated subclass.
 */
using System;
using System.Windows.Media;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public class LambdaAnnotationVisual : SheetVisual
    {
        private Action invalidate;
        private Action<DrawingContext> render;

        public LambdaAnnotationVisual(Action<DrawingContext> render, Action invalidate)
        {
            // Both actions are stored unchecked and called directly, so they must not be null.
            this.render = render;
            this.invalidate = invalidate;
        }
        
        public override void Render(DrawingContext dc, bool isEditing)
        {
            // isEditing is not passed to the render action.
            render(dc);
        }

        public override void Invalidate()
        {
            invalidate();
        }
    }
}
