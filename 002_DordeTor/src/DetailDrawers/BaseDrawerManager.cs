using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.DetailDrawers.DetailEventArgs;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Collaboration.Photos.Services;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Properties;
using DordeTor.Library.Services;
using DordeTor.Library.Utils;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Toasts;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.DetailDrawers
{
    // ReSharper disable once InconsistentNaming
    public class BaseDrawerManager : ReactiveObject, IDisposable
    {
        protected readonly Panel drawerContainer;
        protected readonly IContainerWindow window;
        protected readonly Project project;
        protected readonly IToastManager toastManager;

        /// <summary>
        /// True while any child remains, including drawers still playing their close animation.
        /// </summary>
        public bool HasOpenDrawer => drawerContainer.Children.Count > 0;

        public bool CloseInProgress { get; private set; }
        protected readonly CompositeDisposable disposables = new CompositeDisposable();

        public BaseDrawerManager(Panel drawerContainer, IContainerWindow window, Project project)
        {
            Argument.NotNull(window, nameof(window));
            // The toast manager is read from the window here, so a window without one is rejected
            // up front.
            Argument.NotNull(window.ToastManager, nameof(toastManager));

            this.drawerContainer = drawerContainer;
            this.window = window;
            this.project = project;
            toastManager = window.ToastManager;
        }

        public virtual void AddDrawer(IDetailDrawer drawerToAdd,
            bool forceOpenDrawer = false,
            bool dedepulicateIdenticalTypedDrawer = false)
        {
            // With deduplication on, a drawer of the same runtime type as the current one is
            // dropped rather than stacked a second time.
            if (dedepulicateIdenticalTypedDrawer && HasOpenDrawer)
            {
                var currentDrawer = CurrentlyOpenDrawer();
                if (currentDrawer?.GetType() == drawerToAdd.GetType())
                {
                    return; // drawer is the same type as the existing drawer
                }
            }

            drawerContainer.Children.Add((UIElement)drawerToAdd);
            this.RaisePropertyChanged(nameof(HasOpenDrawer));

            // Redraw is queued on the main thread scheduler after the drawer is added to the
            // panel.
            RxApp.MainThreadScheduler.Invoke(() => ((UIElement)drawerToAdd).InvalidateVisual());

            // Once the new drawer finishes opening, every drawer beneath it is closed; the handler
            // unsubscribes itself so this happens only once.
            drawerToAdd.Drawer.OpenCompleted += OpenCompleted;

            void OpenCompleted(object sender, EventArgs args)
            {
                drawerToAdd.Drawer.OpenCompleted -= OpenCompleted;
                CloseAll(drawerToAdd);
            }

            drawerToAdd.Drawer.CloseClicked +=
                (sender, args) => { CloseAll(); };

            // When a drawer is already fully open, the new one appears without its open animation.
            if (HasOpenDrawer && GetLastFullyOpenDrawerIndex() > -1)
            {
                drawerToAdd.Drawer.ShowOpenAnimation = false;
            }

            // Non-short-circuit OR; the drawer opens if it auto-opens or the caller forces it.
            drawerToAdd.ViewModelBase.IsOpen =
                drawerToAdd.ViewModelBase.AutoOpenDetailDrawer | forceOpenDrawer;
        }

        public virtual void StackDrawer(IDetailDrawer drawerToStack)
        {
            // With an empty panel the drawer is added as a plain drawer instead, with no back
            // button and no back handler.
            if (drawerContainer.Children.Count > 0) // Don't stack if the drawers are empty, it's possible for animation to still be running
            {
                drawerContainer.Children.Add((UIElement)drawerToStack);
                this.RaisePropertyChanged(nameof(HasOpenDrawer));

                drawerToStack.Drawer.BackButtonVisibility = Visibility.Visible;
                drawerToStack.Drawer.CloseClicked +=
                    (sender, args) => { CloseAll(); };

                drawerToStack.Drawer.BackClicked += (_, __) => CloseTopDrawer();
                // Unlike AddDrawer, a stacked drawer is always opened and the drawers beneath it
                // are not closed.
                drawerToStack.ViewModelBase.IsOpen = true;
            }
            else
            {
                AddDrawer(drawerToStack);
            }
        }

        public UIElement CurrentlyOpenDrawer()
        {
            // Prefers the last fully opened drawer; falls back to the last added one; null when
            // the panel is empty.
            var index = GetLastFullyOpenDrawerIndexOrLastAdded();
            return index < 0 ? null : drawerContainer.Children[index];
        }

        public void ToggleDrawer(IDetailDrawer drawer)
        {
            if (drawer.ViewModelBase.IsOpen)
            {
                CloseAll();
            }
            else
            {
                AddDrawer(drawer, forceOpenDrawer: true);
            }
        }

        /// <summary>
        /// Closes only the first drawer of type T, immediately and without animation; returns false
        /// when none is present.
        /// </summary>
        public virtual bool CloseDrawer<T>() where T : UIElement, IDetailDrawer
        {
            // ReSharper disable once PossibleNullReferenceException
            var containerToClose = drawerContainer.Children.OfType<T>().FirstOrDefault();
            if (containerToClose != null)
            {
                CloseDrawer(containerToClose);
                return true;
            }

            return false;
        }

        public virtual void CloseDrawer(IDetailDrawer drawerToClose)
        {
            // Drawers not in the panel are ignored, so a repeated close does nothing.
            if (drawerContainer.Children.OfType<IDetailDrawer>().Contains(drawerToClose))
            {
                drawerContainer.Children.Remove((UIElement)drawerToClose);
                this.RaisePropertyChanged(nameof(HasOpenDrawer));

                drawerToClose.Drawer.Closed();
                drawerToClose.Drawer.IsOpen = false;
            }
        }


        /// <summary>
        /// Closes all drawers.
        /// </summary>
        /// <param name="except"> Optional. The drawer specified won't close if it's passed, and all(if any) drawers above it will close </param>
        public virtual void CloseAll(IDetailDrawer except = null, bool disregardDrawerAnimationStatus = false)
        {
            if (drawerContainer.Children.Count <= 0)
            {
                return;
            }

            // A single drawer that is passed as the exception stays open, so nothing needs to be
            // done.
            if (drawerContainer.Children.Count == 1 && except != null)
            {
                return;
            }

            // Only drawers up to the last fully opened one are closed unless animation status is
            // disregarded; drawers still opening above it are left alone. Example: three drawers,
            // only index 1 fully open, gives a count of 2, so indices 0 and 1 are handled.
            var drawersNotClosed =
                disregardDrawerAnimationStatus
                    ? drawerContainer.Children.Count
                    : GetLastFullyOpenDrawerIndex() + 1;

            RemoveDrawersRange(0, drawersNotClosed, except);

            this.RaisePropertyChanged(nameof(HasOpenDrawer));
        }

        /// <summary>
        /// To be called when the device's back button is clicked to close the drawer on top and animate it open
        /// </summary>
        public virtual void CloseTopDrawer()
        {
            // With an empty panel the index is -1; the indexer then throws, the error is caught
            // and nothing is closed.
            var index = GetLastFullyOpenDrawerIndexOrLastAdded();
            RemoveDrawersRange(index, 1);
        }

        /// <summary>
        /// Closes all top-level drawers (highest z-index), animates bottom-most drawer open
        /// </summary>
        public virtual void PopAllDrawersExceptBottom()
        {
            var index = GetLastFullyOpenDrawerIndexOrLastAdded();
            if (index >= 1)
            {
                // Removes from index 1 to the end, keeping only the bottom drawer; nothing happens
                // when only the bottom drawer is fully open or present.
                RemoveDrawersRange(1, drawerContainer.Children.Count - 1);
            }
        }

        // ReSharper disable once CyclomaticComplexity
        // ReSharper disable once MethodTooLong
        /// <summary>
        /// Removes drawers within a given range, closing them with animation
        /// </summary>
        /// <param name="startIndex">Starting drawer index to close, [startIndex, ...)</param>
        /// <param name="count">Count of drawers not to close above the startIndex, start[index, ...(count)]</param>
        /// <param name="except">Optional. A drawer not to close if passed</param>
        private void RemoveDrawersRange(int startIndex, int count, IDetailDrawer except = null)
        {
            var i = startIndex;
            var index = i + count;

            // Every drawer in the range but the last is removed at once; the last one closes with
            // animation and is removed when the animation ends.
            while (i < index)
            {
                IDetailDrawer drawer = null;

                try
                {
                    // Casting or indexing past the end yields null here, and that slot is skipped.
                    drawer = (IDetailDrawer)drawerContainer.Children[i];
                }
                catch (Exception)
                {
                    // This is likely from index out of range
                }

                if (drawer == null)
                {
                    i++;
                    continue;
                }

                if (drawer == except)
                {
                    // It's possible the CloseAll function was called twice
                    // in a row before the listener event for CloseAnimationCompleted is fired.
                    // This means a drawer would not be removed from the child
                    // list. Above condition ensures that the same
                    // drawer is not being recorded for removal twice
                    i++;
                    continue;
                }

                drawer.Drawer.IsOpen = false; // close drawer and animate

                i++;

                // For the last drawer in the range, CloseInProgress stays true until its close
                // animation finishes.
                if (i == index)
                {
                    // Close up animation has to be animated separately due to only one drawer remaining
                    CloseInProgress = true;
                    drawer.Drawer.CloseAnimationCompleted += (sender, args) =>
                    {
                        drawerContainer.Children.Remove((UIElement)drawer);
                        this.RaisePropertyChanged(nameof(HasOpenDrawer));
                        CloseInProgress = false;
                        drawer.Drawer.Closed();
                    };
                }
                else
                {
                    // Removal shifts later children down one slot, so i is moved back and the end
                    // of the range is pulled in by one to keep visiting the same drawers.
                    drawerContainer.Children.Remove((UIElement)drawer);

                    // correct index positioning after removal
                    i--;
                    index--;

                    drawer.Drawer.Closed();
                }
            }
        }

        /// <summary>
        /// Closes all drawers without animation
        /// </summary>
        /// <remarks>
        /// NOTE: The code uses a copied list to find what drawers were displayed more precisely after the operation
        /// </remarks>
        public virtual void CloseAllNoAnimation()
        {
            // NOTE: Must copy list because .Children list deletion will trigger
            // additional calls to `IsOpen = false;` which will cause an invalid operation
            var drawersToBeClosed = new List<IDetailDrawer>();
            // Each drawer is notified of closing while it is still in the panel, before the panel
            // is cleared.
            foreach (IDetailDrawer drawer in drawerContainer.Children)
            {
                drawer.Drawer.Closed();
                drawersToBeClosed.Add(drawer);
            }

            // IsOpen is cleared only after every child is removed, so any callbacks it fires
            // cannot change the collection during enumeration.
            drawerContainer.Children.RemoveRange(0, drawerContainer.Children.Count);

            foreach (IDetailDrawer drawer in drawersToBeClosed)
            {
                drawer.Drawer.IsOpen = false;
            }

            this.RaisePropertyChanged(nameof(HasOpenDrawer));
        }

        /// <summary>
        /// Returns index of the last fully open drawer 
        /// </summary>
        /// <remarks>This index is an important piece of function calculations</remarks>
        /// <returns>Drawer index if OpenAnimationComplete is true</returns>
        internal int GetLastFullyOpenDrawerIndex()
        {
            // -1 means no drawer has finished its open animation, including when the panel is
            // empty.
            var lastFullyOpenDrawerIndex = -1;
            for (var i = 0; i < drawerContainer.Children.Count; i++)
            {
                var drawer = (IDetailDrawer)drawerContainer.Children[i];
                if (drawer.Drawer.OpenAnimationCompleted)
                {
                    lastFullyOpenDrawerIndex = i;
                }
            }

            return lastFullyOpenDrawerIndex;
        }

        /// <summary>
        /// Returns index of the last fully open drawer or the latest added drawer (if any).
        /// This function is used to determine the drawer to close via backbutton(but not limited to)
        /// </summary>
        /// <remarks>NOTE: This should not be used for checking if there are any drawers open</remarks>
        /// <returns></returns>
        internal int GetLastFullyOpenDrawerIndexOrLastAdded()
        {
            var lastFullyOpenDrawerIndex = GetLastFullyOpenDrawerIndex();
            // When nothing is fully open, the last added drawer is used; this gives -1 for an
            // empty panel.
            return
                lastFullyOpenDrawerIndex <= -1
                    ? drawerContainer.Children.Count - 1
                    : lastFullyOpenDrawerIndex;
        }

        public void OnAddPhotos(IDetailDrawer drawer,
            FromApplicationLocation photoLocation, PhotoAddRequestedEventArgs args, Sheet sheet, IApplication application, ApplicationArea area, ISettings settings,
            ITimeService timeService,
            ICameraService cameraService)
        {
            if (args == null)
            {
                // With no incoming request, the user captures or picks photos here instead.
                var (photoFile, imageOrigin, tags) =
                FilePickerUtils.CaptureOrPickPhotos(application, project, settings,
                    timeService, cameraService, photoLocation);
                // A null or empty file list counts as cancelled and raises the cancel event
                // instead of adding photos.
                if (photoFile != null && photoFile.Length > 0)
                {
                    // Send event that simulates the event from other drawers, sharing the code for uploading.
                    args = new PhotoAddRequestedEventArgs(photoFile, imageOrigin, tags);
                }
                else
                {
                    // Cancelled, report analytics
                    application.Events.PhotosCreateCancelled.Fire(new PhotosCancelledEventArgs(area,
                        imageOrigin));
                }
            }

            // Drawers that are not photo-aware ignore the request.
            if (args != null)
            {
                (drawer as IPhotoAwareDetailDrawer)?.AddPhotos(args.FileList, args.ImageOrigin, args.Tags);
            }
        }

        protected void ShowToast(Toast toast)
        {
            toastManager?.ShowToast(toast);
        }

        public virtual void Dispose()
        {
            disposables.Dispose();
        }
    }
}
