/*
 * Keeps a window's position, size and state in sync with stored settings. ArrangeWindows restores
 * the main window from the saved rectangle and state, or falls back to a centred default. It then
 * calls Listen, which persists later changes. OffsetFrom copies another window's geometry and
 * shifts it diagonally, snapping back inside the screen when the shift would push it off.
 */
using System;
using System.Drawing;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using DordeTor.Library.Properties;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SystemParameters = System.Windows.SystemParameters;

namespace DordeTor.Windows
{
    public class WindowPositionModel : BaseViewModel
    {
        [Reactive] public WindowState WindowState { get; set; }
        [Reactive] public int Top { get; set; }
        [Reactive] public int Left { get; set; }
        [Reactive] public int Width { get; set; }
        [Reactive] public int Height { get; set; }

        private void Listen()
        {
            // The five property streams are merged and throttled, so a burst of moves or resizes
            // writes the settings once, after the last change has been quiet for the debounce
            // interval.
            this
                .ObservableForProperty(x => x.Left)
                .ToUnit()
                .Merge(this.ObservableForProperty(x => x.Top).ToUnit())
                .Merge(this.ObservableForProperty(x => x.Width).ToUnit())
                .Merge(this.ObservableForProperty(x => x.Height).ToUnit())
                .Merge(this.ObservableForProperty(x => x.WindowState).ToUnit())
                .Throttle(Constants.SettingsChangeDebounce, RxApp.MainThreadScheduler)
                .Subscribe(
                    res =>
                    {
                        bool doSave = false;
                        // Bounds are stored only outside the maximized state, so the saved
                        // rectangle keeps the last normal size to restore to.
                        if (WindowState != WindowState.Maximized)
                        {
                            DordeTorSettings.Default.MainWindowPosition =
                                new Rectangle(Left, Top, Width, Height);
                            doSave = true;
                        }

                        // A minimized state is never saved, so the next start does not open
                        // minimized.
                        if (WindowState != WindowState.Minimized)
                        {
                            // The cast maps by numeric value, so the two WindowState enums must
                            // keep matching member values.
                            System.Windows.WindowState state = (System.Windows.WindowState)WindowState;
                            if (DordeTorSettings.Default.MainWindowState != state)
                            {
                                DordeTorSettings.Default.MainWindowState = state;
                                doSave = true;
                            }
                            else if (DordeTorSettings.Default.SheetWindowState != state)
                            {
                                DordeTorSettings.Default.SheetWindowState = state;
                                doSave = true;
                            }
                        }

                        if (doSave)
                        {
                            DordeTorSettings.Default.Save();
                        }
                    })
                .AddTo(disposables);
        }

        public static void ArrangeWindows(WindowPositionModel window)
        {
            // Forces the normal state first so the size and position set below apply to a restored
            // window.
            if (window.WindowState != WindowState.Normal)
            {
                window.WindowState = WindowState.Normal;
            }

            double screenHeight = SystemParameters.WorkArea.Height;
            double screenWidth = SystemParameters.WorkArea.Width;

            void PositionWindow(Rectangle? storedPosition, System.Windows.WindowState savedWindowState)
            {
                // Compute the window size and move it to its starting position
                if (storedPosition.HasValue && ScreenManager.IsOnScreen(storedPosition.Value))
                {
                    Rectangle storedPos = storedPosition.Value;
                    window.Width = storedPos.Width;
                    window.Height = storedPos.Height;
                    window.Left = storedPos.Left;
                    window.Top = storedPos.Top;
                }
                else
                {
                    // Fallback when nothing is stored or it is off-screen: 75% of the work area,
                    // centred. For a 1920×1080 work area this gives 1440×810 at (240, 135).
                    window.Width = (int)(0.75 * screenWidth);
                    window.Height = (int)(0.75 * screenHeight);
                    window.Left = (int)(0.125 * screenWidth);
                    window.Top = (int)(0.125 * screenHeight);
                }

                // Set window state to maximized?
                if (savedWindowState != System.Windows.WindowState.Normal || 
                    (!storedPosition.HasValue && (int)screenWidth <= 1366 || (int)screenHeight <= 768))
                {
                    // Maximizes when the saved state was not Normal, or when the screen-size test
                    // above holds.
                    window.WindowState = WindowState.Maximized;
                }

                // Finish
                window.Listen();
            }

            PositionWindow(
                DordeTorSettings.Default.MainWindowPosition,
                DordeTorSettings.Default.MainWindowState);
        }
        
        public WindowPositionModel OffsetFrom(WindowPositionModel baseWindow)
        {
            // Get the window's screen
            Rectangle screen = ScreenManager.GetScreenBoundsFromCoordinate(baseWindow.Left, baseWindow.Top);
            // This instance is modified in place and returned, not a new window.
            var newWindow = this;
            
            // Always mirror the base window to use when we need to reset, as well as to know what state to use
            newWindow.Left = baseWindow.Left;
            newWindow.Top = baseWindow.Top;
            newWindow.Height = baseWindow.Height;
            newWindow.Width = baseWindow.Width;
            newWindow.WindowState = baseWindow.WindowState;
            
            // If the base window is maximized, there is nothing else to do
            if (newWindow.WindowState == WindowState.Maximized) return newWindow;
            
            // Otherwise, restore this window if it is minimized, and offset it
            if (newWindow.WindowState == WindowState.Minimized) newWindow.WindowState = WindowState.Normal;
            newWindow.Left += 100;
            newWindow.Top += 100;
            
            // If offsetting puts it outside the bounds of the screen, then kick it back to position 0
            bool fixOffset = false;
            // The bottom limit allows the window to overhang the screen bottom by a quarter of its
            // own height, while the right edge allows no overhang.
            double screenBottom = screen.Top + screen.Height + 0.25 * newWindow.Height;
            double screenEdge = screen.Right;
            // Example: screen top 0, height 1080, window height 800 gives a limit of 1280. A
            // shifted top of 600 reaches 1400, so the window is reset.
            if (newWindow.Top + newWindow.Height >= screenBottom)
            {
                fixOffset = true;
            }

            if (newWindow.Left + newWindow.Width >= screenEdge)
            {
                fixOffset = true;
            }

            if (fixOffset)
            {
                // On reset, the window takes 75% of the base window's screen and sits at that
                // screen's top-left corner.
                newWindow.Width = (int) (0.75 * screen.Width);
                newWindow.Height = (int) (0.75 * screen.Height);
                newWindow.Left = screen.Left;
                newWindow.Top = screen.Top;
            }

            return newWindow;
        }
    }
}
