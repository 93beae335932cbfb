using System;
using System.ComponentModel;
using System.Reactive.Disposables;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Primitives;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    /// <summary>
    /// Base of everything drawn over a sheet: a box at Left/Top of Width by Height in sheet
    /// coordinates, drawn by Render at the current Scale. A subclass calls OnInvalidated when it
    /// needs to be drawn again; the view pushes the hover, press and selection states in.
    /// </summary>
    public abstract class SheetVisual : ISheetVisual
    {
        /// <summary>
        /// The smallest width and height a sized annotation keeps, so that its frame never collapses.
        /// </summary>
        public const double MinSize = 1.0;

        /// <summary>
        /// Device-independent pixels in a typographic point (96 / 72).
        /// </summary>
        public const double PointToDIP = 96.0 / 72.0;

        /// <summary>
        /// The largest font size of annotation text, however far the sheet is zoomed out.
        /// </summary>
        public const double MaxTextSize = 72.0;

        /// <summary>
        /// The typeface of the text drawn in annotations.
        /// </summary>
        public static readonly Typeface AnnotationTypeface = new Typeface(SystemFonts.MessageFontFamily, FontStyles.Normal, FontWeights.Normal, FontStretches.Normal);

        private double left;
        private double top;
        private double width;
        private double height;
        private bool isVisible = true;
        private bool isSelected;
        private string toolTip;

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler Invalidated;

        public virtual double Buffer => 0;

        public double Scale { get; set; } = 1;

        public virtual int ZIndex => 0;

        public string ToolTip
        {
            get => toolTip;
            protected set => Set(ref toolTip, value);
        }

        public double Left
        {
            get => left;
            set => Set(ref left, value);
        }

        public double Top
        {
            get => top;
            set => Set(ref top, value);
        }

        public double Width
        {
            get => width;
            protected set => Set(ref width, value);
        }

        public double Height
        {
            get => height;
            protected set => Set(ref height, value);
        }

        public RectangleD RenderFrame => new RectangleD(Left, Top, Width, Height);

        public bool IsVisible
        {
            get => isVisible;
            set => Set(ref isVisible, value);
        }

        public bool IsHovered { get; protected set; }

        public bool IsPressed { get; protected set; }

        public bool IsSelected
        {
            get => isSelected;
            set => Set(ref isSelected, value);
        }

        public virtual void Render(DrawingContext dc, bool isEditing)
        {
        }

        public virtual Size Measure(Size availableSize) => new Size(Width, Height);

        public virtual void WhenActivated(CompositeDisposable disposables)
        {
        }

        public virtual void SetScale(double scale, bool invalidate = true)
        {
            Scale = scale;
            if (invalidate)
            {
                Invalidate();
            }
        }

        public virtual void Invalidate() => OnInvalidated();

        /// <summary>
        /// Asks the view to draw this visual again.
        /// </summary>
        public void OnInvalidated() => Invalidated?.Invoke(this, EventArgs.Empty);

        public virtual void OnClick()
        {
        }

        public virtual void HoveredChanged(HoverState state) => IsHovered = state == HoverState.Hovered;

        public virtual void PressedChanged(PressedState state) => IsPressed = state == PressedState.Pressed;

        public virtual void SelectedChanged(SelectionState state) => IsSelected = state == SelectionState.Selected;

        /// <summary>
        /// Moves Left and Top to follow the model; a visual without a model stays where it is.
        /// </summary>
        protected virtual void UpdateTopLeft()
        {
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(field, value))
            {
                return;
            }

            field = value;
            OnPropertyChanged(propertyName);
        }
    }
}
