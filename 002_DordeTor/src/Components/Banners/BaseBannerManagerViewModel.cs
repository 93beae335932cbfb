using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Components.Banners
{
    /// <summary>
    /// Shows at most one banner at a time: the first of Banners, in their priority order, that is
    /// wanted; none while the manager is disabled.
    /// </summary>
    public abstract class BaseBannerManagerViewModel : ReactiveObject, IDisposable
    {
        protected readonly CompositeDisposable disposables = new CompositeDisposable();

        protected BaseBannerManagerViewModel()
        {
            this.WhenAnyValue(x => x.Enabled).Subscribe(_ => UpdateShowing()).DisposeWith(disposables);
        }

        [Reactive] public bool Enabled { get; set; } = true;

        public abstract IEnumerable<BannerType> Banners { get; }

        protected void UpdateShowing()
        {
            var banners = Banners.Where(x => x != null).ToList();
            var showing = Enabled ? banners.FirstOrDefault(x => x.IsWanted) : null;
            foreach (var banner in banners)
            {
                banner.IsShowing = banner == showing;
            }
        }

        public virtual void Dispose()
        {
            disposables.Dispose();
        }
    }
}
