/*
 * Part of a WPF minimap for 360° photos that draws one hotspot per photo annotation over the sheet
 * image, highlights the current one, and turns a field-of-view image to follow the 3D camera. The
 * view model is given CreateMinimapHotspot and the sheet image's Loaded events, and it supplies
 * the photo list. Each rebuild clears the canvas and redraws the hotspots. The shared
 * rotateTransform combines three angles: the camera heading, a north correction worked out from
 * the EXIF compass directions of two photos, and the selected image's own EXIF direction. Clicking
 * another hotspot goes through SetPhotos, and the expander button runs a guarded height animation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;
using DordeTor.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Utils.Exif;
using DordeTor.Ui;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Collaboration.Photos.Equirectangular
{
    using Photos = DordeTor.Library.DataModels.Annotations.Photos;

    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public partial class PanoMinimap : PanoMinimapBase
    {
        private static readonly Size FieldOfViewSize = new Size(100, 100);
        private static readonly Size EllipseSize = new Size(36, 36);
        /// <summary>
        /// One bitmap loaded once and shared by every field-of-view image that a rebuild creates.
        /// </summary>
        private static readonly BitmapSource bitmapFieldOfView = ImageLoader.LoadPackImage("Assets/fieldofview.png");

        /// <summary>
        /// Set when an expander animation starts and cleared only by that animation's Completed
        /// event, so clicks made during the 200 ms run are ignored.
        /// </summary>
        private bool isAnimatingMinimap = false;

        private Size InnerEllipseSize;
        private Point InnerEllipsePosition;
        private Point FieldOfViewPosition;
        private readonly RotateTransform rotateTransform;

        public PanoMinimap()
        {
            // With a 36×36 outer ellipse the inner disc is 21.6 wide, offset 6.48 from the pin.
            // The field-of-view offset is 33.12, so the centre of the 100-wide image lands at pin
            // + 16.88, next to the ellipse centre at pin + 18.
            InnerEllipseSize = new Size(EllipseSize.Width * 0.6, EllipseSize.Height * 0.6);
            InnerEllipsePosition = new Point(EllipseSize.Width * 0.18, EllipseSize.Height * 0.18);
            FieldOfViewPosition = new Point(EllipseSize.Width * 0.92, EllipseSize.Height * 0.92);
            // A single transform instance is reused by every rebuild's field-of-view image, so
            // angle updates and the reset in SetPhotos reach whichever image is currently shown.
            rotateTransform = new RotateTransform(0);

            InitializeComponent();

            ViewModel = new PanoMinimapViewModel(CreateMinimapHotspot, sheetMinimap.Events().Loaded);

            this.WhenActivated(disposables =>
            {
                this.OneWayBind(ViewModel, vm => vm.PhotosAnnotation.Sheet.Name, v => v.sheetName.Text)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.MinimapBitmapSource, v => v.sheetMinimap.Source)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.PhotoCollection, v => v.timeTravelComboBox.ItemsSource)
                    .AddTo(disposables);
                this.Bind(ViewModel, vm => vm.SelectedPhotoViewModel, v => v.timeTravelComboBox.SelectedItem)
                    .AddTo(disposables);

                // The minimap is shown only while an annotation is set and the selected photo's
                // item is a 360 image; otherwise it collapses.
                this.WhenAnyValue(x => x.ViewModel.PhotosAnnotation, x => x.ViewModel.SelectedPhotoViewModel.ImageItem.Is360)
                    .Select(x => x.Item1 != null && x.Item2 ? Visibility.Visible : Visibility.Collapsed)
                    .BindTo(this, v => v.Visibility)
                    .AddTo(disposables);

                modalExpanderButton.Command = ReactiveCommandEx.Create(ToggleMinimapExpander);
            });
        }

        private CompositeDisposable CreateMinimapHotspot(IReadOnlyList<Photos> photos)
        {
            var disposables = new CompositeDisposable();

            // Computed before the selection check and captured by the camera subscription below;
            // when it fails, delta stays NaN and no field-of-view image is built.
            var validDirection = TryCalculateDeltaFromTrueNorth(photos, out var delta);

            if (ViewModel.SelectedPhotoViewModel == null)
            {
                // With nothing to select, the method returns an empty set before clearing the
                // canvas, so hotspots from the previous build stay.
                if (ViewModel.PhotoCollection.Count == 0)
                    return disposables;

                ViewModel.SelectedPhotoViewModel = ViewModel.PhotoCollection.FirstOrDefault();
            }

            var imagePath = ViewModel.SelectedPhotoViewModel.ImageUrl;
            // Only the fourth value, the compass direction, is used; a NaN here makes
            // OnCameraLookDirection do nothing.
            var (_, _, _, direction) = ImageExifData.GetGPSCoordinates(imagePath);

            // Keeps the first child and removes every ellipse and field-of-view image from the
            // previous build.
            minimapCanvas.Children.RemoveRange(1, minimapCanvas.Children.Count - 1);

            Image minimapTransformImage = null;
            foreach (var photo in photos)
            {
                var outerEllipse = BuildOuterEllipse(photo.Title);
                // Uses the image's rendered size, so it only gives real positions once layout has
                // run; at zero size every pin sits at (-9, -9).
                var buildPoint = PointFromAnnotation(photo, new Size(sheetMinimap.ActualWidth, sheetMinimap.ActualHeight), outerEllipse);

                var innerEllipse = new Ellipse
                {
                    Stroke = new SolidColorBrush(DordeTorColors.DordeTor),
                    Fill = new SolidColorBrush(DordeTorColors.DordeTor),
                    StrokeThickness = 2,
                    HorizontalAlignment = HorizontalAlignment.Left,
                    VerticalAlignment = VerticalAlignment.Center,
                    Width = InnerEllipseSize.Width,
                    Height = InnerEllipseSize.Width,
                    IsHitTestVisible = false
                };
                // Reference comparison, so only the annotation object the view model currently
                // holds gets the highlighted style.
                if (photo == ViewModel.PhotosAnnotation)
                {
                    innerEllipse.Stroke = new SolidColorBrush(DordeTorColors.DordeTorExtraLight);
                    innerEllipse.Fill = new SolidColorBrush(DordeTorColors.DordeTorExtraLight);

                    outerEllipse.StrokeThickness = 8;
                    minimapCanvas.Children.Add(innerEllipse);
                    Canvas.SetLeft(innerEllipse, buildPoint.X + InnerEllipsePosition.X);
                    Canvas.SetTop(innerEllipse, buildPoint.Y + InnerEllipsePosition.Y);
                    // Z-index 1 keeps the highlight and outer ellipses above the field-of-view
                    // image, which is lowered to 0 after the loop.
                    Panel.SetZIndex(innerEllipse, 1);

                    // Each change of the camera's LookDirection re-aims the field-of-view image.
                    // The subscription goes into the returned set, so disposing it stops the
                    // updates from this build.
                    this.WhenAny(x => x.ViewModel.PerspectiveCamera.LookDirection, minimap => minimap.Sender.ViewModel.PerspectiveCamera)
                        .Subscribe(camera => OnCameraLookDirection(camera, direction, delta))
                        .AddTo(disposables);

                    if (validDirection)
                    {
                        minimapTransformImage = new Image
                        {
                            Source = bitmapFieldOfView,
                            RenderTransform = rotateTransform,
                            RenderTransformOrigin = new Point(0.5, 0.5),
                            Width = FieldOfViewSize.Width,
                            Height = FieldOfViewSize.Height,
                            IsHitTestVisible = false
                        };
                        minimapCanvas.Children.Add(minimapTransformImage);
                        Canvas.SetLeft(minimapTransformImage, buildPoint.X - FieldOfViewPosition.X);
                        Canvas.SetTop(minimapTransformImage, buildPoint.Y - FieldOfViewPosition.Y);
                    }
                }
                else
                {
                    // Each lambda captures this iteration's inner ellipse, point and photo, so
                    // every hotspot shows its own highlight on hover and opens its own photo on
                    // click.
                    outerEllipse.MouseEnter += (_, __) => MouseOverHotspot(innerEllipse, buildPoint);
                    outerEllipse.MouseLeave += (_, __) => MouseLeaveHotspot(innerEllipse);
                    outerEllipse.MouseUp += (_, __) => MouseClickUp(photo);
                }

                minimapCanvas.Children.Add(outerEllipse);
                Canvas.SetLeft(outerEllipse, buildPoint.X);
                Canvas.SetTop(outerEllipse, buildPoint.Y);
                Panel.SetZIndex(outerEllipse, 1);
            }

            // Lowered after all ellipses are added so the cone draws beneath the hotspots whatever
            // order the photos came in.
            if (minimapTransformImage != null)
            {
                Panel.SetZIndex(minimapTransformImage, 0);
            }

            // Applies the current camera heading at once instead of waiting for the first
            // LookDirection change.
            OnCameraLookDirection(ViewModel.PerspectiveCamera, direction, delta);

            return disposables;
        }

        /// <summary>
        /// Builds a ray from each of two photos' sheet positions, 5000 units long in its EXIF
        /// direction (0° along +X, 90° along +Y), and intersects the two rays. For example, a photo
        /// at (1000, 2000) with direction 90 gives the end point (1000, 7000). Returns false with
        /// NaN when there are fewer than two 360 photos, fewer than two directions, or no
        /// intersection.
        /// </summary>
        private static bool TryCalculateDeltaFromTrueNorth(IReadOnlyList<Photos> photos, out double delta)
        {
            var photosWith360 = photos.Where(x => x.Items.Any(t => t.Is360)).ToArray();
            delta = double.NaN;
            if (photosWith360.Length < 2)
                return false;

            var (direction1, direction2) = GetValidDirection(photosWith360);

            if (!direction1.HasValue || !direction2.HasValue)
                return false;

            var distanceFromPhoto = 5000;

            var pointStart = new Point(direction1.Value.Photos.RawFrame.X, direction1.Value.Photos.RawFrame.Y);
            var pointEnd = new Point(direction2.Value.Photos.RawFrame.X, direction2.Value.Photos.RawFrame.Y);
            var endPos1 = new Point(
                direction1.Value.Photos.RawFrame.X + (Math.Cos(direction1.Value.Direction * Math.PI / 180) * distanceFromPhoto),
                direction1.Value.Photos.RawFrame.Y + (Math.Sin(direction1.Value.Direction * Math.PI / 180) * distanceFromPhoto)
                );
            var endPos2 = new Point(
                direction2.Value.Photos.RawFrame.X + (Math.Cos(direction2.Value.Direction * Math.PI / 180) * distanceFromPhoto),
                direction2.Value.Photos.RawFrame.Y + (Math.Sin(direction2.Value.Direction * Math.PI / 180) * distanceFromPhoto)
                );

            GeometryHelper.FindIntersection(pointStart, endPos1, pointEnd, endPos2, out var isIntersecting, out var intersectionPoint);
            if (!isIntersecting)
                return false;

            // The angle of the intersection point as seen from the sheet origin, in degrees; an
            // intersection at (100, 100) gives 45.
            delta = Math.Atan2(intersectionPoint.Y, intersectionPoint.X) * (180f / (float)Math.PI);
            return true;
        }

        /// <summary>
        /// Walks the photos in order. The break takes at most one direction per photo, so a
        /// returned pair always comes from two different photos. If only one direction is found,
        /// both results are null.
        /// </summary>
        private static (DirectionWithPhoto? direction1, DirectionWithPhoto? direction2) GetValidDirection(IEnumerable<Photos> photosWith360)
        {
            DirectionWithPhoto? direction1 = null;
            foreach (var photo in photosWith360)
            {
                foreach (var subPhoto in photo.Items.Where(x => x.Is360))
                {
                    var (_, _, _, direction) = ImageExifData.GetGPSCoordinates(subPhoto.ImagePath);
                    if (!double.IsNaN(direction))
                    {
                        if (direction1.HasValue)
                            return (direction1, new DirectionWithPhoto(direction, photo));
                        direction1 = new DirectionWithPhoto(direction, photo);
                        break;
                    }
                }
            }

            return (null, null);
        }

        private static Ellipse BuildOuterEllipse(string title)
        {
            return new Ellipse
            {
                Stroke = new SolidColorBrush(DordeTorColors.DordeTor),
                StrokeThickness = 3,
                Fill = Brushes.Transparent,
                HorizontalAlignment = HorizontalAlignment.Left,
                VerticalAlignment = VerticalAlignment.Center,
                Width = EllipseSize.Width,
                Height = EllipseSize.Height,
                ToolTip = title
            };
        }
        /// <summary>
        /// The side vector Up × Look is measured with Atan2(X, Y) and mapped to (0, 2π]. For
        /// example, Up (0,0,1) and Look (0,1,0) give (-1,0,0), so -π/2 becomes 3π/2, which is 270°.
        /// The delta and the EXIF direction are then added on.
        /// </summary>
        private void OnCameraLookDirection(PerspectiveCamera camera, double direction, double delta)
        {
            if (double.IsNaN(direction) || camera == null)
                return;

            var u = camera.LookDirection;
            var v = Vector3D.CrossProduct(camera.UpDirection, u);
            var atan2 = Math.Atan2(v.X, v.Y);
            // Zero maps to 2π, which is 360°, a rotation that looks the same as 0.
            var angle = atan2 > 0 ? atan2 : (Math.PI * 2) + atan2;
            var finalAngle = ((angle * 360) / (Math.PI * 2)) + delta + direction;

            rotateTransform.Angle = finalAngle;
        }

        /// <summary>
        /// Rebuilds the choice list from the clicked annotation's 360 items only, newest
        /// UserCreatedDate first. It selects the given item, or the first one (null if the list is
        /// empty), and clears the cone rotation.
        /// </summary>
        private void SetPhotos(Photos photo, PhotoItemViewModel viewModel)
        {
            ViewModel.PhotoCollection = new ObservableCollection<PhotoItemViewModel>(photo.Items
                .Where(y => y.Is360)
                .Select(x => new PhotoItemViewModel(x, ViewModel.Application))
                .OrderByDescending(x => x.ImageItem.UserCreatedDate));
            ViewModel.SelectedPhotoViewModel = viewModel ?? ViewModel.PhotoCollection.FirstOrDefault();
            rotateTransform.Angle = 0;
        }

        private void MouseClickUp(Photos photo)
        {
            // No version is passed, so SetPhotos selects the first version of the clicked spot's
            // items.
            SetPhotos(photo, null);
        }

        /// <summary>
        /// The inner ellipse is not hit-testable, so adding it under the cursor does not take the
        /// mouse from the outer ellipse and set off this leave handler.
        /// </summary>
        private void MouseLeaveHotspot(Ellipse innerEllipse)
        {
            minimapCanvas.Children.Remove(innerEllipse);
        }

        private void MouseOverHotspot(Ellipse innerEllipse, Point point)
        {
            minimapCanvas.Children.Add(innerEllipse);
            Canvas.SetLeft(innerEllipse, point.X + InnerEllipsePosition.X);
            Canvas.SetTop(innerEllipse, point.Y + InnerEllipsePosition.Y);
        }

        /// <summary>
        /// Scales the annotation's raw sheet coordinates to the displayed image size and moves the
        /// pin back by a quarter of the ellipse. For example, X 500 on a 2000-wide sheet shown at
        /// 400 gives 100 − 9 = 91.
        /// </summary>
        private static Point PointFromAnnotation(Annotation annotation, Size scale, Ellipse ellipse)
        {
            var pinX = annotation.RawFrame.X / annotation.Sheet.Width * scale.Width - (ellipse.Width / 4);
            var pinY = annotation.RawFrame.Y / annotation.Sheet.Height * scale.Height - (ellipse.Height / 4);
            return new Point(pinX, pinY);
        }

        private void ToggleMinimapExpander()
        {
            if (isAnimatingMinimap)
                return;

            isAnimatingMinimap = true;

            const double animationDuration = 200;
            var duration = new Duration(TimeSpan.FromMilliseconds(animationDuration));

            var iconRotation = new RotateTransform();
            // One unit below the first row's height is the collapsed height; a height at or below
            // it counts as collapsed.
            var expandMediumValue = minimapListGrid.RowDefinitions.First().ActualHeight - 1;

            var easingFunction = new PowerEase
            {
                EasingMode = EasingMode.EaseOut
            };

            modalExpanderButton.RenderTransform = iconRotation;
            modalExpanderButton.RenderTransformOrigin = new Point(0.5, 0.5);

            DoubleAnimation icon;
            DoubleAnimation gridHeight;

            // An unset (NaN) Height fails this comparison, so the collapse branch runs. After an
            // animation the held end value is read back through Height.
            if (minimapListGrid.Height <= expandMediumValue)
            {
                var gridHeightActualMax = minimapListGrid.ActualHeight;
                // Expands to the current rendered height plus 44. For example, with a first row of
                // 40 the grid goes from 39 to 83.
                gridHeightActualMax += 44;

                icon = new DoubleAnimation(0, -90, duration)
                {
                    EasingFunction = easingFunction
                };
                gridHeight = new DoubleAnimation(expandMediumValue, gridHeightActualMax, duration)
                {
                    EasingFunction = easingFunction
                };
            }
            else
            {
                icon = new DoubleAnimation(-90, 0, duration)
                {
                    EasingFunction = easingFunction
                };
                gridHeight = new DoubleAnimation(minimapListGrid.ActualHeight, expandMediumValue, duration)
                {
                    EasingFunction = easingFunction
                };
            }

            // Only the grid animation's completion clears the guard; the icon animation has the
            // same duration.
            gridHeight.Events().Completed
                .Take(1)
                .Subscribe(() => isAnimatingMinimap = false);

            minimapListGrid.BeginAnimationEx(HeightProperty, gridHeight, HandoffBehavior.Compose);
            iconRotation.BeginAnimationEx(RotateTransform.AngleProperty, icon, HandoffBehavior.Compose);
        }
    }
}
