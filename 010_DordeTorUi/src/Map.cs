/*
 * Extends the Bing Maps WPF map with zoom buttons from the template, a lower zoom bound, an event
 * that reports zoom direction, and explicit teardown of references the base control keeps. Zoom
 * tracking spans three view events: TargetViewChanged records that a zoom started and its
 * direction, ViewChangeEnd raises MapZoomChanged once and clears the flag, and ViewChangeOnFrame
 * clamps each animation frame to MinimumZoomLevel. Credentials are rebuilt from BingMapsKey
 * whenever the key is set or the control gets a new visual parent. Dispose unhooks the handlers
 * and then uses reflection to detach animation-driver listeners and drop queued configuration
 * requests whose callbacks point into this map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Maps.MapControl.WPF;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor.Ui {
    public class Map : Microsoft.Maps.MapControl.WPF.Map, IDisposable {
        #region Variables

        /// <summary>
        /// Only a call with isDisposing true does the cleanup, and only the first such call; calls
        /// from the finalizer path return before the flag is set.
        /// </summary>
        private bool disposed;
        /// <summary>
        /// Starts at 0, so no clamping happens until MinimumZoomLevel is assigned.
        /// </summary>
        private double minimumZoomLevel;

        private string bingMapsKey;
        /// <summary>
        /// Registered as an attached property with default Visible; it has no change callback, so
        /// this class runs no code when it changes.
        /// </summary>
        public static readonly DependencyProperty ZoomButtonsVisibilityProperty =
            DependencyProperty.RegisterAttached ( "ZoomButtonsVisibility", typeof(Visibility), typeof(Map), new PropertyMetadata ( Visibility.Visible ) );

        #endregion

        #region Properties

        private Button ZoomIn { get; set; }

        private Button ZoomOut { get; set; }

        private MarginStackPanel ZoomButtons { get; set; }

        /// <summary>
        /// The setter rebuilds the credentials provider right away; the getter is private, so the
        /// key cannot be read back from outside.
        /// </summary>
        public string BingMapsKey {
            private get => bingMapsKey;
            set {
                bingMapsKey=value;
                RefreshProvider ();
            }
        }

        /// <summary>
        /// Raising the bound above the current zoom snaps the map up to it, e.g. zoom 3 and a new
        /// minimum of 5 gives zoom 5; lowering the bound leaves the zoom as it is.
        /// </summary>
        public double MinimumZoomLevel {
            get => minimumZoomLevel;
            set {
                minimumZoomLevel=value;
                if ( ZoomLevel<minimumZoomLevel ) {
                    ZoomLevel=minimumZoomLevel;
                }
            }
        }

        /// <summary>
        /// IsMapZooming and ZoomType are shared between TargetViewChanged and ViewChangeEnd and
        /// carry one zoom from its start to its end.
        /// </summary>
        private bool IsMapZooming { get; set; }

        private ZoomType ZoomType { get; set; }

        #endregion

        #region Constructors

        static Map () {
            DefaultStyleKeyProperty.OverrideMetadata ( typeof(Map), new FrameworkPropertyMetadata ( typeof(Map) ) );
        }

        public Map () {
            TargetViewChanged += PhotoMap_TargetViewChanged;
            ViewChangeEnd += PhotoMap_ViewChangeEnd;
            ViewChangeOnFrame += PhotoMap_ViewChangeOnFrame;
            MouseDoubleClick += PhotoMap_DoubleClick;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The template must provide PART_ZoomIn and PART_ZoomOut as Buttons, because Click is
        /// subscribed without a null check. PART_ZoomButtons is cast to MarginStackPanel but may be
        /// absent, since the double-click handler tolerates null.
        /// </summary>
        public override void OnApplyTemplate () {
            base.OnApplyTemplate ();

            ZoomIn=(Button)GetTemplateChild ( "PART_ZoomIn" );
            ZoomOut=(Button)GetTemplateChild ( "PART_ZoomOut" );
            ZoomButtons=(MarginStackPanel)GetTemplateChild ( "PART_ZoomButtons" );

            ZoomIn.Click+=ZoomIn_Click;
            ZoomOut.Click+=ZoomOut_Click;
        }

        protected override void Dispose ( bool isDisposing ) {
            if ( disposed )
                return;

            if ( !isDisposing )
                return;

            disposed=true; // Prevent calling dispose more than once.

            try {
                // Handlers are detached before base.Dispose so no event reaches this instance
                // while the base control tears down.
                TargetViewChanged-=PhotoMap_TargetViewChanged;
                ViewChangeEnd-=PhotoMap_ViewChangeEnd;
                ViewChangeOnFrame-=PhotoMap_ViewChangeOnFrame;
                MouseDoubleClick-=PhotoMap_DoubleClick;

                if ( ZoomIn!=null ) {
                    ZoomIn.Click-=ZoomIn_Click;
                }

                if ( ZoomOut!=null ) {
                    ZoomOut.Click-=ZoomOut_Click;
                }

                // The finally block makes sure the reflection cleanup runs even when base.Dispose
                // throws; a NullReferenceException from either step is then caught by the outer
                // handler.
                try {
                    base.Dispose ( isDisposing );
                } finally {
                    MicrosoftMapHacks.RemoveConfigurationReferences ( this );
                    MicrosoftMapHacks.RemoveAnimationDriverEvents ( this );
                }
            } catch ( NullReferenceException ) {
                // this exception is expected. this weird stuff is happening within v3.0.0.65 of the assembly.
            }
        }

        #endregion

        #region Event handlers

        private void PhotoMap_TargetViewChanged ( object sender, MapEventArgs args ) {
            // Only the first target change of a zoom records the direction; later changes during
            // the same animation don't flip it. Pans that leave the target zoom equal are ignored.
            // Example: zoom 10 with target 12 gives ZoomType.In.
            if ( IsMapZooming==false && TargetZoomLevel!=ZoomLevel ) {
                IsMapZooming=true;
                ZoomType=TargetZoomLevel>ZoomLevel ? ZoomType.In : ZoomType.Out;
            }
        }

        private void PhotoMap_ViewChangeEnd ( object sender, MapEventArgs args ) {
            // Raised once per tracked zoom, with a null sender, so subscribers can rely only on
            // the ZoomType argument.
            if ( IsMapZooming ) {
                IsMapZooming=false;
                MapZoomChanged?.Invoke ( null, ZoomType );
            }
        }

        private void PhotoMap_ViewChangeOnFrame ( object sender, MapEventArgs args ) {
            // Runs on every animation frame, so a zoom-out animation stops at the bound instead of
            // only being corrected at the end.
            if ( ZoomLevel<MinimumZoomLevel ) {
                ZoomLevel=MinimumZoomLevel;
            }
        }

        /// <summary>
        /// The event is raised before the view change starts, while ZoomOut_Click raises it after.
        /// SetView keeps the center and adds one level, e.g. 5.4 becomes 6.4, and UpdateLayout
        /// forces a synchronous layout pass.
        /// </summary>
        private void ZoomIn_Click ( object sender, RoutedEventArgs args ) {
            MapZoomChanged?.Invoke ( null, ZoomType.In );
            SetView ( Center, ZoomLevel+1 );
            UpdateLayout ();
        }

        private void ZoomOut_Click ( object sender, RoutedEventArgs args ) {
            // Going below MinimumZoomLevel here is corrected frame by frame by
            // PhotoMap_ViewChangeOnFrame.
            SetView ( Center, ZoomLevel-1 );
            MapZoomChanged?.Invoke ( null, ZoomType.Out );
            UpdateLayout ();
        }

        private void PhotoMap_DoubleClick ( object sender, System.Windows.Input.MouseButtonEventArgs args ) {
            // When the template has no PART_ZoomButtons, the ?? false lets the map handle the
            // double click as usual.
            if ( ZoomButtons?.IsMouseOver ?? false ) {
                args.Handled=true; // prevents the map from zooming in when we double click on the zoom buttons
            }
        }

        #endregion

        #region Other methods

        public Visibility ZoomButtonsVisibility {
            get => (Visibility)GetValue ( ZoomButtonsVisibilityProperty );
            set => SetValue ( ZoomButtonsVisibilityProperty, value );
        }

        /// <summary>
        /// A new provider is created on every call, from whatever key is stored at that moment.
        /// </summary>
        public void RefreshProvider () {
            CredentialsProvider=new ApplicationIdCredentialsProvider ( BingMapsKey );
        }

        /// <summary>
        /// Runs on every parent change, including removal from a parent, so the credentials are
        /// rebuilt each time.
        /// </summary>
        protected override void OnVisualParentChanged ( DependencyObject oldParent ) {
            base.OnVisualParentChanged ( oldParent );
            RefreshProvider ();
        }

        /// <summary>
        /// Raised with a null sender from both the button handlers and the animation tracking.
        /// </summary>
        public event EventHandler<ZoomType> MapZoomChanged;

        #endregion

        /// <summary>
        /// Prevent memory leaks from MicrosoftMap.Map
        /// </summary>
        private static class MicrosoftMapHacks {
            /// <summary>
            /// Reads two private instance fields of MapCore by name; if either name is not found,
            /// GetField returns null and the call throws, which Dispose catches.
            /// </summary>
            public static void RemoveAnimationDriverEvents ( Microsoft.Maps.MapControl.WPF.Map map ) {
                // memory leak hack

                var mapType = typeof(Microsoft.Maps.MapControl.WPF.MapCore);
                var zpad = mapType
                    .GetField ( "_ZoomAndPanAnimationDriver", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField )
                    .GetValue ( map );
                var msad = mapType
                    .GetField ( "_ModeSwitchAnationDriver", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField )
                    .GetValue ( map );

                RemoveAnimationDriverEvent ( zpad );
                RemoveAnimationDriverEvent ( msad );
            }

            /// <summary>
            /// A driver that is null is skipped. A delegate equal to the registered one is rebuilt
            /// from the same target and method, because delegates compare equal by target and
            /// method, so RemoveValueChanged can find and remove the handler.
            /// </summary>
            private static void RemoveAnimationDriverEvent ( object animationDriver ) {
                if ( animationDriver==null )
                    return;

                var type = animationDriver.GetType ();
                var dependencyProperty = (DependencyProperty)type
                    .GetField ( "AnimationProgressProperty", BindingFlags.Static | BindingFlags.Public | BindingFlags.GetField )
                    .GetValue ( animationDriver );

                var animationProgressChanged = type.GetMethod ( "OnAnimationProgressChanged", BindingFlags.NonPublic | BindingFlags.Instance );

                var ep = (EventHandler)Delegate.CreateDelegate ( typeof(EventHandler), animationDriver, animationProgressChanged );

                var dependencyPropertyDescriptor = DependencyPropertyDescriptor
                    .FromProperty ( dependencyProperty, type );
                dependencyPropertyDescriptor.RemoveValueChanged ( animationDriver, ep );
            }

            /// <summary>
            /// Reads a private static field of MapConfiguration, then its requestQueue, whose
            /// Values are taken to be lists of pending requests each holding a Callback delegate.
            /// </summary>
            public static void RemoveConfigurationReferences ( Microsoft.Maps.MapControl.WPF.Map map ) {
                try {
                    // memory leak hacks

                    // `configuration` has private visibility.
                    var configuration = typeof (Microsoft.Maps.MapControl.WPF.Core.MapConfiguration)
                                       .GetField ( "configuration", BindingFlags.Static | BindingFlags.NonPublic )
                                       .GetValue ( null );
                    var requestQueue = GetFieldValue ( configuration, "requestQueue" );
                    var requestQueueValues = (IEnumerable)GetPropertyValue ( requestQueue, "Values" );

                    foreach ( IEnumerable eachList in requestQueueValues ) {
                        // The list is copied first, so calling Remove on eachList does not change
                        // the collection being enumerated.
                        var requests = eachList.OfType<object> ().ToList ();
                        foreach ( var request in requests ) {
                            var callback = GetPropertyValue ( request, "Callback" );
                            // ReSharper disable StringLiteralTypo
                            var callbackTarget = GetPropertyValue ( callback, "Target" );
                            // A reference comparison: a request is dropped when its callback's
                            // target is the map itself.
                            if ( callbackTarget==map ) {
                                ExecuteMethod ( eachList, "Remove", request );
                            } else {
                                // Requests whose callback target sits anywhere in the map's visual
                                // subtree are dropped too.
                                if ( callbackTarget is DependencyObject depObj && HasParentOf ( depObj, map ) ) {
                                    ExecuteMethod ( eachList, "Remove", request );
                                }
                            }
                        }
                    }
                } catch ( Exception e ) {
                    // Any failure is logged and swallowed, so RemoveAnimationDriverEvents still
                    // runs after this in Dispose.
                    Logger.LogError ( "Unable to remove map configuration references ", e );
                }
            }

            /// <summary>
            /// These helpers look only at instance members declared or visible on the runtime type;
            /// a member name that does not exist makes the lookup return null and the call then
            /// throws.
            /// </summary>
            private static object GetFieldValue ( object obj, string fieldName ) {
                var t = obj.GetType ();
                return t.GetField ( fieldName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance ).GetValue ( obj );
            }

            private static object GetPropertyValue ( object obj, string propertyName ) {
                var t = obj.GetType ();
                return t.GetProperty ( propertyName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance ).GetValue ( obj );
            }

            private static object ExecuteMethod ( object obj, string methodName, params object[] parameters ) {
                var t = obj.GetType ();
                return t.GetMethod ( methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance ).Invoke ( obj, parameters );
            }

            /// <summary>
            /// Walks up the visual tree from obj; the start object itself counts as a match, and
            /// reaching the root without meeting parent returns false.
            /// </summary>
            private static bool HasParentOf ( DependencyObject obj, DependencyObject parent ) {
                while ( obj!=null ) {
                    if ( obj==parent ) {
                        return true;
                    }

                    obj=VisualTreeHelper.GetParent ( obj );
                }

                return false;
            }
        }
    }
}
