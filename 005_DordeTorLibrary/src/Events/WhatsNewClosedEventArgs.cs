/*
 * Summarises closing What's New: the screens viewed, the screen it was closed on, the total screen
 * count, and the time spent as a TimeSpan.
 */
using System;

namespace DordeTor.Library.Events
{
    public class WhatsNewClosedEventArgs : EventArgs
    {
        public int ScreensViewed { get; }
        
        public int CloseScreen { get; }
        
        public int TotalScreens { get; }
        
        public TimeSpan TotalTime { get; }

        public WhatsNewClosedEventArgs(int screensViewed, int closeScreen, int totalScreens, TimeSpan totalTime)
        {
            ScreensViewed = screensViewed;
            CloseScreen = closeScreen;
            TotalScreens = totalScreens;
            TotalTime = totalTime;
        }
    }
}
