/*
 * Turns mouse input into WPF touch input. RegisterEvents hooks mouse events on a root element.
 * Each button press creates a static MouseTouchDevice, which follows the pointer and is reported
 * up and deactivated on release, on capture loss or when the mouse leaves. Because the device is
 * static, only one simulated touch is active at a time across every registered root. GetTouchPoint
 * reports the stored position as a 1×1 rectangle, translated into the requested element's
 * coordinates when possible.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Input;
using DordeTor.Library;
using DordeTor.Utils.Loggers;

namespace DordeTor.Utils
{
    public class MouseTouchDevice : TouchDevice
    {
        /// <summary>
        /// Shared by all registered roots; null means no simulated touch is in progress.
        /// </summary>
        private static MouseTouchDevice device;

        public Point Position { get; set; }

        public static void RegisterEvents(FrameworkElement root)
        {
            root.PreviewMouseDown += MouseDown;
            root.PreviewMouseMove += MouseMove;
            root.PreviewMouseUp += MouseUp;

            root.LostMouseCapture += LostMouseCapture;
            root.MouseLeave += MouseLeave;
        }

        public static void MouseDown(object sender, MouseButtonEventArgs e)
        {
            // A press while a touch is still active ends that touch first, so two downs never
            // overlap from this class.
            if (device != null && device.IsActive)
            {
                device.ReportUp();
                device.Deactivate();
                device = null;
            }

            device = new MouseTouchDevice(e.MouseDevice.GetHashCode());

            // Source and position are set before Activate and ReportDown, so the down event
            // carries this press's location.
            device.SetActiveSource(e.MouseDevice.ActiveSource);
            device.Position = e.GetPosition(null);
            device.Activate();
            device.ReportDown();
        }

        private static void MouseMove(object sender, MouseEventArgs e)
        {
            if (device != null && device.IsActive)
            {
                device.Position = e.GetPosition(null);
                device.ReportMove();
            }
        }

        public static void MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Release, capture loss and leaving the element all end the touch through the same
            // path.
            LostMouseCapture(sender, e);
        }

        private static void LostMouseCapture(object sender, MouseEventArgs e)
        {
            // The active check makes a repeated ending harmless, e.g. MouseUp followed by
            // LostMouseCapture reports up only once.
            if (device != null && device.IsActive)
            {
                device.Position = e.GetPosition(null);
                device?.ReportUp();
                device?.Deactivate();
                device = null;
            }
        }

        private static void MouseLeave(object sender, MouseEventArgs e)
        {
            LostMouseCapture(sender, e);
        }

        public MouseTouchDevice(int deviceId)
          : base(deviceId)
        {
            Position = default(Point);
        }

        public override TouchPointCollection GetIntermediateTouchPoints(IInputElement relativeTo)
        {
            // No intermediate points are recorded, so the collection is always empty.
            return new TouchPointCollection();
        }

        // Gets the information reported for a given touch point. 
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0"), SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public override TouchPoint GetTouchPoint(IInputElement relativeTo)
        {
            Point pt = Position;

            if (relativeTo != null)
            {
                try
                {
                    // Maps the root-relative Position into relativeTo's coordinates; if the
                    // source, root or transform is null, the untransformed position is kept.
                    var transform = ActiveSource?.RootVisual?.TransformToDescendant((System.Windows.Media.Visual)relativeTo);
                    pt = transform?.Transform(Position) ?? Position;
                }
                catch (InvalidOperationException e)
                {
                    // TransformToDescendant throws when relativeTo is not under the root visual;
                    // pt then stays root-relative.
                    Logger.LogError("Visual not descendant of current RootVisual. Typically caused by the RootVisual being a Popup.", e);
                }
            }

            Rect rect = new Rect(pt, new Size(1, 1));

            // Every point is reported with TouchAction.Move, whatever phase the device is in.
            return new TouchPoint(this, pt, rect, TouchAction.Move);
        }
    }
}
