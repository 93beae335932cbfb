/*
 * The common contract for items drawn on a sheet: position, size and render frame, scale, z-order,
 * tooltip, visibility, and hover, press and selection state. It also has an Invalidated event
 * paired with Invalidate.
 */
using System;
using System.Diagnostics.Contracts;
using System.Windows;
using DordeTor.Utils;
using DordeTor.Library.Feature.Records.Sheets;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public interface ISheetVisualBase
    {
        event EventHandler Invalidated;
        void Invalidate();
        void WhenActivated(System.Reactive.Disposables.CompositeDisposable disposables);
        double Buffer { get; }

        /// <summary>
        /// SetScale takes an invalidate flag that is true by default, while the Scale setter has
        /// none.
        /// </summary>
        void SetScale(double scale, bool invalidate = true);
        double Scale { get; set; }
        string ToolTip { get; }
        int ZIndex { get; }
        double Left { get; }
        double Top { get; }
        double Width { get; }
        double Height { get; }
        Library.Primitives.RectangleD RenderFrame { get; }
        bool IsVisible { get; set; }
        bool IsHovered { get; }
        bool IsPressed { get; }
        bool IsSelected { get; }
        void OnClick();
        void HoveredChanged(HoverState state);
        void PressedChanged(PressedState state);
        void SelectedChanged(SelectionState state);
    }
}
