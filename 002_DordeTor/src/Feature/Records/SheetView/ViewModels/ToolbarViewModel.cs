/*
 * Holds the sheet view toolbar's state: the active mouse tool and its shape or stamp definition,
 * the single open toolbar popup, the tool lock flag and the annotation color. The public
 * SetActiveTool overloads all lead into one private SetActiveTool. That method validates its
 * arguments, turns a repeated click on the active tool back into Pointer, records the tool picked
 * inside the open popup, and then either keeps the popup open or closes popups and opens the color
 * popup. TogglePopup opens or closes a popup and may apply that popup's default tool through the
 * same path. The constructor wires ReactiveUI streams so the per-tool "selected" flags and
 * per-popup "open" flags follow ActiveTool and ActivePopup. Color lives in two slots, a palette
 * selection and a user color, and is kept in step with the application's LastToolbarColor.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Media;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Color;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Feature.Records.SheetView.ViewModels
{
    public class ToolbarViewModel : BaseViewModel, IToolbarViewModel
    {
        private readonly IApplication application;
        /// <summary>
        /// Keyed by popup type; each entry lists the tools that belong to that popup and, for the
        /// measurement and punch popups, a function that picks the popup's default tool.
        /// </summary>
        private readonly Dictionary<ToolbarPopupType, ToolbarPopup> popups;
        /// <summary>
        /// When true, selecting the tool that is already active switches back to Pointer. It starts
        /// false, so the very first selection never deselects.
        /// </summary>
        private bool deselectWhenReselected;
        private Project Project { get; }
        [Reactive]
        public string StampSearchText { get; private set; } = null!;
        [Reactive]
        public bool UserMadeToolSelection { get; private set; }
        [Reactive]
        public MouseToolType ActiveTool { get; private set; } = MouseToolType.Pointer;
        [ObservableAsProperty]
        public bool IsStampToolSelected { get; }
        [ObservableAsProperty]
        public bool IsHyperlinkToolSelected { get; }
        [ObservableAsProperty]
        public bool IsShapeToolSelected { get; }
        [ObservableAsProperty]
        public bool IsCloudToolSelected { get; }
        [ObservableAsProperty]
        public bool IsToolLockSelected { get; }
        [ObservableAsProperty]
        public bool IsMeasurementToolSelected { get; }
        [Reactive]
        public bool IsToolLocked { get; private set; } = false;
        [ObservableAsProperty]
        public bool IsActiveInteraction { get; }
        [Reactive]
        public MouseToolShape ActiveToolShape { get; private set; } = MouseToolShape.ShapePolygon;
        [Reactive]
        public PunchDefinition ActiveStampDefinition { get; private set; } = null!;
        [Reactive]
        public ToolbarPopupType ActivePopup { get; set; } = ToolbarPopupType.None;
        [Reactive]
        public bool IsCalibrationAllowed { get; set; } = true;
        [ObservableAsProperty]
        public bool IsMeasurementAllowed { get; }
        [ObservableAsProperty]
        public bool IsMeasurementPopupOpen { get; }
        [ObservableAsProperty]
        public bool IsCloudPopupOpen { get; }
        [ObservableAsProperty]
        public bool IsShapePopupOpen { get; }
        [ObservableAsProperty]
        public bool IsColorPopupOpen { get; }
        [ObservableAsProperty]
        public bool IsHyperlinkPopupOpen { get; }
        [ObservableAsProperty]
        public bool IsStampPopupOpen { get; }
        [ObservableAsProperty]
        public bool IsToolLockPopupOpen { get; }
        [Reactive]
        public bool CanCreateStampDefinition { get; set; } = false;
        public IObservable<System.Reactive.Unit>? RequestAddStampDefinition { get; set; }
        private System.Windows.Media.Color? selectionColor = null;
        //If this is null, this is the custom color
        public System.Windows.Media.Color? SelectionColor {get=>selectionColor;set
            {
                // ActiveColor is computed from this value, so it is notified too. Unlike
                // UserSelectedColor, this setter neither writes LastToolbarColor nor closes
                // popups.
                this.RaisePropertyChanging("SelectionColor");
                this.RaisePropertyChanging("ActiveColor");
                selectionColor = value;
                this.RaisePropertyChanged("SelectionColor");
                this.RaisePropertyChanged("ActiveColor");
            }} 
        // Contains the user selected color or the custom color if the color didn't match an existing one
        private System.Windows.Media.Color userSelectedColor;
        /// <summary>
        /// Setting this clears the palette selection, so ActiveColor falls through to this value.
        /// </summary>
        public System.Windows.Media.Color UserSelectedColor {get=>userSelectedColor;set
            {
                this.RaisePropertyChanging("SelectionColor");
                this.RaisePropertyChanging("UserSelectedColor");
                this.RaisePropertyChanging("ActiveColor");
                selectionColor=null;
                userSelectedColor = value;
                // Writing here triggers the LastToolbarColor subscription in the constructor. That
                // subscription compares against UserSelectedColor, which is already updated at
                // this point.
                application.LastToolbarColor= value.ToDordeTorColor();
                this.RaisePropertyChanged("SelectionColor");
                this.RaisePropertyChanged("UserSelectedColor");
                this.RaisePropertyChanged("ActiveColor");
                HideAllPopups();
            }}
        /// <summary>
        /// Example: with SelectionColor null, ActiveColor returns userSelectedColor; with a palette
        /// color set, it returns that palette color.
        /// </summary>
        public System.Windows.Media.Color ActiveColor {get { return SelectionColor ?? userSelectedColor; }}
        [Reactive]
        public DataTemplate ActiveShapeToolBrush { get; set; }
        public DataTemplate AllShapeToolBrush { get; set; }
        public ObservableCollectionEx<ColorOption<System.Windows.Media.Color>> Colors { get; }
        public DerivedCollection<PunchDefinition> StampDefinitionTypes { get; }
        
        public ToolbarViewModel(IApplication application, Project project)
        {
            this.application = application;
            Project = project;
            // A stored color with alpha 0 is treated as unset and replaced by
            // Annotation.DefaultColor.
            SelectionColor = DordeTor.Ui.Utils.ColorExtensions.ToSystemColor(application.LastToolbarColor.A != 0 ? application.LastToolbarColor : Annotation.DefaultColor);
            // Stamp definitions are ordered by Position; GetStampDefinitionImpl indexes into this
            // ordering.
            StampDefinitionTypes = Project.PunchDefinitions.DeriveOrder(stamp => stamp.Position);
            // The stamp button reads as selected while the Punch tool is active or while the stamp
            // popup is open, even if no stamp tool has been chosen yet.
            this.WhenAnyValue(x => x.ActiveTool)
                .Select(x => x == MouseToolType.Punch)
                .CombineLatest(this.WhenAnyValue(x => x.IsStampPopupOpen), (a, b) => a || b)
                .ToPropertyEx(this, x => x.IsStampToolSelected);
            this.WhenAnyValue(x => x.ActiveTool)
                .Select(x => x == MouseToolType.HyperLink)
                .CombineLatest(this.WhenAnyValue(x => x.IsHyperlinkPopupOpen), (a, b) => a || b)
                .ToPropertyEx(this, x => x.IsHyperlinkToolSelected);
            this.WhenAnyValue(x => x.ActiveTool)
                .Select(x => x == MouseToolType.Shape)
                .CombineLatest(this.WhenAnyValue(x => x.IsShapePopupOpen), (a, b) => a || b)
                .ToPropertyEx(this, x => x.IsShapeToolSelected);
            this.WhenAnyValue(x => x.ActiveTool)
                .Select(x => x == MouseToolType.Cloud)
                .CombineLatest(this.WhenAnyValue(x => x.IsCloudPopupOpen), (a, b) => a || b)
                .ToPropertyEx(this, x => x.IsCloudToolSelected);
            // The measurement button counts as selected for any of five tool types, or while the
            // measurement popup is open.
            this.WhenAnyValue(x => x.ActiveTool)
                .Select(x => x == MouseToolType.MeasureCalibration || x == MouseToolType.MeasureRectangleArea || x == MouseToolType.MeasureRuler || x == MouseToolType.Polyline || x == MouseToolType.PolylineArc)
                .CombineLatest(this.WhenAnyValue(x => x.IsMeasurementPopupOpen), (measurementToolSelected, measurementPopupOpen) => measurementToolSelected || measurementPopupOpen)
                .ToPropertyEx(this, x => x.IsMeasurementToolSelected);
            this.WhenAnyValue(x => x.IsToolLocked)
                .ToPropertyEx(this, x => x.IsToolLockSelected);
            // Calibration is allowed only while the loaded sheet has no calibration, so measuring
            // is allowed once it has one.
            this.WhenAnyValue(x => x.IsCalibrationAllowed)
                .Select(x => !x)
                .ToPropertyEx(this, x => x.IsMeasurementAllowed);
            // True whenever a tool other than Pointer is active or any popup is open.
            this.WhenAnyValue(x => x.ActiveTool)
                .Select(x => x != MouseToolType.Pointer)
                .CombineLatest(this.WhenAnyValue(x => x.ActivePopup).Select(x => x != ToolbarPopupType.None), (a, b) => a || b)
                .ToPropertyEx(this, x => x.IsActiveInteraction);
            // ActivePopup holds a single value, so at most one of these popup-open flags is true
            // at a time.
            this.WhenAnyValue(x => x.ActivePopup).Select(x => x == ToolbarPopupType.MeasurementPopup).ToPropertyEx(this, x => x.IsMeasurementPopupOpen);
            this.WhenAnyValue(x => x.ActivePopup).Select(x => x == ToolbarPopupType.CloudPopup).ToPropertyEx(this, x => x.IsCloudPopupOpen);
            this.WhenAnyValue(x => x.ActivePopup).Select(x => x == ToolbarPopupType.ShapePopup).ToPropertyEx(this, x => x.IsShapePopupOpen);
            this.WhenAnyValue(x => x.ActivePopup).Select(x => x == ToolbarPopupType.ColorPopup).ToPropertyEx(this, x => x.IsColorPopupOpen);
            this.WhenAnyValue(x => x.ActivePopup).Select(x => x == ToolbarPopupType.HyperlinkPopup).ToPropertyEx(this, x => x.IsHyperlinkPopupOpen);
            this.WhenAnyValue(x => x.ActivePopup).Select(x => x == ToolbarPopupType.PunchPopup).ToPropertyEx(this, x => x.IsStampPopupOpen);
            this.WhenAnyValue(x => x.ActivePopup).Select(x => x == ToolbarPopupType.ToolLock).ToPropertyEx(this, x => x.IsToolLockPopupOpen);
            // WhenAnyValue also emits on subscribe, so the lock starts cleared. After that, every
            // change of ActiveTool releases the lock.
            this.WhenAnyValue(x => x.ActiveTool).Subscribe(_ => IsToolLocked = false);
            application.WhenAnyValue(x => x.LastToolbarColor).Subscribe(color =>
            {
                var systemColor = color.ToSystemColor();
                if (UserSelectedColor != systemColor)
                {
                    // While a palette color is selected, only the backing field is updated. That
                    // sends no notifications and does not write back or close popups, and
                    // ActiveColor keeps showing the palette color.
                    if (SelectionColor != null)
                    {
                        userSelectedColor = systemColor;
                    }
                    else
                    {
                        // With no palette selection, the setter runs in full, so the change
                        // becomes visible through ActiveColor.
                        UserSelectedColor = systemColor;
                    }
                }
            });
            var colorChanged = this.WhenAnyValue(x => x.ActiveColor);
            // Each palette option receives the ActiveColor stream along with its own color and
            // name.
            Colors = new ObservableCollectionEx<ColorOption<System.Windows.Media.Color>>(ColorConstants.AnnotationColors().Select(x => new ColorOption<System.Windows.Media.Color>(colorChanged, x.ToSystemColor(), ColorConstants.GetNameFromColor(x))).ToList());
            // Runs after the subscription above, so the initial emission there is overridden by
            // the same fallback rule used for SelectionColor.
            userSelectedColor=DordeTor.Ui.Utils.ColorExtensions.ToSystemColor(application.LastToolbarColor.A != 0 ? application.LastToolbarColor : Annotation.DefaultColor);
            // WhenAnyValue emits the current value on subscribe. Committed therefore fires once
            // here with the initial null definition, and again on every later change.
            this.WhenAnyValue(x => x.ActiveStampDefinition).Subscribe(OnStampDefinitionUpdated);
            void OnStampDefinitionUpdated(PunchDefinition? stampDefinition)
            {
                application.Events.Dialogs.StampDefinitionPicker.Committed.Fire(ApplicationArea.Undefined, stampDefinition);
            }
            // The color and tool lock popups list no tools, so SetActiveTool never records a last
            // tool for them. The punch popup's default is the first stamp definition by Position.
            this.popups = new Dictionary<ToolbarPopupType, ToolbarPopup>()
            {
                [ToolbarPopupType.MeasurementPopup] = new ToolbarPopup(ToolbarPopupType.MeasurementPopup, new[] {MouseToolType.MeasureRectangleArea, MouseToolType.MeasureRuler},
                    popup =>
                    {
                        // True when the popup's last tool was calibration and calibration is
                        // allowed, or when it was another tool and measuring is allowed.
                        bool isCalibrated = popup.LastSelectedToolType == MouseToolType.MeasureCalibration && IsCalibrationAllowed || popup.LastSelectedToolType != MouseToolType.MeasureCalibration && IsMeasurementAllowed;
                        // Prefers MeasureRectangleArea when measuring is allowed, falls back to
                        // MeasureCalibration when only calibration is, and otherwise offers no
                        // default.
                        return IsMeasurementAllowed ? ToolDefaultResult.Create(MouseToolType.MeasureRectangleArea, isCalibrated) : IsCalibrationAllowed ? ToolDefaultResult.Create(MouseToolType.MeasureCalibration, isCalibrated) : ToolDefaultResult.None();
                    }),
                [ToolbarPopupType.CloudPopup] = new ToolbarPopup(ToolbarPopupType.CloudPopup, new[] {MouseToolType.Polyline, MouseToolType.PolylineArc}),
                [ToolbarPopupType.ShapePopup] = new ToolbarPopup(ToolbarPopupType.ShapePopup, new[] {MouseToolType.Shape}),
                [ToolbarPopupType.ColorPopup] = new ToolbarPopup(ToolbarPopupType.ColorPopup, new MouseToolType[0]),
                [ToolbarPopupType.HyperlinkPopup] = new ToolbarPopup(ToolbarPopupType.HyperlinkPopup, new[] {MouseToolType.HyperLink}),
                [ToolbarPopupType.PunchPopup] = new ToolbarPopup(ToolbarPopupType.PunchPopup, new[] {MouseToolType.Punch}, popup => GetStampDefinitionImpl(false) ),
                [ToolbarPopupType.ToolLock] = new ToolbarPopup(ToolbarPopupType.ToolLock, new MouseToolType[0]),
            };
        }

        /// <summary>
        /// Selects the second stamp definition by Position as the Punch tool. Because it passes
        /// true as a popup default, popups stay open and the deselect flag is cleared.
        /// </summary>
        public void FillStampDefinitions()
        {
            var toolDefaultResult = GetStampDefinitionImpl(true);
            SetActiveTool(toolDefaultResult.ToolType, toolDefaultResult.Shape, toolDefaultResult.StampDefinition, true);
        }

        private ToolDefaultResult GetStampDefinitionImpl(bool newStampDefinitionCreated)
        {
            // When true, takes index 1, the second definition by Position. When false, takes the
            // first definition, or null on an empty list, which yields no default.
            var stampDefinition = newStampDefinitionCreated ? StampDefinitionTypes[1] : StampDefinitionTypes.FirstOrDefault();
            var toolDefaultResult = ToolDefaultResult.None();
            if (stampDefinition != null)
            {
                toolDefaultResult = ToolDefaultResult.Create(MouseToolType.Punch, stampDefinition, !newStampDefinitionCreated);
            }
            var popup = popups.Get(ToolbarPopupType.PunchPopup);
            // Only a newly created definition is stored as the punch popup's last selection.
            if (popup != null && newStampDefinitionCreated)
            {
                 popup.LastSelectedStampDefinition = toolDefaultResult.StampDefinition;
             }
            return toolDefaultResult;
        }

        public void SetActiveTool(MouseToolType tool, MouseToolShape shape)
        {
            SetActiveTool(tool, shape, false);
        }

        public void SetActiveTool(MouseToolType tool, bool toolDefaultedFromPopupOpen = false)
        {
            // Passes ShapeNone and a null definition, so calling this overload with Shape,
            // HyperLink or Punch throws.
            SetActiveTool(tool, MouseToolShape.ShapeNone, null!, toolDefaultedFromPopupOpen);
        }
        
        public void SetActiveTool(MouseToolType tool, MouseToolShape shape, bool toolDefaultedFromPopupOpen = false)
        {
            SetActiveTool(tool, shape, null!, toolDefaultedFromPopupOpen);
        }
        
        public void SetActiveTool(MouseToolType tool, PunchDefinition stampDefinition, bool toolDefaultedFromPopupOpen = false)
        {
            SetActiveTool(tool, MouseToolShape.ShapeNone, stampDefinition, toolDefaultedFromPopupOpen);
        }

        private void SetActiveTool(MouseToolType tool, MouseToolShape toolShape, PunchDefinition stampDefinition, bool toolDefaultedFromPopupOpen)
        {
            // MouseToolShape.ShapeNone acts as "no shape" here, which is what the overloads without a
            // shape pass. Shape and HyperLink therefore need a real shape.
            if ((tool == MouseToolType.Shape || tool == MouseToolType.HyperLink) && toolShape == MouseToolShape.ShapeNone)
            {
                throw new InvalidOperationException("Can't set Shape or HyperLink tool without specifying ShapeTool");
            }

            if (tool == MouseToolType.Punch && stampDefinition == null)
            {
                throw new InvalidOperationException("Can't set Stamp tool without specifying StampDefinitionViewModel");
            }

            //If setting back to Tool (CloudTool), back to defaults
            if (tool != MouseToolType.Shape)
            {
                // Any tool other than Shape puts the shape brush back to the brush for all shapes.
                ActiveShapeToolBrush = AllShapeToolBrush;
            }

            var oldDeselectWhenReselected = deselectWhenReselected;

            deselectWhenReselected = true;
            
            //If tool was activated by the toolbar button, not the popup, and it is currently active, deactive it
            if (oldDeselectWhenReselected && ActiveTool == tool && ((ActiveTool == MouseToolType.Shape || ActiveTool == MouseToolType.HyperLink) && ActiveToolShape == toolShape))
            {
                // Example: Shape is active with ShapePolygon and the flag is true, and the user
                // picks Shape with ShapePolygon again, so the tool returns to Pointer. Picking a
                // different shape falls through and switches the shape instead.
                SetActiveTool(MouseToolType.Pointer, toolDefaultedFromPopupOpen: false);
                return;
            }
            if (oldDeselectWhenReselected && ActiveTool == tool && ActiveTool == MouseToolType.Punch && ActiveStampDefinition == stampDefinition)
            {
                // The same rule applies to Punch: only the same definition deselects, and a
                // different definition switches to it.
                SetActiveTool(MouseToolType.Pointer, toolDefaultedFromPopupOpen: false);
                return;
            }

            // If clicking twice on the current tool and it doesn't have special rules, the tool should be deactivated
            if (oldDeselectWhenReselected && ActiveTool == tool && ActiveTool != MouseToolType.Pointer
                && ActiveTool != MouseToolType.Shape && ActiveTool != MouseToolType.HyperLink && ActiveTool != MouseToolType.Punch)
            {
                // Pointer is excluded from this rule, so choosing Pointer again is never a toggle.
                SetActiveTool(MouseToolType.Pointer, toolDefaultedFromPopupOpen: false);
                return;
            }

            UserMadeToolSelection = !toolDefaultedFromPopupOpen;
            // Changing ActiveTool releases the tool lock through the subscription in the
            // constructor.
            ActiveTool = tool;
            ActiveToolShape = toolShape;
            // A changed definition fires the StampDefinitionPicker Committed event through the
            // constructor's subscription.
            ActiveStampDefinition = stampDefinition;
            
            //Only keep track of tools used in the popup
            var popup = popups.Get(ActivePopup);
            // ActivePopup must be read before HideAllPopups runs below, because that call clears
            // it. Example: picking MeasureRuler while the measurement popup is open records it as
            // that popup's last tool.
            if (popup != null && popup.Tools.Contains(tool) && tool != MouseToolType.MeasureCalibration)
            {
                popup.LastSelectedToolType = tool;
                popup.LastSelectedShape = toolShape;
                popup.LastSelectedStampDefinition = stampDefinition;
            }

            if (toolDefaultedFromPopupOpen)
            {
                // A tool applied as the popup's default keeps the popup open. Clearing the flag
                // means the user's first explicit pick of that same tool keeps it active instead
                // of turning it off.
                deselectWhenReselected = false;
            }
            else
            {
                // An explicit pick closes popups. Any drawing tool then opens the color popup, so
                // a non-Pointer tool such as Cloud leaves ActivePopup at ColorPopup and
                // IsActiveInteraction true.
                HideAllPopups();
                if (ActiveTool != MouseToolType.Pointer
                    && ActiveTool != MouseToolType.ToolLock
                    && ActiveTool != MouseToolType.Pan
                    && ActiveTool != MouseToolType.MeasureCalibration)
                {
                    OpenPopup(ToolbarPopupType.ColorPopup);
                }
            }
        }

        public void ToggleLockState()
        {
           // The lock is released whenever ActiveTool changes, so it only holds for the current
           // tool.
           IsToolLocked=!IsToolLocked;
        }

        public void OpenPopup(ToolbarPopupType popup)
        {
            // Opening a popup replaces any other open popup; calling this for the popup already
            // open does nothing.
            if (ActivePopup != popup)
            {
                ActivePopup = popup;
            }
        }

        public void TogglePopup(ToolbarPopupType popup)
        { 
            // A default is applied only when the popup offers one and the active tool is not
            // already among the popup's tools. Otherwise the current tool is kept and a repeated
            // click on it will deselect it.
            void SetDefaultTool()
            {
                var activePopup = popups.Get(ActivePopup);
                if (activePopup != null)
                {
                    var toolDefaultResult = activePopup.GetDefault();
                    if (toolDefaultResult.HasDefault && !activePopup.Tools.Contains(ActiveTool))
                    {
                        SetActiveTool(toolDefaultResult.ToolType, toolDefaultResult.Shape, toolDefaultResult.StampDefinition, toolDefaultedFromPopupOpen: true);
                    }
                    else
                    {
                        deselectWhenReselected = true;
                    }
                }
            }

            if (ActivePopup == popup)
            {
                // Closing the open popup returns to Pointer as a popup default. HideAllPopups is
                // not run again, and the deselect flag ends up cleared.
                ActivePopup = ToolbarPopupType.None;
                SetActiveTool(MouseToolType.Pointer, MouseToolShape.ShapeNone, null!, toolDefaultedFromPopupOpen: true);
            }
            else
            {
                ActivePopup = popup;
                // Example: the measurement popup opens while Pointer is active and measuring is
                // allowed, so MeasureRectangleArea becomes the active tool without closing the
                // popup.
                SetDefaultTool();
            }
        }

        public bool HideAllPopups()
        {
            // Returns whether a popup was open before closing, so the caller can tell if the call
            // changed anything.
            var anyPopupOpen = ActivePopup != ToolbarPopupType.None;
            ActivePopup = ToolbarPopupType.None;
            return anyPopupOpen;
        }
    }
}
