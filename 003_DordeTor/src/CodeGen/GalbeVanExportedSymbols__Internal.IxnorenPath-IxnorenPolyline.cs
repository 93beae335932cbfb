/*
 * Declares managed views of native function tables for three shape types: a path, a polygon and a
 * polyline. Each table struct stores raw function pointers as consecutive IntPtr fields. Every
 * read of a public property turns one of those pointers into a typed delegate through
 * Marshal.GetDelegateForFunctionPointer. The nested delegate types give each slot its signature:
 * Cdecl calls, the shape handle passed first as the receiver, bools returned as one byte, strings
 * passed in as UTF-8 and string results returned as raw pointers. Field order decides which slot
 * each property reads, so it must stay aligned with the native table.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
namespace CodeGen {
    unsafe internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                        internal partial struct IxnorenPathVTable {
                                /// <summary>
                                /// The delegate is built from the pointer on every read, so callers
                                /// that invoke it often can keep the returned delegate. A member
                                /// named ToString would hide the inherited object.ToString, which
                                /// is why this property and the Equals and HashCode accessors carry
                                /// the Kotlin prefix.
                                /// </summary>
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                /// <summary>
                                /// The U1 return marshals the native result as a single byte.
                                /// Without it, the default bool marshaling reads a four-byte value
                                /// and can pick up garbage from the upper bytes. The point and
                                /// tolerance are handed through unchanged, and whatever hit rule
                                /// applies lives on the native side.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_CheckHit(Av2foundationIxnorenPath__Internal thiz, Av2foundationGeometryVector__Internal pointInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, System.Single tolerance);
                                /// <summary>
                                /// This is the area counterpart of CheckHit: it takes a rectangle
                                /// instead of a point and has no tolerance argument. Its result is
                                /// also a single byte read as bool.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_CheckIntersects(Av2foundationIxnorenPath__Internal thiz, Av2foundationGeometryRectangularArea__Internal rectInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
                                /// <summary>
                                /// Copy takes the receiver plus one value for each constructor
                                /// parameter and returns a new handle. Both strings are converted
                                /// to null-terminated UTF-8 for the duration of the call only.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenPath__Internal Func_Copy(Av2foundationIxnorenPath__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string d, Av2foundationHelpersColor__Internal fill, Av2foundationStrokeParams__Internal strokeParams, Av2foundationGeometryMatrix__Internal transform, [MarshalAs(UnmanagedType.LPUTF8Str)] string key);
                                /// <summary>
                                /// The other object arrives as a generic handle rather than a path
                                /// handle, so comparison against any object type goes through this
                                /// one slot.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_Equals(Av2foundationIxnorenPath__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// The string result comes back as a raw pointer, not a managed
                                /// string. Callers have to decode it themselves, for example with
                                /// Marshal.PtrToStringUTF8.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_D(Av2foundationIxnorenPath__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationHelpersColor__Internal Func_Get_Fill(Av2foundationIxnorenPath__Internal thiz);
                                /// <summary>
                                /// The key string is returned as a raw pointer, just as for D.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_Key(Av2foundationIxnorenPath__Internal thiz);
                                /// <summary>
                                /// Returns a native list handle, not a managed collection, so its
                                /// items are reached through the list type's own functions.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_Get_Path(Av2foundationIxnorenPath__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationStrokeParams__Internal Func_Get_StrokeParams(Av2foundationIxnorenPath__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Transform(Av2foundationIxnorenPath__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.Int32 Func_HashCode(Av2foundationIxnorenPath__Internal thiz);
                                /// <summary>
                                /// This constructor-like slot has no receiver parameter. It builds
                                /// a path from the same five values that Copy takes after its
                                /// receiver.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenPath__Internal Func_IxnorenPath([MarshalAs(UnmanagedType.LPUTF8Str)] string d, Av2foundationHelpersColor__Internal fill, Av2foundationStrokeParams__Internal strokeParams, Av2foundationGeometryMatrix__Internal transform, [MarshalAs(UnmanagedType.LPUTF8Str)] string key);
                                /// <summary>
                                /// Returns a new handle rather than changing the receiver. The
                                /// decimals count is passed straight through as a 32-bit integer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenPath__Internal Func_Round(Av2foundationIxnorenPath__Internal thiz, System.Int32 decimals);
                                /// <summary>
                                /// The text result is a raw pointer, like the other string getters.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_ToString(Av2foundationIxnorenPath__Internal thiz);
                                /// <summary>
                                /// This slot takes no arguments at all, so it can be called without
                                /// any shape handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            }
                        /// <summary>
                        /// Holds the polygon function table. Every field is a pointer-sized IntPtr,
                        /// and a struct's default layout is sequential, so slot n sits at n times
                        /// IntPtr.Size. For example, on a 64-bit process copyPtr is the fifteenth
                        /// field, at offset 14 × 8 = 112, and the whole struct is 19 × 8 = 152
                        /// bytes.
                        /// </summary>
                        internal struct IxnorenPolygonVTable {
                                /// <summary>
                                /// The field order below is the slot order. Inserting, removing or
                                /// reordering a field shifts every later offset, and the properties
                                /// would then turn the wrong native functions into delegates.
                                /// </summary>
                                private System.IntPtr typePtr;
                                private System.IntPtr ixnorenPolygonPtr;
                                private System.IntPtr get_FillPtr;
                                private System.IntPtr get_KeyPtr;
                                private System.IntPtr get_PointsPtr;
                                private System.IntPtr get_StrokeParamsPtr;
                                private System.IntPtr get_TransformPtr;
                                private System.IntPtr checkHitPtr;
                                private System.IntPtr checkIntersectsPtr;
                                /// <summary>
                                /// These five component slots have no property, but they still take
                                /// up space. Removing them would move copyPtr and everything after
                                /// it down by five pointers. Their count matches the five
                                /// constructor parameters.
                                /// </summary>
                                private System.IntPtr component1;
                                private System.IntPtr component2;
                                private System.IntPtr component3;
                                private System.IntPtr component4;
                                private System.IntPtr component5;
                                private System.IntPtr copyPtr;
                                private System.IntPtr equalsPtr;
                                private System.IntPtr hashCodePtr;
                                private System.IntPtr roundPtr;
                                private System.IntPtr toStringPtr;
                                /// <summary>
                                /// If a slot holds IntPtr.Zero,
                                /// Marshal.GetDelegateForFunctionPointer throws
                                /// ArgumentNullException when the property is read, not when the
                                /// delegate is invoked.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                /// <summary>
                                /// Reached through the ixnorenPolygonPtr slot. It creates a new
                                /// polygon handle from its arguments rather than acting on an
                                /// existing one.
                                /// </summary>
                                public Func_IxnorenPolygon IxnorenPolygon => Marshal.GetDelegateForFunctionPointer<Func_IxnorenPolygon>(ixnorenPolygonPtr);
                                public Func_Get_Fill Get_Fill => Marshal.GetDelegateForFunctionPointer<Func_Get_Fill>(get_FillPtr);
                                public Func_Get_Key Get_Key => Marshal.GetDelegateForFunctionPointer<Func_Get_Key>(get_KeyPtr);
                                public Func_Get_Points Get_Points => Marshal.GetDelegateForFunctionPointer<Func_Get_Points>(get_PointsPtr);
                                public Func_Get_StrokeParams Get_StrokeParams => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeParams>(get_StrokeParamsPtr);
                                public Func_Get_Transform Get_Transform => Marshal.GetDelegateForFunctionPointer<Func_Get_Transform>(get_TransformPtr);
                                /// <summary>
                                /// Both hit-test accessors come from slots seven and eight, which
                                /// sit before the component slots. Their position matters even
                                /// though the getters above them only read.
                                /// </summary>
                                public Func_CheckHit CheckHit => Marshal.GetDelegateForFunctionPointer<Func_CheckHit>(checkHitPtr);
                                public Func_CheckIntersects CheckIntersects => Marshal.GetDelegateForFunctionPointer<Func_CheckIntersects>(checkIntersectsPtr);
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                /// <summary>
                                /// The Kotlin prefix keeps these members apart from object.Equals
                                /// and object.GetHashCode, which the struct inherits.
                                /// </summary>
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                public Func_Round Round => Marshal.GetDelegateForFunctionPointer<Func_Round>(roundPtr);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                /// <summary>
                                /// Mirrors the path's CheckHit, but the receiver is a polygon
                                /// handle. Passing a handle of another shape type to this delegate
                                /// still compiles only if the struct types match, so the signatures
                                /// keep the three tables apart.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_CheckHit(Av2foundationIxnorenPolygon__Internal thiz, Av2foundationGeometryVector__Internal pointInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, System.Single tolerance);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_CheckIntersects(Av2foundationIxnorenPolygon__Internal thiz, Av2foundationGeometryRectangularArea__Internal rectInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
                                /// <summary>
                                /// Unlike the path's Copy, this version takes a native list of
                                /// points in place of a UTF-8 string. Only the key is marshaled as
                                /// text.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenPolygon__Internal Func_Copy(Av2foundationIxnorenPolygon__Internal thiz, KotlinCollectionsList__Internal points, Av2foundationHelpersColor__Internal fill, Av2foundationStrokeParams__Internal strokeParams, Av2foundationGeometryMatrix__Internal transform, [MarshalAs(UnmanagedType.LPUTF8Str)] string key);
                                /// <summary>
                                /// The other object is typed as a generic handle, so a polygon can
                                /// be compared with any object.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_Equals(Av2foundationIxnorenPolygon__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationHelpersColor__Internal Func_Get_Fill(Av2foundationIxnorenPolygon__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_Key(Av2foundationIxnorenPolygon__Internal thiz);
                                /// <summary>
                                /// Returns the same kind of native list handle that Copy and the
                                /// constructor accept as points.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_Get_Points(Av2foundationIxnorenPolygon__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationStrokeParams__Internal Func_Get_StrokeParams(Av2foundationIxnorenPolygon__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Transform(Av2foundationIxnorenPolygon__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.Int32 Func_HashCode(Av2foundationIxnorenPolygon__Internal thiz);
                                /// <summary>
                                /// Takes the five values in the same order as Copy, minus the
                                /// receiver. That order also matches the five component slots.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenPolygon__Internal Func_IxnorenPolygon(KotlinCollectionsList__Internal points, Av2foundationHelpersColor__Internal fill, Av2foundationStrokeParams__Internal strokeParams, Av2foundationGeometryMatrix__Internal transform, [MarshalAs(UnmanagedType.LPUTF8Str)] string key);
                                /// <summary>
                                /// Like the path's Round, it yields a new polygon handle and leaves
                                /// the receiver as it was.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenPolygon__Internal Func_Round(Av2foundationIxnorenPolygon__Internal thiz, System.Int32 decimals);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_ToString(Av2foundationIxnorenPolygon__Internal thiz);
                                /// <summary>
                                /// This slot needs no receiver, the same as in the other two
                                /// tables.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            }
                        /// <summary>
                        /// Holds the polyline function table, which has no fill slot. With 17
                        /// pointer fields it spans 17 × 8 = 136 bytes on a 64-bit process, and
                        /// copyPtr sits at 12 × 8 = 96 bytes.
                        /// </summary>
                        internal struct IxnorenPolylineVTable {
                                private System.IntPtr typePtr;
                                /// <summary>
                                /// The constructor slot directly follows the type slot here, as it
                                /// does in the polygon table.
                                /// </summary>
                                private System.IntPtr ixnorenPolylinePtr;
                                /// <summary>
                                /// Because there is no fill getter, the key getter sits at slot two
                                /// instead of slot three. Every later slot is one position earlier
                                /// than its polygon counterpart.
                                /// </summary>
                                private System.IntPtr get_KeyPtr;
                                private System.IntPtr get_PointsPtr;
                                private System.IntPtr get_StrokeParamsPtr;
                                private System.IntPtr get_TransformPtr;
                                private System.IntPtr checkHitPtr;
                                private System.IntPtr checkIntersectsPtr;
                                /// <summary>
                                /// There are only four component slots here, matching the four
                                /// constructor parameters. Adding a fifth would shift copyPtr and
                                /// the slots after it.
                                /// </summary>
                                private System.IntPtr component1;
                                private System.IntPtr component2;
                                private System.IntPtr component3;
                                private System.IntPtr component4;
                                /// <summary>
                                /// The copy, equals, hashCode, round and toString slots follow the
                                /// components in the same order as in the polygon table.
                                /// </summary>
                                private System.IntPtr copyPtr;
                                private System.IntPtr equalsPtr;
                                private System.IntPtr hashCodePtr;
                                private System.IntPtr roundPtr;
                                private System.IntPtr toStringPtr;
                                /// <summary>
                                /// Each of these accessors reads one private slot above. Renaming a
                                /// field without updating its property stops compilation, but
                                /// reordering fields does not, so the compiler catches no layout
                                /// mistake.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                public Func_IxnorenPolyline IxnorenPolyline => Marshal.GetDelegateForFunctionPointer<Func_IxnorenPolyline>(ixnorenPolylinePtr);
                                public Func_Get_Key Get_Key => Marshal.GetDelegateForFunctionPointer<Func_Get_Key>(get_KeyPtr);
                                public Func_Get_Points Get_Points => Marshal.GetDelegateForFunctionPointer<Func_Get_Points>(get_PointsPtr);
                                public Func_Get_StrokeParams Get_StrokeParams => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeParams>(get_StrokeParamsPtr);
                                public Func_Get_Transform Get_Transform => Marshal.GetDelegateForFunctionPointer<Func_Get_Transform>(get_TransformPtr);
                                public Func_CheckHit CheckHit => Marshal.GetDelegateForFunctionPointer<Func_CheckHit>(checkHitPtr);
                                public Func_CheckIntersects CheckIntersects => Marshal.GetDelegateForFunctionPointer<Func_CheckIntersects>(checkIntersectsPtr);
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                public Func_Round Round => Marshal.GetDelegateForFunctionPointer<Func_Round>(roundPtr);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                /// <summary>
                                /// The receiver is a polyline handle. The hit tolerance is a 32-bit
                                /// float passed by value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_CheckHit(Av2foundationIxnorenPolyline__Internal thiz, Av2foundationGeometryVector__Internal pointInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, System.Single tolerance);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_CheckIntersects(Av2foundationIxnorenPolyline__Internal thiz, Av2foundationGeometryRectangularArea__Internal rectInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
                                /// <summary>
                                /// Compared with the polygon's Copy, this one drops the fill
                                /// argument. The list, stroke parameters, transform and UTF-8 key
                                /// remain in the same relative order.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenPolyline__Internal Func_Copy(Av2foundationIxnorenPolyline__Internal thiz, KotlinCollectionsList__Internal points, Av2foundationStrokeParams__Internal strokeParams, Av2foundationGeometryMatrix__Internal transform, [MarshalAs(UnmanagedType.LPUTF8Str)] string key);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_Equals(Av2foundationIxnorenPolyline__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_Key(Av2foundationIxnorenPolyline__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_Get_Points(Av2foundationIxnorenPolyline__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationStrokeParams__Internal Func_Get_StrokeParams(Av2foundationIxnorenPolyline__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Transform(Av2foundationIxnorenPolyline__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.Int32 Func_HashCode(Av2foundationIxnorenPolyline__Internal thiz);
                                /// <summary>
                                /// Builds a polyline from four values with no receiver. The
                                /// argument order matches Copy after its first parameter.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenPolyline__Internal Func_IxnorenPolyline(KotlinCollectionsList__Internal points, Av2foundationStrokeParams__Internal strokeParams, Av2foundationGeometryMatrix__Internal transform, [MarshalAs(UnmanagedType.LPUTF8Str)] string key);
                                /// <summary>
                                /// Returns a new polyline handle. The decimals count is forwarded
                                /// unchanged.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenPolyline__Internal Func_Round(Av2foundationIxnorenPolyline__Internal thiz, System.Int32 decimals);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_ToString(Av2foundationIxnorenPolyline__Internal thiz);
                                /// <summary>
                                /// Takes no arguments and returns a raw pointer, the same as in the
                                /// path and polygon tables.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            }
                        }
                    }
                }
            }
        }
    }
}
