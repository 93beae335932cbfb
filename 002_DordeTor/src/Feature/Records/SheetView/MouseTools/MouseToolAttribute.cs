/*
 * Marks a mouse tool class with the toolbar tool types it handles, stored in the order given.
 */
using System;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;

namespace DordeTor.Feature.Records.SheetView.MouseTools
{
    [AttributeUsage(AttributeTargets.Class)]
    public class MouseToolAttribute : Attribute
    {
        public MouseToolType[] Types { get; }

        public MouseToolAttribute(params MouseToolType[] types)
        {
            Types = types;
        }
    }
}
