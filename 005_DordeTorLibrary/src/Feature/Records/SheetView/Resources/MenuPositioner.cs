/*
 * Places a popup menu inside a bounding rectangle next to a click point. The menu opens below the
 * click when it fits there or when there is more room below than above, and above the click
 * otherwise. A height that does not fit is cut so the last visible item shows only partly. All
 * work is done relative to the rectangle's origin and shifted back at the end.
 */
using System;
using DordeTor.Utils.Extensions;
using DordeTor.Library.Primitives;

namespace DordeTor.Library.Feature.Records.SheetView.Resources
{
    public class MenuPositioner
    {
        public int MaxFullItems { get; }

        public double PartialItemHeight { get; }

        public MenuPositioner(int maxFullItems, double partialItemHeight)
        {
            MaxFullItems = maxFullItems;
            PartialItemHeight = partialItemHeight;
        }

        public RectangleD Position(RectangleD availableRoom, PointD clickPoint, SizeD desiredMenuSize, double itemHeight)
        {
            var relativeClickPoint = clickPoint - availableRoom.Location;

            // Normalize click point to the size of the available measurable area, excluding anything off screen.
            var clampedClickY = relativeClickPoint.Y.Clamp(0, availableRoom.Height);
            var clickY = availableRoom.Height - clampedClickY;

            var menuRect = new RectangleD();
            // Caps the menu at MaxFullItems plus a partial item; 5 items, 0.5 and a height of 40
            // give at most 220.
            var desiredHeight = desiredMenuSize.Height.Clamp(0, (MaxFullItems + PartialItemHeight) * itemHeight);
            // If we can auto expand below, do that.
            // If we would still end up with a better menu when expanding below, do that.
            if (desiredHeight <= clickY || clickY > clampedClickY)
            {
                menuRect.Height = GetMenuHeight(clickY - 1, desiredHeight, itemHeight);
                // The one-unit offsets keep the menu one unit clear of the click point, and the
                // clamp keeps its bottom inside the rectangle.
                menuRect.Y = (relativeClickPoint.Y + 1).Clamp(0, availableRoom.Height - menuRect.Height);
            }
            else
            {
                menuRect.Height = GetMenuHeight(clampedClickY - 1, desiredHeight, itemHeight);
                menuRect.Y = (relativeClickPoint.Y - menuRect.Height - 1).Clamp(0, availableRoom.Height - menuRect.Height);
            }

            menuRect.Width = desiredMenuSize.Width.Clamp(0, availableRoom.Width);
            menuRect.X = relativeClickPoint.X.Clamp(0, availableRoom.Width - menuRect.Width);

            return new RectangleD(menuRect.Location + availableRoom.Location, menuRect.Size);
        }

        private double GetMenuHeight(double availableHeight, double desiredHeight, double itemHeight)
        {
            return desiredHeight <= availableHeight ? desiredHeight : GetMenuPartialHeight(availableHeight, itemHeight);
        }

        private double GetMenuPartialHeight(double availableHeight, double itemHeight)
        {
            // With item height 40 and partial 0.5: 190 of room is 4.75 items and gives 180; 170 is
            // 4.25 items, whose fraction is too small, so a full item is dropped and 140 is
            // returned; below 1.5 items the whole room is used.
            var availableItems = availableHeight / itemHeight;
            if (availableItems < 1 + PartialItemHeight) return availableHeight;

            var full = Math.Truncate(availableItems);

            var part = availableItems - full;
            if (part >= PartialItemHeight) return (full + PartialItemHeight) * itemHeight;

            return (full - 1 + PartialItemHeight) * itemHeight;
        }
    }
}
