/*
 * Wraps tables of native function pointers for a rectangular-area type and its companion so that
 * managed code can call them as typed delegates. Each property reads one stored pointer and passes
 * it to Marshal.GetDelegateForFunctionPointer on every read, so a caller that invokes an entry
 * many times can keep the returned delegate instead of reading the property again. The nested
 * delegate types fix each native signature: the Cdecl calling convention, handle structs passed by
 * value, and bool results marshalled as one byte. Rectangle-level entries take the rectangle
 * handle, named thiz, as their first argument, and companion entries take the companion handle
 * first. The companion's Instance entry returns a value of that companion handle type.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct Av2foundationNamespace
                        {
                            internal partial struct GeometryNamespace
                            {
                                internal partial struct RectangularAreaVTable
                                {
                                    /// <summary>
                                    /// Copy takes the rectangle plus a position vector and a span
                                    /// vector and returns a rectangle handle. If copyPtr is zero,
                                    /// GetDelegateForFunctionPointer throws ArgumentNullException,
                                    /// and the same holds for every getter in this table and the
                                    /// companion table.
                                    /// </summary>
                                    public Func_Copy Copy
                                    {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// A property named Equals would hide the Equals method that
                                    /// every struct inherits from object, and this name avoids
                                    /// that. The delegate compares thiz against a
                                    /// KotlinAny__Internal handle and returns a one-byte bool.
                                    /// </summary>
                                    public Func_Equals KotlinEquals
                                    {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Returns an int from the native entry. It is separate from
                                    /// the struct's own GetHashCode and does not replace it.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode
                                    {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// This resolves to the outer Func_Intersects, which takes thiz
                                    /// and one other rectangle. The companion's Intersects resolves
                                    /// to its own nested Func_Intersects because C# name lookup
                                    /// finds the innermost declaration first.
                                    /// </summary>
                                    public Func_Intersects Intersects
                                    {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Intersects>(intersectsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The segments are passed as a single list handle rather than
                                    /// a managed array, so the caller must build that list before
                                    /// calling.
                                    /// </summary>
                                    public Func_IntersectsLineSegments IntersectsLineSegments
                                    {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_IntersectsLineSegments>(intersectsLineSegmentsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Takes a touch point vector and a parent transform matrix
                                    /// along with thiz. The matrix goes by value as its handle
                                    /// struct, the same type Transform takes.
                                    /// </summary>
                                    public Func_IsInside IsInside
                                    {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_IsInside>(isInsidePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Takes thiz and otherRect and returns a rectangle handle.
                                    /// WithPadding is the entry that takes a scalar float instead
                                    /// of a second rectangle.
                                    /// </summary>
                                    public Func_Plus Plus
                                    {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Plus>(plusPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The points come back as a KotlinCollectionsList__Internal
                                    /// handle, the same handle type that IntersectsLineSegments
                                    /// takes as input.
                                    /// </summary>
                                    public Func_ToPoints ToPoints
                                    {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToPoints>(toPointsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Takes only thiz and returns a rectangle handle. The
                                    /// companion's ToQuadrantOne also returns a rectangle handle,
                                    /// but it takes position and span as separate vectors.
                                    /// </summary>
                                    public Func_ToPositiveSpan ToPositiveSpan
                                    {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToPositiveSpan>(toPositiveSpanPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// A property named ToString would hide object.ToString, and
                                    /// this name avoids that. The delegate returns a raw IntPtr
                                    /// rather than a string, so no string marshalling happens here
                                    /// and turning the pointer into text is left to the caller.
                                    /// </summary>
                                    public Func_ToString KotlinToString
                                    {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Takes one matrix handle along with thiz and returns a
                                    /// rectangle handle.
                                    /// </summary>
                                    public Func_Transform Transform
                                    {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Transform>(transformPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The float padding is passed by value after thiz under the
                                    /// Cdecl convention, and the result is a rectangle handle.
                                    /// </summary>
                                    public Func_WithPadding WithPadding
                                    {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_WithPadding>(withPaddingPtr);
                                        }
                                    }
                                


                                    internal partial struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Structs use sequential layout by default, so these
                                        /// pointers sit in declaration order. That order must match
                                        /// the table the struct is filled from, and reordering or
                                        /// inserting a field shifts every later slot onto the wrong
                                        /// entry.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        private System.IntPtr instancePtr;
                                        private System.IntPtr bordersPtr;
                                        private System.IntPtr calculateAreaPtr;
                                        private System.IntPtr containsPtr;
                                        private System.IntPtr getBoundingBoxPtr;
                                        private System.IntPtr getPositiveSpanAndPositionPtr;
                                        /// <summary>
                                        /// Holds the companion's two-box intersects entry. It is
                                        /// distinct from the rectangle table's pointer of the same
                                        /// name.
                                        /// </summary>
                                        private System.IntPtr intersectsPtr;
                                        private System.IntPtr lineBBoxPtr;
                                        private System.IntPtr pathBBoxPtr;
                                        private System.IntPtr pointsBBoxPtr;
                                        private System.IntPtr toQuadrantOnePtr;
                                        private System.IntPtr widthHeightBBoxPtr;

                                        /// <summary>
                                        /// Inside CompanionVTable, Func_Type means the nested
                                        /// delegate declared in this struct, which takes no
                                        /// arguments and returns an IntPtr.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes no arguments and returns the companion handle.
                                        /// Every companion delegate other than Type and Instance
                                        /// takes that handle as thiz.
                                        /// </summary>
                                        public Func_Instance Instance
                                        {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Unlike the rectangle-level Borders, this form takes the
                                        /// box as separate position and span vectors before the
                                        /// point and maxDistance, so no rectangle handle is needed.
                                        /// </summary>
                                        public Func_Borders Borders
                                        {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Borders>(bordersPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes width and height as plain floats rather than
                                        /// vectors and returns a single float.
                                        /// </summary>
                                        public Func_CalculateArea CalculateArea
                                        {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_CalculateArea>(calculateAreaPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Point-in-box test in position, span and point form, so a
                                        /// caller can test a point without first obtaining a
                                        /// rectangle handle.
                                        /// </summary>
                                        public Func_Contains Contains
                                        {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Contains>(containsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes a general element handle and returns a rectangle
                                        /// handle. LineBBox, PathBBox, PointsBBox and
                                        /// WidthHeightBBox take other element handle types and
                                        /// return the same rectangle type.
                                        /// </summary>
                                        public Func_GetBoundingBox GetBoundingBox
                                        {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_GetBoundingBox>(getBoundingBoxPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns both results as one KotlinPair__Internal handle
                                        /// rather than two separate values, so the caller has to
                                        /// unpack the pair.
                                        /// </summary>
                                        public Func_GetPositiveSpanAndPosition GetPositiveSpanAndPosition
                                        {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_GetPositiveSpanAndPosition>(getPositiveSpanAndPositionPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Both boxes are explicit arguments here, box1 and box2
                                        /// after the companion handle. The rectangle-level
                                        /// Intersects instead uses thiz as the first box.
                                        /// </summary>
                                        public Func_Intersects Intersects
                                        {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Intersects>(intersectsPtr);
                                            }
                                        }

                                        public Func_LineBBox LineBBox
                                        {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_LineBBox>(lineBBoxPtr);
                                            }
                                        }

                                        public Func_PathBBox PathBBox
                                        {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_PathBBox>(pathBBoxPtr);
                                            }
                                        }

                                        public Func_PointsBBox PointsBBox
                                        {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_PointsBBox>(pointsBBoxPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes the same position and span inputs as
                                        /// GetPositiveSpanAndPosition but returns a rectangle
                                        /// handle instead of a pair.
                                        /// </summary>
                                        public Func_ToQuadrantOne ToQuadrantOne
                                        {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToQuadrantOne>(toQuadrantOnePtr);
                                            }
                                        }

                                        public Func_WidthHeightBBox WidthHeightBBox
                                        {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_WidthHeightBBox>(widthHeightBBoxPtr);
                                            }
                                        }
                                    
                                        /// <summary>
                                        /// MarshalAs U1 reads the native return as a single byte,
                                        /// where zero means false and any other value means true.
                                        /// Without it, the default four-byte bool marshalling would
                                        /// also read bytes the native side may not set.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return:System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Borders(Av2foundationGeometryRectangularAreaCompanion__Internal thiz, Av2foundationGeometryVector__Internal position, Av2foundationGeometryVector__Internal span, Av2foundationGeometryVector__Internal point, float maxDistance);

                                        /// <summary>
                                        /// With Cdecl the caller cleans up the arguments, so this
                                        /// must match how the native entry was compiled. On x86 a
                                        /// mismatch corrupts the stack.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate float Func_CalculateArea(Av2foundationGeometryRectangularAreaCompanion__Internal thiz, float width, float height);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return:System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Contains(Av2foundationGeometryRectangularAreaCompanion__Internal thiz, Av2foundationGeometryVector__Internal position, Av2foundationGeometryVector__Internal span, Av2foundationGeometryVector__Internal point);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryRectangularArea__Internal Func_GetBoundingBox(Av2foundationGeometryRectangularAreaCompanion__Internal thiz, Av2foundationIxnorenElement__Internal element);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinPair__Internal Func_GetPositiveSpanAndPosition(Av2foundationGeometryRectangularAreaCompanion__Internal thiz, Av2foundationGeometryVector__Internal position, Av2foundationGeometryVector__Internal span);

                                        /// <summary>
                                        /// Takes no thiz, so it can be called before any companion
                                        /// handle is available.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryRectangularAreaCompanion__Internal Func_Instance();

                                        /// <summary>
                                        /// Shares its name with the outer Func_Intersects but has a
                                        /// different signature. Inside CompanionVTable this
                                        /// declaration wins, and outside it the outer one is meant
                                        /// unless the name is qualified.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return:System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Intersects(Av2foundationGeometryRectangularAreaCompanion__Internal thiz, Av2foundationGeometryRectangularArea__Internal box1, Av2foundationGeometryRectangularArea__Internal box2);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryRectangularArea__Internal Func_LineBBox(Av2foundationGeometryRectangularAreaCompanion__Internal thiz, Av2foundationIxnorenLine__Internal element);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryRectangularArea__Internal Func_PathBBox(Av2foundationGeometryRectangularAreaCompanion__Internal thiz, Av2foundationIxnorenPath__Internal element);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryRectangularArea__Internal Func_PointsBBox(Av2foundationGeometryRectangularAreaCompanion__Internal thiz, Av2foundationPointsElement__Internal element);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryRectangularArea__Internal Func_ToQuadrantOne(Av2foundationGeometryRectangularAreaCompanion__Internal thiz, Av2foundationGeometryVector__Internal position, Av2foundationGeometryVector__Internal span);

                                        /// <summary>
                                        /// Shadows the outer Func_Type. Both take nothing and
                                        /// return an IntPtr, so they have the same shape but are
                                        /// different delegate types that cannot be assigned to each
                                        /// other.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryRectangularArea__Internal Func_WidthHeightBBox(Av2foundationGeometryRectangularAreaCompanion__Internal thiz, Av2foundationWidthHeightElement__Internal element);
                                    }
                                
                                    /// <summary>
                                    /// Rectangle-level form: the box comes from thiz, so only the
                                    /// point and the float maxDistance are passed.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return:System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Borders(Av2foundationGeometryRectangularArea__Internal thiz, Av2foundationGeometryVector__Internal point, float maxDistance);

                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return:System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Contains(Av2foundationGeometryRectangularArea__Internal thiz, Av2foundationGeometryVector__Internal point);

                                    /// <summary>
                                    /// Takes a second rectangle named anotherBox, the same
                                    /// parameter name that the rectangle-level Intersects uses.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return:System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_ContainsRect(Av2foundationGeometryRectangularArea__Internal thiz, Av2foundationGeometryRectangularArea__Internal anotherBox);

                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryRectangularArea__Internal Func_Copy(Av2foundationGeometryRectangularArea__Internal thiz, Av2foundationGeometryVector__Internal position, Av2foundationGeometryVector__Internal span);

                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return:System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationGeometryRectangularArea__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// Returns the position vector from thiz. Its type matches the
                                    /// position parameter that Copy and Func_RectangularArea take.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_Position(Av2foundationGeometryRectangularArea__Internal thiz);

                                    /// <summary>
                                    /// Returns the span vector from thiz, the counterpart of the
                                    /// span parameter in Copy and Func_RectangularArea.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_Span(Av2foundationGeometryRectangularArea__Internal thiz);

                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationGeometryRectangularArea__Internal thiz);

                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return:System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Intersects(Av2foundationGeometryRectangularArea__Internal thiz, Av2foundationGeometryRectangularArea__Internal anotherBox);

                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return:System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_IntersectsLineSegments(Av2foundationGeometryRectangularArea__Internal thiz, KotlinCollectionsList__Internal lineSegments);

                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return:System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_IsInside(Av2foundationGeometryRectangularArea__Internal thiz, Av2foundationGeometryVector__Internal touchPoint, Av2foundationGeometryMatrix__Internal parentTransform);

                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryRectangularArea__Internal Func_Plus(Av2foundationGeometryRectangularArea__Internal thiz, Av2foundationGeometryRectangularArea__Internal otherRect);

                                    /// <summary>
                                    /// Apart from Func_Type, this is the only rectangle-level
                                    /// delegate without thiz. It takes just a position and a span
                                    /// and returns a rectangle handle.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryRectangularArea__Internal Func_RectangularArea(Av2foundationGeometryVector__Internal position, Av2foundationGeometryVector__Internal span);

                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_ToPoints(Av2foundationGeometryRectangularArea__Internal thiz);

                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryRectangularArea__Internal Func_ToPositiveSpan(Av2foundationGeometryRectangularArea__Internal thiz);

                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_ToString(Av2foundationGeometryRectangularArea__Internal thiz);

                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryRectangularArea__Internal Func_Transform(Av2foundationGeometryRectangularArea__Internal thiz, Av2foundationGeometryMatrix__Internal transform);

                                    /// <summary>
                                    /// Takes nothing and returns a raw IntPtr, the same shape as
                                    /// the companion's Func_Type.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();

                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryRectangularArea__Internal Func_WithPadding(Av2foundationGeometryRectangularArea__Internal thiz, float padding);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
