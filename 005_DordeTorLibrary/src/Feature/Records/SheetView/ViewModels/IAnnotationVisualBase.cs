/*
 * Extends a sheet visual with an annotation. It reports whether the visual is a link and whether
 * its brush and pen must be transparent, and it can recolour, reframe, move and resize the visual.
 * The frame, move and resize calls take the caller's IChangeTrackingTransaction.
 */
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Primitives;
using DordeTor.Utils;
using DordeTor.Utils.Color;
using Point = System.Windows.Point;
using Color = DordeTor.Utils.Color.Color;
using Vector = System.Windows.Vector;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public interface IAnnotationVisualBase : ISheetVisualBase
    {
        Annotation Annotation { get; }
        bool IsLink { get; }
        bool NeedTransparentBrush { get; }
        bool NeedTransparentPen { get; }
        /// <summary>
        /// invalidate defaults to true, so several changes can be made with false before a single
        /// Invalidate.
        /// </summary>
        void SetColor(Color stroke, bool invalidate = true);
        void SetFrame(IChangeTrackingTransaction tx, double left, double top, double width, double height);
        void Move(IChangeTrackingTransaction tx, double deltaX, double deltaY);
        void ChangeSize(IChangeTrackingTransaction tx, double deltaX, double deltaY, double deltaWidth, double deltaHeight);
    }
}
