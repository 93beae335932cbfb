/*
 * Shows an equirectangular panorama by texturing a 3D sphere and pointing a perspective camera at
 * it from the inside. SetImage fades the current texture, loads the new image on a worker thread,
 * and then swaps the sphere's texture on the dispatcher. Dragging with the left button turns the
 * view through two angles, theta (wrapping at 360) and phi (clamped just inside 0 and 180), which
 * are converted into the camera's look direction. The wheel and the ZoomIn and ZoomOut commands
 * change the field of view, clamped to 20–140 degrees.
 */
using System;
using System.Reactive;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using System.Windows.Threading;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Utils.Exif;
using DordeTor.Utils;
using ReactiveUI;

namespace DordeTor.Feature.Collaboration.Photos.Equirectangular
{
    /// <summary>
    /// Fixes the generic view base to this view model and view so the XAML partial class below can
    /// derive from a non-generic type.
    /// </summary>
    public class PanoViewBase : DordeTor.Windows.ViewForUserControl<
        PhotoGalleryViewModel, PanoView>
    {
        // This purposefully left blank.
    }

    public partial class PanoView : PanoViewBase
    {
        /// <summary>
        /// One sphere mesh is built once and reused for every image, and only its material changes.
        /// </summary>
        private readonly MeshGeometry3D sphereMesh = GeometryHelper.CreateSphereMesh(40, 20, 10);
        private ImageBrush? panoImageBrush;
        /// <summary>
        /// Counts load requests so that a slow load finishing after a newer SetImage is discarded.
        /// </summary>
        private int imageRequestId;
        private Point lastPosition;
        private bool IsMouseInteracting;
        private double phi = 90;
        private double theta = 180;

        /// <summary>
        /// Divisor for pixels-to-degrees: 10 × 90 / FieldOfView. At 90° a 100-pixel drag turns 10°,
        /// and at 45° it turns 5°, so zoomed-in views move more finely.
        /// </summary>
        private double MoveSpeed => 10 * (1 / (this.perspectiveCamera.FieldOfView / 90));

        public DordeTorEvent<bool> IsUserInteracting { get; }

        public ReactiveCommand<Unit, Unit> ZoomIn { get; }

        public ReactiveCommand<Unit, Unit> ZoomOut { get; }

        public PanoView()
        {
            this.IsUserInteracting = new DordeTorEvent<bool>();
            this.InitializeComponent();
            this.ZoomIn = ReactiveCommandEx.Create(() =>
            {
                this.perspectiveCamera.FieldOfView -= 10;
                this.LimitZoomLevels();
            });
            this.ZoomOut = ReactiveCommandEx.Create(() =>
            {
                this.perspectiveCamera.FieldOfView += 10;
                this.LimitZoomLevels();
            });
        }

        public void SetImage(string imageLocation)
        {
            this.ImageChanged(imageLocation);
        }

        private void ImageChanged(string imageUri)
        {
            // Dims the current image to 25% opacity while the new one loads.
            var fade = new DoubleAnimation(1, 0.25, new Duration(TimeSpan.FromSeconds(0.25)));
            this.panoImageBrush?.BeginAnimation(Brush.OpacityProperty, fade);

            var loadImageTask = Task.Run(() => ImageLoader.LoadPanoImage(imageUri));
            // The id is captured on the calling thread before the load is awaited. Two quick calls
            // produce ids 1 and 2, and the result of request 1 is dropped because the counter has
            // already reached 2.
            var request = ++this.imageRequestId;

            _ = this.Dispatcher.InvokeAsync(async() =>
            {
                var (panoImageSource, pixelInfo) = await loadImageTask;
                if (request != this.imageRequestId)
                {
                    return;
                }

                this.panoImageBrush = new ImageBrush(panoImageSource);

                // A picture that is not a full 360 panorama opens at the angles supplied by its
                // pixel info, and 360 panoramas or images without pixel info reset to theta 180
                // and phi 90.
                if (pixelInfo is not null && !pixelInfo.Is360Pano)
                {
                    this.theta = pixelInfo.InitialTheta;
                    this.phi = pixelInfo.InitialPhi;
                }
                else
                {
                    this.theta = 180;
                    this.phi = 90;
                }

                this.perspectiveCamera.LookDirection =
                    GeometryHelper.GetNormal(GeometryHelper.Deg2Rad(this.theta), GeometryHelper.Deg2Rad(this.phi));

                var image = new ModelVisual3D()
                {
                    Content = new GeometryModel3D(
                        this.sphereMesh,
                        new DiffuseMaterial(this.panoImageBrush)),
                };

                // Clearing the visual first keeps exactly one textured sphere in the scene.
                this.panoImage.Children.Clear();
                this.panoImage.Children.Add(image);

                fade = new DoubleAnimation(0.25, 1, new Duration(TimeSpan.FromSeconds(0.25)));
                this.panoImageBrush.BeginAnimation(Brush.OpacityProperty, fade);
            }, DispatcherPriority.Background);
        }

        private void OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton != MouseButton.Left)
            {
                return;
            }

            // Capturing the mouse keeps move events arriving while the drag leaves the viewport.
            _ = this.viewPort3d.CaptureMouse();
            this.IsMouseInteracting = true;
            this.IsUserInteracting.Fire(true);
            this.Cursor = Cursors.None; // Hide the cursor

            this.lastPosition = e.GetPosition(this.viewPort3d); // get current mouse position as origin
        }

        private void OnMouseMouse(object sender, MouseEventArgs e)
        {
            if (!this.IsMouseInteracting)
            {
                return;
            }

            var mousePos = e.GetPosition(this.viewPort3d);
            var moveX = mousePos.X - this.lastPosition.X;
            var moveY = mousePos.Y - this.lastPosition.Y;

            // Dragging right lowers theta and dragging down lowers phi, each by pixels divided by
            // MoveSpeed.
            this.theta -= moveX / this.MoveSpeed;
            this.phi -= moveY / this.MoveSpeed;

            this.ValidateAngles();

            this.perspectiveCamera.LookDirection =
                GeometryHelper.GetNormal(GeometryHelper.Deg2Rad(this.theta), GeometryHelper.Deg2Rad(this.phi));

            // Each move is measured from the previous event, not from the drag origin.
            this.lastPosition = mousePos;
        }

        /// <summary>
        /// Ends the interaction for any button release, not only the left one.
        /// </summary>
        private void OnMouseUp(object sender, MouseButtonEventArgs e)
        {
            this.EndInteraction();
            this.viewPort3d.ReleaseMouseCapture();
        }

        private void EndInteraction()
        {
            this.IsMouseInteracting = false;
            this.IsUserInteracting.Fire(false);
            this.Cursor = Cursors.Arrow; // revert cursor

            this.lastPosition = default; // delete position for next time
        }

        private void OnMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // A standard wheel notch of 120 narrows the field of view by 1.2 degrees.
            this.perspectiveCamera.FieldOfView -= e.Delta / 100d;
            this.LimitZoomLevels();
        }

        private void LimitZoomLevels()
        {
            if (this.perspectiveCamera.FieldOfView < 20)
            {
                this.perspectiveCamera.FieldOfView = 20;
            }
            else if (this.perspectiveCamera.FieldOfView > 140)
            {
                this.perspectiveCamera.FieldOfView = 140;
            }
        }

        /// <summary>
        /// Theta is wrapped by one 360 step, which covers the small per-event changes from
        /// dragging. Phi is kept between 0.01 and 179.99 so the camera never points exactly along
        /// the vertical axis.
        /// </summary>
        private void ValidateAngles()
        {
            if (this.theta < 0)
            {
                this.theta += 360;
            }
            else if (this.theta > 360)
            {
                this.theta -= 360;
            }

            if (this.phi < 0.01)
            {
                this.phi = 0.01;
            }
            else if (this.phi > 179.99)
            {
                this.phi = 179.99;
            }
        }
    }
}
