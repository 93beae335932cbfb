/*
 * Keeps the state of a document toolbar: the chosen drawing tool, whether that tool is locked,
 * which popup is open, and the current drawing colour. The effective colour (ActiveColor) is a
 * temporary selection colour when one is set, and otherwise the colour the user picked, which is
 * kept in sync both ways with application.LastToolbarColor. The constructor wires reactive
 * subscriptions, so that changing the tool clears the lock and the single ActivePopup value drives
 * one boolean per popup type. Tool and popup methods call HideAllPopups before opening anything,
 * so at most one popup is open at a time.
 */
using System;
using System.Reactive.Linq;
using System.Windows.Media;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using LibToolbarPopupType = DordeTor.Library.Feature.Records.SheetView.ViewModels.ToolbarPopupType;

namespace DordeTor.Feature.Records.Documents.ViewModels
{
    public class DocumentToolbarViewModel: BaseViewModel
    {
        readonly IApplication application;

        public DocumentToolbarViewModel(IApplication application, Project project)
        {
            this.application = application;

            Project = project;

            // All colour options share one stream of ActiveColor, so a change to either backing
            // colour reaches every option.
            var activeObservable = this.WhenAnyValue(x => x.ActiveColor);
            Colors = new ObservableCollectionEx<ColorOption<Color>>
            {
                new ColorOption<Color>(activeObservable, DordeTorColors.Red, Resources.ColorRed),
                new ColorOption<Color>(activeObservable, DordeTorColors.Orange, Resources.ColorOrange),
                new ColorOption<Color>(activeObservable, DordeTorColors.Brown, Resources.ColorBrown),
                new ColorOption<Color>(activeObservable, DordeTorColors.Yellow, Resources.ColorYellow),
                new ColorOption<Color>(activeObservable, DordeTorColors.Olive, Resources.ColorOlive),
                new ColorOption<Color>(activeObservable, DordeTorColors.Green, Resources.ColorGreen),
                new ColorOption<Color>(activeObservable, DordeTorColors.Cyan, Resources.ColorCyan),
                new ColorOption<Color>(activeObservable, DordeTorColors.Blue, Resources.ColorBlue),
                new ColorOption<Color>(activeObservable, DordeTorColors.Purple, Resources.ColorPurple),
                new ColorOption<Color>(activeObservable, DordeTorColors.Pink, Resources.ColorPink),
                new ColorOption<Color>(activeObservable, DordeTorColors.LightGray, Resources.ColorLightGray),
                new ColorOption<Color>(activeObservable, DordeTorColors.Black, Resources.ColorBlack)
            };

            // The options are built here rather than through a subscription, so they are disposed
            // by hand when disposables runs this action.
            disposables.Add(() =>
            {
                foreach (var color in Colors)
                {
                    color.Dispose();
                }
            });

            // This runs the setter before the subscription below exists. It writes the same colour
            // back to the application, clears SelectionColor and closes any popup.
            UserSelectedColor = application.LastToolbarColor.ToSystemColor();

            application
                .WhenAnyValue(x => x.LastToolbarColor)
                .Skip(1) //skipping first value because UserSelectedColor was initialized with the same value
                .Subscribe(color =>
                {
                    var convertedColor = color.ToSystemColor();

                    if (UserSelectedColor == convertedColor)
                    {
                        //if value was set by user then all fields are already updated
                        return;
                    }

                    // Writing the field directly here skips the change notifications and the write
                    // back to LastToolbarColor. ActiveColor still shows SelectionColor, and the
                    // new colour appears only once SelectionColor is cleared.
                    if (SelectionColor.HasValue)
                    {
                        //if active color is set from the drawing then ignore changed color value from remote actions (set it up after returning back on the drawing tool)
                        userSelectedColor = convertedColor;
                    }
                    else
                    {
                        //if tool is not active during color changed remotely (via remote session) then update UI
                        UserSelectedColor = convertedColor;
                    }
                })
                .AddTo(disposables);

            this
                .WhenAnyValue(x => x.IsToolLocked)
                .ToPropertyEx(this, x => x.IsToolLockSelected, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // WhenAnyValue also emits the current tool when subscribed, so IsToolLocked starts out
            // false. Choosing the tool that is already active raises no change and keeps the lock.
            this
                .WhenAnyValue(x => x.ActiveTool)
                .Subscribe(_ => IsToolLocked = false)
                .AddTo(disposables);

            // Both popup flags come from ActivePopup, so None makes both false and at most one is
            // true.
            this
                .WhenAnyValue(x => x.ActivePopup)
                .Select(x => x == LibToolbarPopupType.ColorPopup)
                .ToPropertyEx(this, x => x.IsColorPopupOpen, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            this
                .WhenAnyValue(x => x.ActivePopup)
                .Select(x => x == LibToolbarPopupType.ToolLock)
                .ToPropertyEx(this, x => x.IsToolLockPopupOpen, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);
        }

        Project Project { get; }

        Color? selectionColor;

        /// <summary>
        /// ActiveColor has no backing field of its own, so this setter raises its change together
        /// with its own.
        /// </summary>
        public Color? SelectionColor
        {
            get => selectionColor;
            set
            {
                this.RaisePropertyChanging(nameof(SelectionColor));
                this.RaisePropertyChanging(nameof(ActiveColor));

                selectionColor = value;

                this.RaisePropertyChanged(nameof(SelectionColor));
                this.RaisePropertyChanged(nameof(ActiveColor));
            }
        }

        Color userSelectedColor;

        /// <summary>
        /// Picking a colour discards any selection colour. That is why SelectionColor's change is
        /// raised here, and the write to LastToolbarColor feeds the subscription in the
        /// constructor.
        /// </summary>
        public Color UserSelectedColor
        {
            get => userSelectedColor;
            set
            {
                this.RaisePropertyChanging(nameof(SelectionColor));
                this.RaisePropertyChanging(nameof(UserSelectedColor));
                this.RaisePropertyChanging(nameof(ActiveColor));

                selectionColor = null;
                userSelectedColor = value;
                // The application then reports this colour back. The equality check at the top of
                // the constructor's subscription stops that echo when the converted value matches.
                application.LastToolbarColor = value.ToDordeTorColor();

                this.RaisePropertyChanged(nameof(SelectionColor));
                this.RaisePropertyChanged(nameof(UserSelectedColor));
                this.RaisePropertyChanged(nameof(ActiveColor));

                HideAllPopups();
            }
        }

        /// <summary>
        /// For example, with SelectionColor set to Blue and userSelectedColor Red this returns
        /// Blue. Once SelectionColor becomes null it returns Red.
        /// </summary>
        public Color ActiveColor => SelectionColor.HasValue ? SelectionColor.Value : userSelectedColor;

        [Reactive]
        public bool UserMadeToolSelection { get; private set; }

        [Reactive]
        public TopLevelDocumentTool ActiveTool { get; private set; }

        public ObservableCollectionEx<ColorOption<Color>> Colors { get; }

        [ObservableAsProperty]
        public bool IsToolLockSelected { get; }

        [Reactive]
        public bool IsToolLocked { get; private set; }

        [Reactive]
        public LibToolbarPopupType ActivePopup { get; set; }

        [ObservableAsProperty]
        public bool IsColorPopupOpen { get; }

        [ObservableAsProperty]
        public bool IsToolLockPopupOpen { get; }

        public void SetActiveTool(TopLevelDocumentTool tool)
        {
            // Popups are hidden before the lock popup opens, so a tool other than Pointer always
            // leaves only ToolLock open.
            UserMadeToolSelection = true;
            // A change of tool fires the constructor's subscription, which clears IsToolLocked.
            ActiveTool = tool;
            HideAllPopups();

            // Choosing Pointer leaves every popup closed.
            if (ActiveTool != TopLevelDocumentTool.Pointer)
            {
                OpenPopup(LibToolbarPopupType.ToolLock);
            }
        }

        public void ToggleLockState()
        {
            // The lock stays until ActiveTool changes, which resets it to false.
            IsToolLocked = !IsToolLocked;
        }

        /// <summary>
        /// Unlike TogglePopup, asking again for the popup that is already open leaves it open.
        /// </summary>
        public void OpenPopup(LibToolbarPopupType popup)
        {
            if (ActivePopup != popup)
            {
                ActivePopup = popup;
            }
        }

        public void TogglePopup(LibToolbarPopupType popup)
        {
            // Pressing the same popup twice closes it and also deactivates the tool.
            // SetActiveTool(Pointer) sets ActivePopup to None again, which has no effect at that
            // point.
            if (ActivePopup == popup)
            {
                //if tap performed twice, then just hide popup
                ActivePopup = LibToolbarPopupType.None;
                
                // ... and select the Pointer tool deactivating any tools in the document.
                SetActiveTool(TopLevelDocumentTool.Pointer);
            }
            else
            {
                // Switching to another popup replaces the open one and leaves the active tool as
                // it is.
                ActivePopup = popup;
            }
        }

        /// <summary>
        /// Returns whether something was open beforehand. With ColorPopup open it returns true, and
        /// with None it returns false; either way ActivePopup ends as None.
        /// </summary>
        public bool HideAllPopups()
        {
            var isPopupOpened = ActivePopup != LibToolbarPopupType.None;
            ActivePopup = LibToolbarPopupType.None;
            return isPopupOpened;
        }
    }
}
