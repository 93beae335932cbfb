/*
 * Extension methods converting wire LinkShapeType values to the annotation ShapeType. Cloud and
 * Ellipse map by name and Rect maps to Rectangle. Any other value throws.
 */
using System;
using DordeTor.Library.DataModels.Annotations;

namespace DordeTor.Library.WireProtocol
{
    public static class LinkShapeTypes
    {
        public static ShapeType ToShapeType(this LinkShapeType shapeType)
        {
            switch (shapeType)
            {
                case LinkShapeType.Cloud:
                    return ShapeType.Cloud;
                case LinkShapeType.Ellipse:
                    return ShapeType.Ellipse;
                case LinkShapeType.Rect:
                    return ShapeType.Rectangle;
                default:
                    throw new Exception($"Unexpected LinkShapeType: {shapeType}");
            }
        }

        public static ShapeType? ToShapeType(this LinkShapeType? shapeType)
        {
            // Null passes through as null instead of reaching the throwing switch.
            return shapeType?.ToShapeType();
        }
    }
}
