/*
 * Checks that ToggleToastManager sends each toast to the first manager it was given while on and
 * to the second while off, and that it starts out on.
 */
using System;
using System.Collections.Generic;
using DordeTor.Ui.Toasts;
using DordeTor.Utils.Toasts;

namespace DordeTor.Ui.Tests
{
    public class ToggleToastManagerTests
    {
        /// <summary>
        /// Records messages in call order, so the test can see which inner manager got each toast.
        /// </summary>
        private class RecordingToastManager : IToastManager
        {
            public List<string> Messages { get; } = new List<string>();

            public void ShowToast(IToast toast) => Messages.Add(toast.ToString());

            public void ShowToast(string message, TimeSpan duration = default) => Messages.Add(message);
        }

        [Fact]
        public void ForwardsToTheActiveManager()
        {
            var on = new RecordingToastManager();
            var off = new RecordingToastManager();
            var manager = new ToggleToastManager(on, off);

            manager.ShowToast("first");
            manager.ToggleOff();
            manager.ShowToast("second");
            manager.ToggleOn();
            manager.ShowToast("third");

            // "first" arriving here shows the manager is on before any toggle.
            Assert.Equal(new[] { "first", "third" }, on.Messages);
            Assert.Equal(new[] { "second" }, off.Messages);
        }
    }
}
