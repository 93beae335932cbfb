/*
 * Maps an annotation to its AnnotationType, either from a live annotation object or from a target
 * class plus a set of pending changes. Both public entry points feed one private dispatcher and
 * pass it three delegates that supply the line, shape or pen subtype. The dispatcher picks a
 * branch by exact runtime class and calls only the delegate for that class, so the subtype is read
 * only when the class needs one. An unknown class or subtype throws.
 */
using System;
using System.Collections.Generic;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.TypeConverters;

namespace DordeTor.Library.DataModels
{
    public class AnnotationTypeComputer
    {
        /// <summary>
        /// The casts inside the lambdas run only after the dispatcher has matched the same exact
        /// class, so a Shape instance only ever evaluates the ShapeType cast.
        /// </summary>
        public static AnnotationType ComputeType(Annotation annotation)
        {
            return ComputeType(
                annotation.GetType(),
                () => ((Line) annotation).LineType,
                () => ((Shape) annotation).ShapeType,
                () => ((Pen) annotation).PenType
            );
        }

        /// <summary>
        /// Reads subtypes from the NewValue of the change whose property name matches. For Line,
        /// Shape or Pen the changes must hold exactly one entry for that subtype property. Other
        /// classes need no such change.
        /// </summary>
        public static AnnotationType ComputeType(Type targetType, IEnumerable<Change> changes, DbChangedObject obj, ITypeConverter typeConverter, TypeConversionContext context)
        {
            var actualAnnotationType = ComputeType(
                targetType,
                () => GetChangeValue<LineType>(changes, "LineType", typeConverter, context),
                () => GetChangeValue<ShapeType>(changes, "ShapeType", typeConverter, context),
                () => GetChangeValue<PenType>(changes, "PenType", typeConverter, context)
            );

            return actualAnnotationType;
        }

        private static AnnotationType ComputeType(Type annotationClass, Func<LineType> getLineType, Func<ShapeType> getShapeType, Func<PenType> getPenType)
        {
            // Checks use exact type equality, so an instance of a class derived from any listed
            // class falls through to the final exception.
            if (annotationClass == typeof(Stamp))
            {
                return AnnotationType.Stamp;
            }
            if (annotationClass == typeof(Line))
            {
                // The delegate is invoked only here, so a change-based lookup for LineType happens
                // only when the class is Line.
                LineType lineType = getLineType();
                switch (lineType)
                {
                    case LineType.Line:
                        return AnnotationType.Line;
                    case LineType.Arrow:
                        return AnnotationType.Arrow;
                    case LineType.Ruler:
                        return AnnotationType.Ruler;
                    case LineType.Cloud:
                        return AnnotationType.Pen;
                    default:
                        throw new ArgumentOutOfRangeException("lineType", String.Format("Unexpected line type: {0}", lineType));
                }
            }
            if (annotationClass == typeof(Text))
            {
                return AnnotationType.Text;
            }
            if (annotationClass == typeof(Photos))
            {
                return AnnotationType.Photo;
            }
            if (annotationClass == typeof(Shape))
            {
                var shapeType = getShapeType();
                switch (shapeType)
                {
                    case ShapeType.Cross:
                        return AnnotationType.Cross;
                    case ShapeType.Cloud:
                        return AnnotationType.Cloud;
                    case ShapeType.Rectangle:
                        return AnnotationType.Rectangle;
                    case ShapeType.Ellipse:
                        return AnnotationType.Ellipse;
                    case ShapeType.AreaRectangle:
                        return AnnotationType.RulerAreaRectangle;
                    default:
                        // The 0 passed with the message is the same in every AnnotationException
                        // thrown by this method.
                        throw new AnnotationException(String.Format("Unexpected shape type: {0}", shapeType), 0);
                }
            }
            if (annotationClass == typeof(Pen))
            {
                PenType penType = getPenType();
                switch (penType)
                {
                    // Pen and Highlight both map to the same AnnotationType, so the result alone
                    // does not tell them apart.
                    case PenType.Pen:
                    case PenType.Highlight:
                        return AnnotationType.Pen;
                    case PenType.RulerArea:
                        return AnnotationType.RulerAreaPen;
                    case PenType.RulerLength:
                        return AnnotationType.RulerLengthPen;
                    default:
                        throw new AnnotationException(String.Format("Unexpected pen type: {0}", penType), 0);
                }
            }
            if (annotationClass == typeof(Link))
            {
                return AnnotationType.Link;
            }   
            // A RulerCalibration maps to the same AnnotationType.Ruler that a Line with
            // LineType.Ruler gets.
            if (annotationClass == typeof(RulerCalibration))
            {
                return AnnotationType.Ruler;
            }
            // Reached for any class not matched above, including subclasses of the matched ones.
            throw new AnnotationException($"Unexpected annotation class {annotationClass}", 0);
        }
        private static T GetChangeValue<T>(IEnumerable<Change> changes, string property, ITypeConverter typeConverter, TypeConversionContext context)
        {
            // Single throws if no change or more than one change names the property. Changes with
            // a null Property never match because of the null-conditional.
            var change = System.Linq.Enumerable.Single(changes, x => x.Property?.Name == property);
            // The converter passed in is replaced by its combination with the changed property, so
            // how NewValue is converted can depend on that property.
            typeConverter = TypeConverterAttribute.Combine(change.Property, typeConverter);
            return typeConverter.ConvertTo<T>(context, change.NewValue);
        }
    }
}
