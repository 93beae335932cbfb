/*
 * A selectable color option whose IsSelected flag follows an observable of the active color. The
 * subscription is held in a disposable set that Dispose releases.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Feature.Records.SheetView.ViewModels
{
    public class ColorOption<T> : ReactiveObject, IDisposable
    {
        private CompositeDisposable disposables = new CompositeDisposable();

        [ObservableAsProperty]
        public bool IsSelected { get; private set; }

        public T Color { get; }
        public string Tooltip { get; }

        public ColorOption(IObservable<T> currentActiveColor, T color, string tooltip)
        {
            this.Color = color;
            this.Tooltip = tooltip;
            
            // Each active value is compared with this option's color. IsSelected turns true when
            // the active color equals Color and false when it moves to any other value.
            currentActiveColor
                .Select(x => color.Equals(x))
                .ToPropertyEx(this, x => x.IsSelected)
                .AddTo(disposables);
        }

        public void Dispose()
        {
            this.disposables.Dispose();
        }
    }
}
