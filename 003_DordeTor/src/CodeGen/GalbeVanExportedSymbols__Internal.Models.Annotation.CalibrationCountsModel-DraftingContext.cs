/*
 * Describes, as C# structs, tables of native function pointers for several exported model types,
 * and turns each pointer into a callable delegate. The nested partial structs only mirror a
 * namespace path, so every type here is reached through that chain of names. Each sequential
 * VTable struct is read from native memory as a block of pointer-sized slots in declaration order.
 * Its properties call Marshal.GetDelegateForFunctionPointer on one slot and return a delegate
 * whose signature, Cdecl convention and marshaling attributes must match the native function.
 * Callers take a delegate from a property, then invoke it with a model handle such as thiz and the
 * other arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct AnnotationNamespace
                                {
                                    internal partial struct CalibrationCountsModelVTable
                                    {
                                        /// <summary>
                                        /// Takes no arguments and returns a raw pointer. Every
                                        /// delegate type in these structs carries Cdecl so the
                                        /// caller cleans the stack; on 32-bit x86 a convention
                                        /// mismatch with the native function would unbalance the
                                        /// stack.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Builds a model from two counts and returns its handle by
                                        /// value. Both parameters are int and are matched only by
                                        /// position, so swapping personalCount and publishedCount
                                        /// at a call site compiles but stores each count in the
                                        /// other field.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationCalibrationCountsModel__Internal Func_CalibrationCountsModel(int personalCount, int publishedCount);

                                        /// <summary>
                                        /// Reads one count back from the handle passed as thiz; the
                                        /// handle is passed by value and is not consumed.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_PersonalCount(ModelsAnnotationCalibrationCountsModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_PublishedCount(ModelsAnnotationCalibrationCountsModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a new handle built from thiz with both counts
                                        /// given explicitly. The delegate has no optional
                                        /// parameters, so keeping one count unchanged means reading
                                        /// it first through its getter and passing it back.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationCalibrationCountsModel__Internal Func_Copy(ModelsAnnotationCalibrationCountsModel__Internal thiz, int personalCount, int publishedCount);

                                        /// <summary>
                                        /// U1 makes the return value a single byte. Without it, a
                                        /// bool returned through a delegate is marshaled as a
                                        /// four-byte value, and bytes beyond a one-byte native
                                        /// result could turn false into true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsAnnotationCalibrationCountsModel__Internal thiz, KotlinAny__Internal other);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsAnnotationCalibrationCountsModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a raw pointer, not a managed string, so the
                                        /// caller must turn it into text itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsAnnotationCalibrationCountsModel__Internal thiz);

                                        /// <summary>
                                        /// Each read builds a new delegate from the slot's current
                                        /// value, so cache the result when calling it repeatedly. A
                                        /// zero slot makes the conversion throw
                                        /// ArgumentNullException instead of returning null.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// KotlinEquals, KotlinHashCode and KotlinToString use
                                        /// prefixed names so they do not clash with the Equals,
                                        /// GetHashCode and ToString that every struct inherits from
                                        /// System.ValueType.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }

                                    /// <summary>
                                    /// Each private IntPtr is one slot of the native table, and
                                    /// sequential layout gives the slots offsets in declaration
                                    /// order. With 24 slots in a 64-bit process, copyPtr is slot
                                    /// index 20 at byte offset 160. Inserting, removing or
                                    /// reordering any field moves every later slot onto the wrong
                                    /// function.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct CalibrationUpdateModelVTable
                                    {
                                        /// <summary>
                                        /// Slot 0, converted by the Type property.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr calibrationUpdateModelPtr;
                                        /// <summary>
                                        /// The nine getter slots run alphabetically, DisplayUnits
                                        /// through Uid. That differs from the constructor's
                                        /// parameter order, which starts with uid, so each getter
                                        /// delegate must stay paired with its own slot name, not
                                        /// with a parameter position.
                                        /// </summary>
                                        private IntPtr get_DisplayUnitsPtr;
                                        private IntPtr get_DistancePtr;
                                        private IntPtr get_DistanceUnitsPtr;
                                        private IntPtr get_PrecisionPtr;
                                        private IntPtr get_PublishedPtr;
                                        private IntPtr get_ScalePtr;
                                        private IntPtr get_ScaleUnitsPtr;
                                        private IntPtr get_SurfaceUidPtr;
                                        private IntPtr get_UidPtr;
                                        /// <summary>
                                        /// The nine component slots have no accessor property here
                                        /// but keep their places so copyPtr and later slots keep
                                        /// their offsets. If they were removed, copyPtr would move
                                        /// to index 11 and Copy would call the function now held in
                                        /// component1's slot.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        private IntPtr component9;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Arguments are matched to the native function purely by
                                        /// position: uid, displayUnits, published, distance,
                                        /// distanceUnits, precision, scale, scaleUnits, surfaceUid.
                                        /// The marshaler copies scale into a temporary
                                        /// null-terminated UTF-8 buffer that lives only for the
                                        /// call and passes published as one byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationCalibrationUpdateModel__Internal Func_CalibrationUpdateModel(
                                            CalibrationUid__Internal uid,
                                            Av2foundationMeasurementsMeasurementDisplayUnitType__Internal displayUnits,
                                            [MarshalAs(UnmanagedType.U1)] bool published,
                                            Av2foundationMeasurementsRational__Internal distance,
                                            Av2foundationMeasurementsMeasurementDistanceUnit__Internal distanceUnits,
                                            Av2foundationMeasurementsRational__Internal precision,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string scale,
                                            Av2foundationMeasurementsMeasurementUnitSystem__Internal scaleUnits,
                                            SurfaceUid__Internal surfaceUid);

                                        /// <summary>
                                        /// Returns the uid handle by value; calling it needs a
                                        /// handle previously produced by the constructor or Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate CalibrationUid__Internal Func_Get_Uid(ModelsAnnotationCalibrationUpdateModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDisplayUnitType__Internal Func_Get_DisplayUnits(ModelsAnnotationCalibrationUpdateModel__Internal thiz);

                                        /// <summary>
                                        /// Distance and precision both come back as the same
                                        /// rational struct type by value, so the two getters can be
                                        /// swapped without any compile error.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsRational__Internal Func_Get_Distance(ModelsAnnotationCalibrationUpdateModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDistanceUnit__Internal Func_Get_DistanceUnits(ModelsAnnotationCalibrationUpdateModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsRational__Internal Func_Get_Precision(ModelsAnnotationCalibrationUpdateModel__Internal thiz);

                                        /// <summary>
                                        /// Same one-byte return convention as the other
                                        /// bool-returning delegates; dropping U1 would widen the
                                        /// read to four bytes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_Published(ModelsAnnotationCalibrationUpdateModel__Internal thiz);

                                        /// <summary>
                                        /// The constructor accepts a managed string, but this
                                        /// getter returns a raw IntPtr, so the caller must decode
                                        /// the text itself, and the conversion is not symmetric.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Scale(ModelsAnnotationCalibrationUpdateModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementUnitSystem__Internal Func_Get_ScaleUnits(ModelsAnnotationCalibrationUpdateModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SurfaceUid__Internal Func_Get_SurfaceUid(ModelsAnnotationCalibrationUpdateModel__Internal thiz);

                                        /// <summary>
                                        /// Takes thiz plus all nine values in the constructor's
                                        /// order and returns a new handle. To change only the
                                        /// scale, read the other eight through their getters and
                                        /// pass them back unchanged along with the new scale.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationCalibrationUpdateModel__Internal Func_Copy(
                                            ModelsAnnotationCalibrationUpdateModel__Internal thiz,
                                            CalibrationUid__Internal uid,
                                            Av2foundationMeasurementsMeasurementDisplayUnitType__Internal displayUnits,
                                            [MarshalAs(UnmanagedType.U1)] bool published,
                                            Av2foundationMeasurementsRational__Internal distance,
                                            Av2foundationMeasurementsMeasurementDistanceUnit__Internal distanceUnits,
                                            Av2foundationMeasurementsRational__Internal precision,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string scale,
                                            Av2foundationMeasurementsMeasurementUnitSystem__Internal scaleUnits,
                                            SurfaceUid__Internal surfaceUid);

                                        /// <summary>
                                        /// other is typed as KotlinAny__Internal, so a second
                                        /// update model has to be passed as that type to be
                                        /// compared.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsAnnotationCalibrationUpdateModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the native hash as an int; it pairs with
                                        /// KotlinEquals, not with the managed GetHashCode of this
                                        /// struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsAnnotationCalibrationUpdateModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsAnnotationCalibrationUpdateModel__Internal thiz);

                                        /// <summary>
                                        /// Each of these properties converts its slot on every
                                        /// read. They touch no other state, so they can be called
                                        /// in any order once the table is filled in.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Wraps the slot that builds a model from the nine values;
                                        /// the returned handle is what the getters, Copy,
                                        /// KotlinEquals, KotlinHashCode and KotlinToString take as
                                        /// thiz.
                                        /// </summary>
                                        public Func_CalibrationUpdateModel CalibrationUpdateModel => Marshal.GetDelegateForFunctionPointer<Func_CalibrationUpdateModel>(calibrationUpdateModelPtr);
                                        public Func_Get_DisplayUnits Get_DisplayUnits => Marshal.GetDelegateForFunctionPointer<Func_Get_DisplayUnits>(get_DisplayUnitsPtr);
                                        public Func_Get_Distance Get_Distance => Marshal.GetDelegateForFunctionPointer<Func_Get_Distance>(get_DistancePtr);
                                        public Func_Get_DistanceUnits Get_DistanceUnits => Marshal.GetDelegateForFunctionPointer<Func_Get_DistanceUnits>(get_DistanceUnitsPtr);
                                        public Func_Get_Precision Get_Precision => Marshal.GetDelegateForFunctionPointer<Func_Get_Precision>(get_PrecisionPtr);
                                        public Func_Get_Published Get_Published => Marshal.GetDelegateForFunctionPointer<Func_Get_Published>(get_PublishedPtr);
                                        public Func_Get_Scale Get_Scale => Marshal.GetDelegateForFunctionPointer<Func_Get_Scale>(get_ScalePtr);
                                        public Func_Get_ScaleUnits Get_ScaleUnits => Marshal.GetDelegateForFunctionPointer<Func_Get_ScaleUnits>(get_ScaleUnitsPtr);
                                        public Func_Get_SurfaceUid Get_SurfaceUid => Marshal.GetDelegateForFunctionPointer<Func_Get_SurfaceUid>(get_SurfaceUidPtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        /// <summary>
                                        /// The property name Copy is reused across VTable structs,
                                        /// but each resolves to its own nested Func_Copy type with
                                        /// a different parameter list.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }

                                    /// <summary>
                                    /// A five-slot table in sequential order: type, constructor,
                                    /// CanPerform, and two transform entries. On 64-bit,
                                    /// transform_Ptr is the last slot at byte offset 32.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct DefaultFeatureBoundAnnotationTransformerVTable
                                    {
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// The constructor slot takes no arguments and returns a
                                        /// transformer handle, which the other three functions take
                                        /// as thiz.
                                        /// </summary>
                                        private IntPtr defaultFeatureBoundAnnotationTransformerPtr;
                                        private IntPtr canPerformPtr;
                                        private IntPtr transformPtr;
                                        /// <summary>
                                        /// A separate slot from transformPtr. The trailing
                                        /// underscore marks the variant that also takes a context,
                                        /// and swapping the two pointers would call a native
                                        /// function with the wrong number of arguments.
                                        /// </summary>
                                        private IntPtr transform_Ptr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationDefaultFeatureBoundAnnotationTransformer__Internal Func_DefaultFeatureBoundAnnotationTransformer();

                                        /// <summary>
                                        /// Asks whether an action may be applied to an annotation;
                                        /// returns a one-byte bool because of U1.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_CanPerform(ModelsAnnotationDefaultFeatureBoundAnnotationTransformer__Internal thiz, ModelsAnnotationPermissionsAnnotationAction__Internal action, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);

                                        /// <summary>
                                        /// Takes the transformer and one annotation handle, and
                                        /// returns an annotation handle by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Transform(ModelsAnnotationDefaultFeatureBoundAnnotationTransformer__Internal thiz, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);

                                        /// <summary>
                                        /// Same as Func_Transform, with a third argument carrying a
                                        /// transformation context.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Transform_(ModelsAnnotationDefaultFeatureBoundAnnotationTransformer__Internal thiz, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation, ModelsAnnotationFeatureBoundTransformationContext__Internal context);

                                        /// <summary>
                                        /// Each read converts its slot to a fresh delegate, and a
                                        /// zero slot throws ArgumentNullException.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_DefaultFeatureBoundAnnotationTransformer DefaultFeatureBoundAnnotationTransformer => Marshal.GetDelegateForFunctionPointer<Func_DefaultFeatureBoundAnnotationTransformer>(defaultFeatureBoundAnnotationTransformerPtr);
                                        public Func_CanPerform CanPerform => Marshal.GetDelegateForFunctionPointer<Func_CanPerform>(canPerformPtr);
                                        public Func_Transform Transform => Marshal.GetDelegateForFunctionPointer<Func_Transform>(transformPtr);
                                        /// <summary>
                                        /// Maps to transform_Ptr, not transformPtr, so it needs the
                                        /// three-argument call.
                                        /// </summary>
                                        public Func_Transform_ Transform_ => Marshal.GetDelegateForFunctionPointer<Func_Transform_>(transform_Ptr);
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct DraftingContextVTable
                                    {
                                        /// <summary>
                                        /// All eleven slots stay declared so the struct's size and
                                        /// each slot's offset match the native table. For example,
                                        /// get_UserIdPtr is slot index 10, at byte offset 80 in a
                                        /// 64-bit process.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr draftingContextPtr;
                                        /// <summary>
                                        /// The getter slots run alphabetically by property,
                                        /// LayerHeight through UserId, and sit after the type and
                                        /// constructor slots.
                                        /// </summary>
                                        private IntPtr get_LayerHeightPtr;
                                        private IntPtr get_LayerIdPtr;
                                        private IntPtr get_LayerWidthPtr;
                                        private IntPtr get_ProjectUidPtr;
                                        private IntPtr get_SurfaceHeightPtr;
                                        private IntPtr get_SurfaceTypePtr;
                                        private IntPtr get_SurfaceUidPtr;
                                        private IntPtr get_SurfaceWidthPtr;
                                        private IntPtr get_UserIdPtr;

                                        /// <summary>
                                        /// Only the first four slots get accessor properties here.
                                        /// Each one converts its pointer on every read, and a zero
                                        /// pointer throws ArgumentNullException.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_DraftingContext DraftingContext => Marshal.GetDelegateForFunctionPointer<Func_DraftingContext>(draftingContextPtr);
                                        public Func_Get_LayerHeight Get_LayerHeight => Marshal.GetDelegateForFunctionPointer<Func_Get_LayerHeight>(get_LayerHeightPtr);
                                        /// <summary>
                                        /// Reads get_LayerIdPtr, the fourth slot, at byte offset 24
                                        /// in a 64-bit process.
                                        /// </summary>
                                        public Func_Get_LayerId Get_LayerId => Marshal.GetDelegateForFunctionPointer<Func_Get_LayerId>(get_LayerIdPtr);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
