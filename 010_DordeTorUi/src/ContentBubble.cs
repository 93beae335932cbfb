/*
 * Shows content in a bubble with an arrow on a template canvas, placed above or below a target
 * element, and fades it in and out as IsOpen changes. Template parts come from OnApplyTemplate and
 * the fade animations are built on Loaded. IsOpen changes made before loading are replayed on
 * Loaded. Layout passes of the bubble or its target call SetPosition, which skips work when
 * nothing it measures has moved. A click that starts and ends on the bubble body closes it, and
 * the finished fade-out collapses the control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace DordeTor.Ui;

public class ContentBubble : ContentControl
{
        public event EventHandler OpenCompleted;
        public event EventHandler CloseCompleted;
        public event EventHandler BubbleClicked;

        private Canvas canvas;
        private Grid root;
        private Path arrow;
        private DoubleAnimationUsingKeyFrames openAnimation;
        private DoubleAnimationUsingKeyFrames closeAnimation;

        /// <summary>
        /// Values from the last SetPosition run. When all four match the new ones, repositioning is
        /// skipped, so layout passes caused by the bubble's own moves settle.
        /// </summary>
        private Point cachedTargetPosition;
        private Size cachedTargetSize;
        private Size cachedSelfSize;
        private Size cachedCanvasSize;
        /// <summary>
        /// Set when the left button goes down over the bubble body. A release over the body counts
        /// as a click only if this is set.
        /// </summary>
        private bool isPressedOnBubble;

        public static readonly DependencyProperty IsOpenProperty =
            DependencyProperty.Register("IsOpen", typeof(bool), typeof(ContentBubble),
                                        new FrameworkPropertyMetadata(false,
                                                                      FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                                                                      OnIsOpenChanged));

        public bool IsOpen
        {
                get => (bool)GetValue(IsOpenProperty);
                set => SetValue(IsOpenProperty, value);
        }

        public static readonly DependencyProperty PlacementProperty =
            DependencyProperty.Register("Placement", typeof(Placement), typeof(ContentBubble),
                                        new FrameworkPropertyMetadata(Placement.Top,
                                                                      FrameworkPropertyMetadataOptions.AffectsMeasure |
                                                                      FrameworkPropertyMetadataOptions.AffectsRender,
                                                                      OnPlacementChanged));

        public Placement Placement
        {
                get => (Placement)GetValue(PlacementProperty);
                set => SetValue(PlacementProperty, value);
        }

        public static readonly DependencyProperty PlacementTargetProperty =
            DependencyProperty.Register("PlacementTarget", typeof(UIElement), typeof(ContentBubble),
                                        new FrameworkPropertyMetadata(null,
                                                                      FrameworkPropertyMetadataOptions.AffectsMeasure |
                                                                      FrameworkPropertyMetadataOptions.AffectsArrange |
                                                                      FrameworkPropertyMetadataOptions.AffectsRender,
                                                                      OnPlacementTargetChanged));

        public UIElement PlacementTarget
        {
                get => (UIElement)GetValue(PlacementTargetProperty);

                set => SetValue(PlacementTargetProperty, value);
        }

        static ContentBubble()
        {
                DefaultStyleKeyProperty.OverrideMetadata(typeof(ContentBubble),
                                                         new FrameworkPropertyMetadata(typeof(ContentBubble)));
        }

        public ContentBubble()
        {
                LayoutUpdated += OnLayoutUpdated;
                Loaded += OnLoaded;
                Unloaded += OnUnloaded;
        }

        public override void OnApplyTemplate()
        {
                base.OnApplyTemplate();

                // A missing part gives null, which SetPosition and SetOpenStateAnimations treat as
                // not ready. A part of the wrong type makes the cast throw.
                canvas = (Canvas)GetTemplateChild("PART_Canvas");
                root = (Grid)GetTemplateChild("PART_Root");
                arrow = (Path)GetTemplateChild("PART_Arrow");
        }

        protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e)
        {
                base.OnMouseLeftButtonDown(e);

                if (root.IsMouseOver)
                {
                        isPressedOnBubble = true;
                }
        }

        protected override void OnMouseLeftButtonUp(System.Windows.Input.MouseButtonEventArgs e)
        {
                base.OnMouseLeftButtonUp(e);

                // Closes through IsOpen so the fade-out runs and a two-way binding receives false,
                // then raises BubbleClicked. The press flag is cleared on every release.
                if (root.IsMouseOver && isPressedOnBubble)
                {
                        e.Handled = true;
                        IsOpen = false;
                        BubbleClicked?.Invoke(this, EventArgs.Empty);
                }
                isPressedOnBubble = false;
        }

        /// <summary>
        /// Positions the bubble relative to the target in canvas coordinates. forceRefresh bypasses
        /// the cache for changes the cached sizes cannot reveal, such as Placement.
        /// </summary>
        private void SetPosition(bool forceRefresh)
        {
                // Nothing is positioned while closed, without a target attached to a presentation
                // source (PointToScreen needs one), with a hidden target, or before all three
                // template parts exist.
                if (!IsOpen || PlacementTarget == null || PresentationSource.FromVisual(PlacementTarget) == null ||
                   !PlacementTarget.IsVisible || canvas == null || root == null || arrow == null)
                {
                        return;
                }
                var targetPosition = canvas.PointFromScreen(PlacementTarget.PointToScreen(new Point(0, 0)));
                var targetSize = PlacementTarget.RenderSize;
                var selfSize = root.RenderSize;
                var canvasSize = canvas.RenderSize;

                if (!forceRefresh && targetPosition == cachedTargetPosition &&
                   targetSize == cachedTargetSize && selfSize == cachedSelfSize && canvasSize == cachedCanvasSize)
                {
                        return;
                }

                cachedTargetPosition = targetPosition;
                cachedTargetSize = targetSize;
                cachedSelfSize = selfSize;
                cachedCanvasSize = canvasSize;

                // Horizontal offset that centres the bubble over the target; it is negative when
                // the bubble is wider. Example: target at X 100 with width 40 and a bubble 200
                // wide gives -80, so the bubble starts at 20.
                var tipWidth = (targetSize.Width - selfSize.Width) / 2;

                double rootLeft;

                // Keeps the bubble inside the canvas. Past the right edge it is pinned flush
                // right, and past the left edge it is pinned at 0. Example: target at X 10 with
                // the -80 offset gives -70, so the bubble is pinned at 0.
                if (targetPosition.X + tipWidth + selfSize.Width > canvasSize.Width)
                {
                        rootLeft = canvasSize.Width - selfSize.Width;
                }
                else if (targetPosition.X + tipWidth < 0)
                {
                        rootLeft = 0;
                }
                else
                {
                        rootLeft = targetPosition.X + tipWidth;
                }
                root.SetValue(Canvas.LeftProperty, rootLeft);

                // Keeps the arrow centred on the target even when the bubble was clamped, measured
                // from the bubble's left edge. Example: target X 100, width 40, arrow width 10 and
                // bubble left 20 give 100 + 15 - 20 = 95.
                var arrowOffset = targetPosition.X + (targetSize.Width - arrow.RenderSize.Width) / 2 - rootLeft;

                if (Placement == Placement.Top)
                {
                        arrow.SetValue(MarginProperty, new Thickness(arrowOffset, -10, 0, 0));
                }
                else
                {
                        arrow.SetValue(MarginProperty, new Thickness(arrowOffset, 0, 0, -10));
                }

                // Bottom puts the bubble's top at the target's bottom edge; any other placement
                // puts the bubble's bottom at the target's top edge. Example: target Y 300, height
                // 30 and bubble height 80 give 330 for Bottom and 220 otherwise.
                var topOffset = Placement == Placement.Bottom ? 0 : -selfSize.Height;
                var rootTop = targetPosition.Y + topOffset + (Placement == Placement.Bottom ? targetSize.Height : 0);
                root.SetValue(Canvas.TopProperty, rootTop);
        }

        private void SetOpenStateAnimations(bool isOpen)
        {
                if (root == null || canvas == null)
                {
                        return;
                }

                // Removes any running opacity animation, because it would otherwise keep
                // overriding the local Opacity value set below.
                BeginAnimation(OpacityProperty, null);

                if (isOpen)
                {
                        Opacity = 0;
                        // Visibility is restored here because Close collapses the control after a
                        // fade-out.
                        Visibility = Visibility.Visible;
                        BeginAnimation(OpacityProperty, openAnimation);
                }
                else
                {
                        Opacity = 1;
                        BeginAnimation(OpacityProperty, closeAnimation);
                }
        }

        /// <summary>
        /// Runs when the fade-out finishes, and on Loaded when the bubble starts closed.
        /// </summary>
        private void Close()
        {
                LayoutUpdated -= OnLayoutUpdated;
                Visibility = Visibility.Collapsed;
        }

        private void OnLayoutUpdated(object obj, EventArgs args)
        {
                // Removing the handler before adding it keeps at most one subscription on this
                // control. Because the target's subscription also calls this method, the += also
                // reattaches the handler that Close removed.
                LayoutUpdated -= OnLayoutUpdated;
                SetPosition(false);
                LayoutUpdated += OnLayoutUpdated;
        }

        private void OnLoaded(object sender, RoutedEventArgs args)
        {
                // Fade-in runs opacity from 0 to 1 over 500 ms with a cubic ease-in. The fade-out
                // below runs from 1 to 0 with a cubic ease-out.
                openAnimation = new DoubleAnimationUsingKeyFrames();
                openAnimation.KeyFrames.Add(new EasingDoubleKeyFrame(0));
                openAnimation.KeyFrames.Add(new EasingDoubleKeyFrame(1, KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(500))
                                                                   , new CubicEase { EasingMode = EasingMode.EaseIn }));
                openAnimation.Completed += OpenAnimationOnCompleted;

                closeAnimation = new DoubleAnimationUsingKeyFrames();
                closeAnimation.KeyFrames.Add(new EasingDoubleKeyFrame(1));
                closeAnimation.KeyFrames.Add(new EasingDoubleKeyFrame(0, KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(500))
                                                                    , new CubicEase { EasingMode = EasingMode.EaseOut }));
                closeAnimation.Completed += CloseAnimationOnCompleted;

                // Applies the state the bubble was loaded with: an open bubble fades in, and a
                // closed one is collapsed at once without animation.
                if (IsOpen)
                {
                        SetOpenStateAnimations(IsOpen);
                }
                else
                {
                        Close();
                }
        }

        private void OnUnloaded(object sender, RoutedEventArgs args)
        {
                if (openAnimation != null)
                {
                        openAnimation.Completed -= OpenAnimationOnCompleted;
                }

                if (closeAnimation != null)
                {
                        closeAnimation.Completed -= CloseAnimationOnCompleted;
                }
        }

        private void OpenAnimationOnCompleted(object sender, EventArgs args)
        {
                OpenCompleted?.Invoke(this, EventArgs.Empty);
        }

        private void CloseAnimationOnCompleted(object sender, EventArgs args)
        {
                CloseCompleted?.Invoke(this, EventArgs.Empty);
                Close();
        }

        protected virtual void OnIsOpenChanged(DependencyPropertyChangedEventArgs args)
        {
                if ((bool)args.NewValue == (bool)args.OldValue)
                {
                        return;
                }

                // Before loading, the animations are not built yet, so the change is replayed on
                // the next Loaded. OnLoaded was subscribed first in the constructor, so it builds
                // the animations before this replay runs.
                if (!IsLoaded)
                {
                        RoutedEventHandler replay = null;
                        replay = (s, e) =>
                        {
                                // Removes itself on its first run, so the change is replayed only
                                // once.
                                Loaded -= replay;
                                SetOpenStateAnimations((bool)args.NewValue);
                        };
                        Loaded += replay;
                        return;
                }

                SetOpenStateAnimations((bool)args.NewValue);
        }

        private static void OnIsOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
                var contentBubble = (ContentBubble)d;
                contentBubble.OnIsOpenChanged(args);
        }

        private static void OnPlacementChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
                var contentBubble = (ContentBubble)d;

                if (args.NewValue == args.OldValue)
                {
                        return;
                }

                // Placement is not among the cached values, so the cache is bypassed to apply the
                // new side.
                contentBubble.SetPosition(true);
        }

        private static void OnPlacementTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
                var contentBubble = (ContentBubble)d;

                if (args.NewValue == args.OldValue)
                {
                        return;
                }

                // Moves the layout subscription from the old target to the new one, so the
                // target's own layout passes also reposition the bubble.
                if (args.OldValue != null)
                {
                        ((UIElement)args.OldValue).LayoutUpdated -= contentBubble.OnLayoutUpdated;
                }
                if (args.NewValue != null)
                {
                        ((UIElement)args.NewValue).LayoutUpdated += contentBubble.OnLayoutUpdated;
                }
        }
}
