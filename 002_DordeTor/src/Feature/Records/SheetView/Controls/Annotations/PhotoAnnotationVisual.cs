/*
 * Shows a photo annotation as a fixed camera icon, centred inside the annotation's RawFrame and
 * kept at the same on-screen size at any zoom. The icon geometry gets a transform group: a
 * constant 0.2 scale, then a scale that SetScale sets to 1/scale. The tooltip shows the photo
 * count and is refreshed whenever the photo item collection changes.
 */
using System.Collections.Specialized;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Media;
using Photo = DordeTor.Library.DataModels.Annotations.Photos;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;
using Size = System.Windows.Size;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public class PhotoAnnotationVisual : AnnotationVisual
    {
        private Geometry cameraGeometry;
        private Photo photo;
        private ScaleTransform geometryTransform;

        public PhotoAnnotationVisual(Photo photo) : base(photo)
        {
            this.photo = photo;
            cameraGeometry = Geometry
                .Parse("F1 M 66.6667,42.6667C 76.224,42.6667 84,50.4427 84,60C 84,69.5573 76.224,77.3333 66.6667,77.3333C 57.1093,77.3333 49.3333,69.5573 49.3333,60C 49.3333,50.4427 57.1093,42.6667 66.6667,42.6667 Z M 116,17.3334C 125.573,17.3334 133.333,25.0931 133.333,34.6667L 133.333,85.3333C 133.333,94.9063 125.573,102.667 116,102.667L 17.3333,102.667C 7.75972,102.667 0,94.9063 0,85.3333L 0,34.6667C 0,25.0931 7.75972,17.3334 17.3333,17.3334L 37.3333,17.3334C 37.3333,7.75977 45.093,3.05176e-005 54.6667,3.05176e-005L 78.6667,3.05176e-005C 88.2396,3.05176e-005 96,7.75977 96,17.3334L 116,17.3334 Z M 66.6667,90.6667C 83.5781,90.6667 97.3333,76.9088 97.3333,60C 97.3333,43.0905 83.5781,29.3333 66.6667,29.3333C 49.7559,29.3333 36,43.0905 36,60C 36,76.9088 49.7559,90.6667 66.6667,90.6667 Z ")
                .Clone();
            // Starts at 1 and is updated by SetScale; it is applied after the fixed 0.2 scale in
            // the group.
            geometryTransform = new ScaleTransform(1, 1, 0.5, 0.5);
            var transformGroup = new TransformGroup();
            transformGroup.Children.Add(new ScaleTransform(0.2, 0.2, 0.5, 0.5));
            transformGroup.Children.Add(geometryTransform);
            cameraGeometry.Transform = transformGroup;
            UpdateTooltip();
            UpdateTopLeft();
        }

        public override void WhenActivated(CompositeDisposable disposables)
        {
            base.WhenActivated(disposables);
            // Removed through the disposables, so the handler lives only as long as the
            // activation.
            photo.Items.CollectionChanged += OnPhotoItemsChanged;
            disposables.Add(() => photo.Items.CollectionChanged -= OnPhotoItemsChanged);
            UpdateTooltip();
        }

        public override void Render(DrawingContext dc, bool isEditing)
        {
            dc.DrawGeometry(ActiveBrush, null, cameraGeometry);
        }

        public override Size Measure(Size availableSize)
        {
            Width = cameraGeometry.Bounds.Width;
            Height = cameraGeometry.Bounds.Height;
            return new Size(Width, Height);
        }

        public override void ChangeSize(IChangeTrackingTransaction tx, double deltaX, double deltaY, double deltaWidth, double deltaHeight)
        {
        }

        public override void SetScale(double scale, bool invalidate = true)
        {
            base.SetScale(scale, invalidate);
            // Dividing by the zoom cancels the sheet scale. At scale 2 the icon is halved in sheet
            // units and keeps its screen size. UpdateTopLeft then re-centres it, because its
            // bounds changed.
            geometryTransform.ScaleX = 1.0 / scale;
            geometryTransform.ScaleY = 1.0 / scale;
            UpdateTopLeft();
            if (invalidate)
            {
                OnInvalidated();
            }
        }

        public override bool NeedTransparentBrush => false;

        public override void Invalidate()
        {
            UpdateTopLeft();
            OnInvalidated();
        }

        protected override void UpdateTooltip()
        {
            ToolTip = photo.Items.Count > 0
                ? PluralLists.PhotoPluralForms.ToCountAndObject(photo.Items.Count)
                : Localization.Resources.NoPhotos;
        }

        protected override void UpdateTopLeft()
        {
            // Centres the icon in the frame. With X 100, Width 40 and an icon 20 wide, Left is 100
            // + (40 - 20)/2 = 110.
            Left = Annotation.RawFrame.X + (Annotation.RawFrame.Width - cameraGeometry.Bounds.Width) / 2.0;
            Top = Annotation.RawFrame.Y + (Annotation.RawFrame.Height - cameraGeometry.Bounds.Height) / 2.0;
        }

        private void OnPhotoItemsChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            // Collection events may arrive off the UI thread, so the tooltip refresh is marshalled
            // to the main thread.
            MainThreadServices.RunOnMainThread(UpdateTooltip);
        }
    }
}
