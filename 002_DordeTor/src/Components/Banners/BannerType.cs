using System;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Components.Banners
{
    /// <summary>
    /// One banner of a banner manager: the condition under which it is wanted, and whether the
    /// manager shows it.
    /// </summary>
    public class BannerType : ReactiveObject
    {
        private readonly Func<bool> isWanted;

        public BannerType(Func<bool> isWanted)
        {
            this.isWanted = isWanted;
        }

        [Reactive] public bool IsShowing { get; set; }

        public bool IsWanted => isWanted();
    }
}
