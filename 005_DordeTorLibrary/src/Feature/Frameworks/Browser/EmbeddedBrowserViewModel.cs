/*
 * Keeps the address shown in an embedded browser and reports every change of it to the subject
 * passed in by the caller. The subscription is attached before the start address is assigned, so
 * the start address is reported as well.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using DordeTor.Library.Events;
using System.Reactive.Linq;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Frameworks.Browser
{
    public class EmbeddedBrowserViewModel : BaseViewModel
    {
        /// <summary>
        ///  This is what is actually displayed in the browser
        /// </summary>
        [Reactive]
        public string WebAddress { get; set; }

        public DordeTorEvents Events { get; }

        public EmbeddedBrowserViewModel(string startAddress, ISubject<string> urlChangedEvent, DordeTorEvents events = null)
        {
            Events = events;
            // WhenAnyValue also emits the current value when it subscribes, so the subject first
            // receives the unset value (null) and then each later change. The subscription is
            // added to the base class's disposables, which therefore control how long it lives.
            this.WhenAnyValue(x => x.WebAddress).Subscribe(
                address => urlChangedEvent.OnNext(address)).AddTo(disposables);
            WebAddress = startAddress;
        }

    }
}
