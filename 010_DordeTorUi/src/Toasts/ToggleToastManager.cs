/*
 * Forwards every toast call to one of two managers, starting with on. ToggleOff and ToggleOn
 * choose which manager receives later calls; toasts already passed on are unaffected.
 */
using System;

using DordeTor.Utils.Toasts;

namespace DordeTor.Ui.Toasts
{
    public class ToggleToastManager : IToastManager
    {
        private readonly IToastManager on;
        private readonly IToastManager off;

        private IToastManager active;

        public ToggleToastManager(IToastManager on, IToastManager off)
        {
            this.on = on;
            this.off = off;

            this.active = on;
        }

        public void ToggleOff()
        {
            this.active = this.off;
        }

        public void ToggleOn()
        {
            this.active = this.on;
        }

        public void ShowToast(IToast toast)
        {
            this.active.ShowToast(toast);
        }

        public void ShowToast(string message, TimeSpan duration = default(TimeSpan))
        {
            this.active.ShowToast(message, duration);
        }
    }
}
