using System;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    /// <summary>
    /// Toolbar popup holding its tool list. It takes either a fixed default or a function that
    /// computes the default from this popup when asked.
    /// </summary>
    public class ToolbarPopup
    {
        private readonly ToolDefaultResult defaultSelection;
        private readonly Func<ToolbarPopup, ToolDefaultResult> defaultSelectionFunc;

        public ToolbarPopupType Type { get; }

        public MouseToolType[] Tools { get; }

        public MouseToolType? LastSelectedToolType { get; set; }

        public MouseToolShape? LastSelectedShape { get; set; }

        public PunchDefinition LastSelectedStampDefinition { get; set; }

        public ToolbarPopup(ToolbarPopupType type, MouseToolType[] tools)
        {
            Type = type;
            Tools = tools;
        }

        public ToolbarPopup(ToolbarPopupType type, MouseToolType[] tools, ToolDefaultResult defaultSelection) : this(type, tools)
        {
            this.defaultSelection = defaultSelection;
        }

        public ToolbarPopup(ToolbarPopupType type, MouseToolType[] tools, Func<ToolbarPopup, ToolDefaultResult> defaultSelectionFunc) : this(type, tools)
        {
            this.defaultSelectionFunc = defaultSelectionFunc;
        }

        public static ToolbarPopup Create(ToolbarPopupType type, MouseToolType[] tools, ToolDefaultResult defaultSelection)
        {
            return new ToolbarPopup(type, tools, defaultSelection);
        }

        public static ToolbarPopup Create(ToolbarPopupType type, MouseToolType[] tools, Func<ToolbarPopup, ToolDefaultResult> defaultSelectionFunc)
        {
            return new ToolbarPopup(type, tools, defaultSelectionFunc);
        }

        /// <summary>
        /// The function wins when present. If the result allows it and a tool was picked earlier,
        /// the last pick (tool, shape, stamp) replaces the computed default. A missing last shape
        /// becomes the enum default. A popup with neither a function nor a fixed default has none.
        /// </summary>
        public virtual ToolDefaultResult GetDefault()
        {
            var result = defaultSelectionFunc?.Invoke(this) ?? defaultSelection ?? ToolDefaultResult.None();

            return result.UseLastSelectedToolFirst && LastSelectedToolType.HasValue ? new ToolDefaultResult(true, LastSelectedToolType.Value, LastSelectedShape.GetValueOrDefault(), LastSelectedStampDefinition) : result;
        }
    }
}
