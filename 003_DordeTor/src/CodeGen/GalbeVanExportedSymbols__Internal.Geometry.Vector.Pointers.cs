/*
 * Holds tables of raw native function pointers for a set of vector operations and turns each
 * pointer into a callable managed delegate when it is read. VectorVTable keeps one private IntPtr
 * per operation and exposes a read-only property per pointer that wraps it with
 * Marshal.GetDelegateForFunctionPointer. The nested CompanionVTable does the same for a second
 * table whose named entries include type and instance lookups, a constant getter, a descriptor and
 * serialization calls. Nothing here assigns the fields, so a table can be called through only once
 * its memory already holds valid pointers. Field order defines where each pointer sits in memory.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            internal partial struct GeometryNamespace {
                                internal partial struct VectorVTable {
                                    /// <summary>
                                    /// Structs use sequential layout by default, so each IntPtr
                                    /// takes one pointer-sized slot in declaration order: get_XPtr
                                    /// at offset 0, get_YPtr at IntPtr.Size (8 in a 64-bit process,
                                    /// 4 in a 32-bit one), addPtr at 2 * IntPtr.Size, and so on.
                                    /// Inserting, removing or reordering a field shifts every later
                                    /// slot, and each later property would then wrap a different
                                    /// pointer than its name says.
                                    /// </summary>
                                    private IntPtr get_XPtr;
                                    private IntPtr get_YPtr;
                                    private IntPtr addPtr;
                                    private IntPtr addXPtr;
                                    private IntPtr addYPtr;
                                    private IntPtr angleBetweenPtr;
                                    private IntPtr copyPtr;
                                    private IntPtr crossPtr;
                                    private IntPtr degreeAngleBetweenPtr;
                                    private IntPtr distanceToPtr;
                                    private IntPtr divPtr;
                                    private IntPtr dividePtr;
                                    private IntPtr dotPtr;
                                    /// <summary>
                                    /// equalsPtr is the fourteenth slot, at 13 * IntPtr.Size, which
                                    /// is 104 bytes on 64-bit.
                                    /// </summary>
                                    private IntPtr equalsPtr;
                                    private IntPtr flipXPtr;
                                    private IntPtr flipYPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr horizontalPtr;
                                    private IntPtr isZeroPtr;
                                    private IntPtr magnitudePtr;
                                    private IntPtr minusPtr;
                                    private IntPtr negatePtr;
                                    private IntPtr negateXPtr;
                                    private IntPtr negateYPtr;
                                    private IntPtr perpendicularCounterClockwisePtr;
                                    private IntPtr perpendicularLinePtr;
                                    private IntPtr plusPtr;
                                    private IntPtr projectOntoPtr;
                                    private IntPtr quadrantPtr;
                                    private IntPtr rotatePtr;
                                    private IntPtr rotate180Ptr;
                                    private IntPtr rotate270Ptr;
                                    private IntPtr rotate90Ptr;
                                    private IntPtr roundPtr;
                                    private IntPtr scalePtr;
                                    private IntPtr signPtr;
                                    private IntPtr sqrDistanceToPtr;
                                    private IntPtr sqrMagnitudePtr;
                                    private IntPtr subtractPtr;
                                    private IntPtr timesPtr;
                                    private IntPtr toStringPtr;
                                    private IntPtr transformPtr;
                                    private IntPtr unaryMinusPtr;
                                    private IntPtr unitPtr;
                                    /// <summary>
                                    /// verticalPtr is the forty-fifth and last slot, at 44 *
                                    /// IntPtr.Size. The table is therefore 45 pointers: 360 bytes
                                    /// on 64-bit and 180 on 32-bit, with no padding because every
                                    /// field has the same size.
                                    /// </summary>
                                    private IntPtr verticalPtr;
                                    /// <summary>
                                    /// Each property calls GetDelegateForFunctionPointer again on
                                    /// every read and keeps nothing. A caller that invokes the same
                                    /// operation repeatedly can read the property once and hold on
                                    /// to the delegate. The call throws ArgumentNullException when
                                    /// the pointer is IntPtr.Zero, and every field of a
                                    /// default-initialized struct is zero. The marshaler does not
                                    /// compare the delegate type with the native function, so each
                                    /// Func_ delegate must match its target's real signature and
                                    /// calling convention.
                                    /// </summary>
                                    public Func_Get_X Get_X => Marshal.GetDelegateForFunctionPointer<Func_Get_X>(this.get_XPtr);
                                    /// <summary>
                                    /// Copying a VectorVTable copies only the pointer values.
                                    /// Properties read through a copy wrap the same native
                                    /// functions as the original.
                                    /// </summary>
                                    public Func_Get_Y Get_Y => Marshal.GetDelegateForFunctionPointer<Func_Get_Y>(this.get_YPtr);
                                    public Func_Add Add => Marshal.GetDelegateForFunctionPointer<Func_Add>(this.addPtr);
                                    public Func_AddX AddX => Marshal.GetDelegateForFunctionPointer<Func_AddX>(this.addXPtr);
                                    public Func_AddY AddY => Marshal.GetDelegateForFunctionPointer<Func_AddY>(this.addYPtr);
                                    public Func_AngleBetween AngleBetween => Marshal.GetDelegateForFunctionPointer<Func_AngleBetween>(this.angleBetweenPtr);
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                    public Func_Cross Cross => Marshal.GetDelegateForFunctionPointer<Func_Cross>(this.crossPtr);
                                    public Func_DegreeAngleBetween DegreeAngleBetween => Marshal.GetDelegateForFunctionPointer<Func_DegreeAngleBetween>(this.degreeAngleBetweenPtr);
                                    public Func_DistanceTo DistanceTo => Marshal.GetDelegateForFunctionPointer<Func_DistanceTo>(this.distanceToPtr);
                                    public Func_Div Div => Marshal.GetDelegateForFunctionPointer<Func_Div>(this.divPtr);
                                    public Func_Divide Divide => Marshal.GetDelegateForFunctionPointer<Func_Divide>(this.dividePtr);
                                    public Func_Dot Dot => Marshal.GetDelegateForFunctionPointer<Func_Dot>(this.dotPtr);
                                    /// <summary>
                                    /// The Kotlin prefix keeps this property from hiding the Equals
                                    /// method that every struct inherits from object. Equals on the
                                    /// struct itself still compares the struct's fields, while this
                                    /// property calls the native function stored in equalsPtr.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                    public Func_FlipX FlipX => Marshal.GetDelegateForFunctionPointer<Func_FlipX>(this.flipXPtr);
                                    public Func_FlipY FlipY => Marshal.GetDelegateForFunctionPointer<Func_FlipY>(this.flipYPtr);
                                    /// <summary>
                                    /// For the same reason, this property uses a prefixed name so
                                    /// it does not collide with GetHashCode inherited from object.
                                    /// It wraps hashCodePtr.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                    public Func_Horizontal Horizontal => Marshal.GetDelegateForFunctionPointer<Func_Horizontal>(this.horizontalPtr);
                                    public Func_IsZero IsZero => Marshal.GetDelegateForFunctionPointer<Func_IsZero>(this.isZeroPtr);
                                    public Func_Magnitude Magnitude => Marshal.GetDelegateForFunctionPointer<Func_Magnitude>(this.magnitudePtr);
                                    public Func_Minus Minus => Marshal.GetDelegateForFunctionPointer<Func_Minus>(this.minusPtr);
                                    public Func_Negate Negate => Marshal.GetDelegateForFunctionPointer<Func_Negate>(this.negatePtr);
                                    public Func_NegateX NegateX => Marshal.GetDelegateForFunctionPointer<Func_NegateX>(this.negateXPtr);
                                    public Func_NegateY NegateY => Marshal.GetDelegateForFunctionPointer<Func_NegateY>(this.negateYPtr);
                                    public Func_PerpendicularCounterClockwise PerpendicularCounterClockwise => Marshal.GetDelegateForFunctionPointer<Func_PerpendicularCounterClockwise>(this.perpendicularCounterClockwisePtr);
                                    public Func_PerpendicularLine PerpendicularLine => Marshal.GetDelegateForFunctionPointer<Func_PerpendicularLine>(this.perpendicularLinePtr);
                                    public Func_Plus Plus => Marshal.GetDelegateForFunctionPointer<Func_Plus>(this.plusPtr);
                                    public Func_ProjectOnto ProjectOnto => Marshal.GetDelegateForFunctionPointer<Func_ProjectOnto>(this.projectOntoPtr);
                                    public Func_Quadrant Quadrant => Marshal.GetDelegateForFunctionPointer<Func_Quadrant>(this.quadrantPtr);
                                    public Func_Rotate Rotate => Marshal.GetDelegateForFunctionPointer<Func_Rotate>(this.rotatePtr);
                                    public Func_Rotate180 Rotate180 => Marshal.GetDelegateForFunctionPointer<Func_Rotate180>(this.rotate180Ptr);
                                    public Func_Rotate270 Rotate270 => Marshal.GetDelegateForFunctionPointer<Func_Rotate270>(this.rotate270Ptr);
                                    public Func_Rotate90 Rotate90 => Marshal.GetDelegateForFunctionPointer<Func_Rotate90>(this.rotate90Ptr);
                                    public Func_Round Round => Marshal.GetDelegateForFunctionPointer<Func_Round>(this.roundPtr);
                                    public Func_Scale Scale => Marshal.GetDelegateForFunctionPointer<Func_Scale>(this.scalePtr);
                                    public Func_Sign Sign => Marshal.GetDelegateForFunctionPointer<Func_Sign>(this.signPtr);
                                    public Func_SqrDistanceTo SqrDistanceTo => Marshal.GetDelegateForFunctionPointer<Func_SqrDistanceTo>(this.sqrDistanceToPtr);
                                    public Func_SqrMagnitude SqrMagnitude => Marshal.GetDelegateForFunctionPointer<Func_SqrMagnitude>(this.sqrMagnitudePtr);
                                    public Func_Subtract Subtract => Marshal.GetDelegateForFunctionPointer<Func_Subtract>(this.subtractPtr);
                                    public Func_Times Times => Marshal.GetDelegateForFunctionPointer<Func_Times>(this.timesPtr);
                                    /// <summary>
                                    /// This property is prefixed so that ToString on the struct
                                    /// keeps its object behaviour. The native formatting function
                                    /// in toStringPtr is reached only through KotlinToString.
                                    /// </summary>
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                    public Func_Transform Transform => Marshal.GetDelegateForFunctionPointer<Func_Transform>(this.transformPtr);
                                    public Func_UnaryMinus UnaryMinus => Marshal.GetDelegateForFunctionPointer<Func_UnaryMinus>(this.unaryMinusPtr);
                                    public Func_Unit Unit => Marshal.GetDelegateForFunctionPointer<Func_Unit>(this.unitPtr);
                                    public Func_Vertical Vertical => Marshal.GetDelegateForFunctionPointer<Func_Vertical>(this.verticalPtr);

                                    internal partial struct CompanionVTable {
                                        /// <summary>
                                        /// The same sequential layout applies here: typePtr sits at
                                        /// offset 0, instancePtr at IntPtr.Size, and zeroPtr, the
                                        /// fifteenth field, at 14 * IntPtr.Size (112 bytes on
                                        /// 64-bit), for a 120-byte table. CompanionVTable is a
                                        /// nested type, not a field of VectorVTable, so it adds
                                        /// nothing to the outer struct's size or offsets.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        /// <summary>
                                        /// This field keeps its name and position from the table
                                        /// layout. Only its slot index matters to the struct.
                                        /// </summary>
                                        private IntPtr get_Sqrt_Two_InversePtr;
                                        private IntPtr get_DescriptorPtr;
                                        private IntPtr calculateLengthPtr;
                                        private IntPtr deserializePtr;
                                        private IntPtr serializePtr;
                                        private IntPtr serializerPtr;
                                        /// <summary>
                                        /// Each of these four fields takes a full slot between
                                        /// serializerPtr and unitXPtr. As a result, unitXPtr,
                                        /// unitYPtr and zeroPtr sit at indices 11, 12 and 14 rather
                                        /// than lower ones.
                                        /// </summary>
                                        private IntPtr unitDiagonalQ1Ptr;
                                        private IntPtr unitDiagonalQ2Ptr;
                                        private IntPtr unitDiagonalQ3Ptr;
                                        private IntPtr unitDiagonalQ4Ptr;
                                        private IntPtr unitXPtr;
                                        private IntPtr unitYPtr;
                                        private IntPtr zeroPtr;

                                        /// <summary>
                                        /// Only the fields determine layout. Properties can be
                                        /// reordered or added without moving any pointer, as long
                                        /// as each one reads the field that matches its delegate
                                        /// type.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                        /// <summary>
                                        /// Like every accessor here, this property throws if its
                                        /// slot is zero. Reading it does not call the native
                                        /// getter; invoking the returned delegate does.
                                        /// </summary>
                                        public Func_Get_Sqrt_Two_Inverse Get_Sqrt_Two_Inverse => Marshal.GetDelegateForFunctionPointer<Func_Get_Sqrt_Two_Inverse>(this.get_Sqrt_Two_InversePtr);
                                        public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(this.get_DescriptorPtr);
                                        public Func_CalculateLength CalculateLength => Marshal.GetDelegateForFunctionPointer<Func_CalculateLength>(this.calculateLengthPtr);
                                        public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(this.deserializePtr);
                                        /// <summary>
                                        /// As with the outer table, a default CompanionVTable has
                                        /// every slot at zero, so any of these properties throws
                                        /// until the struct's memory holds real pointers.
                                        /// </summary>
                                        public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(this.serializePtr);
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
