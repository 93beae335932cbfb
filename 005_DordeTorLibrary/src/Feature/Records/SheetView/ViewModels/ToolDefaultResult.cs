/*
 * Immutable answer to which tool a toolbar popup should preselect: a tool type, optionally with a
 * shape or a stamp definition, plus whether a remembered last pick may take precedence.
 */
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public class ToolDefaultResult
    {
        public bool UseLastSelectedToolFirst { get; }

        public bool HasDefault { get; }

        public MouseToolType ToolType { get; }

        public MouseToolShape Shape { get; }

        public PunchDefinition StampDefinition { get; }

        public ToolDefaultResult(bool hasDefault, MouseToolType toolType, MouseToolShape shape, PunchDefinition stampDefinition, bool useLastSelectionFirst = true)
        {
            UseLastSelectedToolFirst = useLastSelectionFirst;
            HasDefault = hasDefault;
            ToolType = toolType;
            Shape = shape;
            StampDefinition = stampDefinition;
        }

        /// <summary>
        /// No default; Pointer and ShapeNone only fill the fields, and HasDefault is false.
        /// </summary>
        public static ToolDefaultResult None()
        {
            return new ToolDefaultResult(false, MouseToolType.Pointer, MouseToolShape.ShapeNone, null);
        }

        /// <summary>
        /// The Create overloads always mark a default as present and leave the shape as ShapeNone
        /// and the stamp null unless given; the last selection is preferred unless told otherwise.
        /// </summary>
        public static ToolDefaultResult Create(MouseToolType type, bool useLastSelectionFirst = true)
        {
            return new ToolDefaultResult(true, type, MouseToolShape.ShapeNone, null, useLastSelectionFirst);
        }

        public static ToolDefaultResult Create(MouseToolType type, MouseToolShape shape, bool useLastSelectionFirst = true)
        {
            return new ToolDefaultResult(true, type, shape, null, useLastSelectionFirst);
        }

        public static ToolDefaultResult Create(MouseToolType type, PunchDefinition punch, bool useLastSelectionFirst = true)
        {
            return new ToolDefaultResult(true, type, MouseToolShape.ShapeNone, punch, useLastSelectionFirst);
        }
    }
}
