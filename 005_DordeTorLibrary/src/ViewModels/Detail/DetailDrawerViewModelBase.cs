/*
 * Holds the shared reactive state of a detail drawer, meaning its open flag, title, header and
 * footer, and which buttons are shown, and each [Reactive] property raises change notifications
 * when set. The constructor wires ToggleOpen to invert IsOpen and turns the header on by default.
 */
using System;
using ReactiveUI;
using DordeTor.Utils;
using DordeTor.Library.ViewModels;
using System.Reactive;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.ViewModels.Detail
{
    /// <summary>
    /// The base view model for all detail drawers.
    /// Shares functionality and properties that apply to all detail drawers.
    /// </summary>
    public class DetailDrawerViewModelBase : BaseViewModel
    {
        [Reactive] public bool IsOpen { get; set; }
        [Reactive] public bool IsEditable { get; set; }
        [Reactive] public bool ShowHeader { get; set; }
        [Reactive] public bool HideFooter { get; set; }
        [Reactive] public string Title { get; set; }
        [Reactive] public bool ShowShareButton { get; set; }
        [Reactive] public bool ShowMasterButton { get; set; }
        /// <summary>
        /// Virtual so a derived drawer can replace how the master state is stored or computed.
        /// </summary>
        [Reactive] public virtual bool IsMaster { get; set; }
        [Reactive] public string MasterToolTip { get; set; }
        [Reactive] public bool ShowDeleteButton { get; set; }
        [Reactive] public bool ShowOptionalButton { get; set; }
        [Reactive] public bool ShowOverflowButton { get; set; }
        [Reactive] public string Footer { get; internal set; }
        public ReactiveCommand<Unit, Unit> ToggleOpen { get; }
        /// <summary>
        /// A plain property with no change notification, so bindings read it once and do not track
        /// updates.
        /// </summary>
        public bool AutoOpenDetailDrawer { get; set; } = true;

		public DetailDrawerViewModelBase()
        {
            ToggleOpen = ReactiveCommandEx.Create();
            // Each execution flips IsOpen relative to its current value, so two executions return
            // it to where it started.
            ToggleOpen.Subscribe(_ => IsOpen = !IsOpen);
            ShowHeader = true;
        }
    }
}
