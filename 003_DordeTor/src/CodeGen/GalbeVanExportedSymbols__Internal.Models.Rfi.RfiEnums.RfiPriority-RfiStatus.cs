/*
 * Mirrors native tables of function pointers for Kotlin enum classes and their companion and
 * serializer objects as managed structs, and turns each stored pointer into a callable Cdecl
 * delegate when asked. The table structs hold only nint slots or nested structs of slots, laid out
 * sequentially, so each slot's offset is fixed by the number of pointers declared before it. Every
 * property reads its private pointer and wraps it through Marshal.GetDelegateForFunctionPointer.
 * No code here writes the pointers. Instance-style functions take their object as an explicit thiz
 * argument, so a caller first gets the singleton from an Instance delegate and then passes it in.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct ModelsNamespace
                            {
                                internal unsafe partial struct RfiNamespace
                                {
                                    internal unsafe partial struct RfiEnumsNamespace
                                    {
                                        /// <summary>Kotlin class com.dordetor.foundation.models.rfi.RfiEnums.RfiPriority</summary>
                                        internal unsafe partial struct RfiPriorityVTable
                                        {
                                            /// <summary>Kotlin type (RfiPriority)</summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate nint Func_Type();

                                            /// <summary>Kotlin class com.dordetor.foundation.models.rfi.RfiEnums.RfiPriority.Companion</summary>
                                            internal unsafe partial struct CompanionVTable
                                            {
                                                /// <summary>Kotlin type (Companion)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate nint Func_Type();

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiPriority.Companion.serializer: kotlinx.serialization.KSerializer&lt;com.dordetor.foundation.models.rfi.RfiEnums.RfiPriority&gt;)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiRfiEnumsRfiPriorityCompanion__Internal thiz);
                                            }
                                        }

                                        /// <summary>Kotlin class com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact</summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct RfiScheduleImpactVTable
                                        {
                                            /// <summary>
                                            /// First slot, at offset 0. The Type property wraps it
                                            /// as a parameterless function that returns a raw nint
                                            /// handle, not a typed wrapper.
                                            /// </summary>
                                            private unsafe nint typePtr;
                                            /// <summary>
                                            /// Each entry struct holds one pointer, so with an
                                            /// 8-byte nint yes sits at offset 8, no at 16, unknown
                                            /// at 24 and unspecified at 32. Adding a field to any
                                            /// entry struct shifts every later slot.
                                            /// </summary>
                                            internal YesNamespace yes;
                                            /// <summary>
                                            /// Same one-pointer shape as yes. Calling
                                            /// table.no.Get() returns the wrapper for this entry.
                                            /// </summary>
                                            internal NoNamespace no;
                                            /// <summary>
                                            /// Third entry slot. Its position, not its name,
                                            /// decides which native pointer it reads.
                                            /// </summary>
                                            internal UnknownNamespace unknown;
                                            /// <summary>
                                            /// Last entry slot, placed directly before the
                                            /// serializer block. Swapping it with unknown would
                                            /// make each Get call the other one's function.
                                            /// </summary>
                                            internal UnspecifiedNamespace unspecified;
                                            /// <summary>
                                            /// Embedded by value, not by pointer. With an 8-byte
                                            /// nint its six slots take offsets 40 through 87, so
                                            /// the table's size counts all of them.
                                            /// </summary>
                                            internal SerializerVTable serializer;
                                            /// <summary>
                                            /// Comes after the serializer's 48 bytes, so it starts
                                            /// at offset 88. Its three slots end the table at 112
                                            /// bytes with an 8-byte nint.
                                            /// </summary>
                                            internal CompanionVTable companion;

                                            /// <summary>Kotlin type (RfiScheduleImpact)</summary>
                                            internal unsafe Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>Kotlin type (RfiScheduleImpact)</summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate nint Func_Type();

                                            /// <summary>Kotlin companion object of com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact</summary>
                                            internal unsafe struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Offset 0 within the companion block. Like the
                                                /// outer typePtr, it yields a raw nint rather than a
                                                /// typed wrapper.
                                                /// </summary>
                                                private unsafe nint typePtr;
                                                /// <summary>
                                                /// Returns the companion singleton wrapper. That
                                                /// value is the thiz argument that Serializer
                                                /// expects, so fetch it before calling the function
                                                /// in serializerPtr.
                                                /// </summary>
                                                private unsafe nint instancePtr;
                                                /// <summary>
                                                /// Third and last companion slot. Serializer wraps it
                                                /// as a function that takes the companion wrapper and
                                                /// returns a KSerializer wrapper for
                                                /// RfiScheduleImpact.
                                                /// </summary>
                                                private unsafe nint serializerPtr;

                                                /// <summary>Kotlin type (Companion)</summary>
                                                internal unsafe Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                /// <summary>Kotlin type (Companion)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate nint Func_Type();

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact.Companion.INSTANCE: com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact.Companion)</summary>
                                                internal unsafe Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact.Companion.INSTANCE: com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact.Companion)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiScheduleImpactCompanion__Internal Func_Instance();

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact.Companion.serializer: kotlinx.serialization.KSerializer&lt;com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact&gt;)</summary>
                                                internal unsafe Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact.Companion.serializer: kotlinx.serialization.KSerializer&lt;com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact&gt;)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiRfiEnumsRfiScheduleImpactCompanion__Internal thiz);
                                            }

                                            /// <summary>
                                            /// Holds the single pointer for the Yes entry. Its
                                            /// parameterless Get returns an RfiScheduleImpact
                                            /// wrapper. The same shape repeats for No, Unknown and
                                            /// Unspecified, so each entry takes exactly one slot in
                                            /// the parent table.
                                            /// </summary>
                                            internal unsafe struct YesNamespace
                                            {
                                                /// <summary>
                                                /// The only field, so the struct is the size of one
                                                /// nint and the parent's later offsets stay as
                                                /// counted.
                                                /// </summary>
                                                private unsafe nint getPtr;

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact.Yes: com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact)</summary>
                                                internal unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact.Yes: com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiScheduleImpact__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Same layout as YesNamespace. The Get signatures
                                            /// match, so only the pointer stored here tells No
                                            /// apart from Yes.
                                            /// </summary>
                                            internal unsafe struct NoNamespace
                                            {
                                                /// <summary>
                                                /// Read at offset 16 of the parent table with an
                                                /// 8-byte nint.
                                                /// </summary>
                                                private unsafe nint getPtr;

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact.No: com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact)</summary>
                                                internal unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact.No: com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiScheduleImpact__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Same one-pointer wrapper, here for the Unknown
                                            /// entry, returning an RfiScheduleImpact wrapper from a
                                            /// parameterless call.
                                            /// </summary>
                                            internal unsafe struct UnknownNamespace
                                            {
                                                /// <summary>
                                                /// At offset 24 of the parent table with an 8-byte
                                                /// nint.
                                                /// </summary>
                                                private unsafe nint getPtr;

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact.Unknown: com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact)</summary>
                                                internal unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact.Unknown: com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiScheduleImpact__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Same one-pointer wrapper for Unspecified, the last
                                            /// entry before the serializer block.
                                            /// </summary>
                                            internal unsafe struct UnspecifiedNamespace
                                            {
                                                /// <summary>
                                                /// At offset 32 of the parent table with an 8-byte
                                                /// nint. The serializer block begins right after it.
                                                /// </summary>
                                                private unsafe nint getPtr;

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact.Unspecified: com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact)</summary>
                                                internal unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact.Unspecified: com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiScheduleImpact__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Six function slots for the serializer object. Call
                                            /// Instance first, because Get_Descriptor,
                                            /// ChildSerializers, Deserialize and Serialize all take
                                            /// the serializer wrapper it returns as their thiz
                                            /// argument.
                                            /// </summary>
                                            internal unsafe struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// Offset 0 of this block and offset 40 of the parent
                                                /// with an 8-byte nint. Gives a raw nint handle
                                                /// through Type.
                                                /// </summary>
                                                private unsafe nint typePtr;
                                                /// <summary>
                                                /// Parameterless. Its result is the receiver passed
                                                /// to the four functions stored after it.
                                                /// </summary>
                                                private unsafe nint instancePtr;
                                                /// <summary>
                                                /// Takes thiz and returns a SerialDescriptor wrapper.
                                                /// The accessor name keeps the get_ prefix of the
                                                /// Kotlin property getter.
                                                /// </summary>
                                                private unsafe nint get_DescriptorPtr;
                                                /// <summary>
                                                /// Takes thiz and returns a KotlinArray wrapper. The
                                                /// delegate type does not state what the array holds.
                                                /// </summary>
                                                private unsafe nint childSerializersPtr;
                                                /// <summary>
                                                /// Takes thiz and a Decoder wrapper, in that order,
                                                /// and returns an RfiScheduleImpact wrapper.
                                                /// </summary>
                                                private unsafe nint deserializePtr;
                                                /// <summary>
                                                /// Last slot of the block, at its offset 40 with an
                                                /// 8-byte nint. It returns nothing and takes thiz, an
                                                /// Encoder wrapper and the RfiScheduleImpact wrapper,
                                                /// in that order.
                                                /// </summary>
                                                private unsafe nint serializePtr;

                                                /// <summary>Kotlin type (Serializer)</summary>
                                                internal unsafe Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                /// <summary>Kotlin type (Serializer)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate nint Func_Type();

                                                /// <summary>Kotlin object instance (com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact.Serializer)</summary>
                                                internal unsafe Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                /// <summary>Kotlin object instance (com.dordetor.foundation.models.rfi.RfiEnums.RfiScheduleImpact.Serializer)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiScheduleImpactSerializer__Internal Func_Instance();

                                                /// <summary>Kotlin function (get_descriptor)</summary>
                                                internal unsafe Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                                /// <summary>Kotlin function (get_descriptor)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiRfiEnumsRfiScheduleImpactSerializer__Internal thiz);

                                                /// <summary>Kotlin function (childSerializers)</summary>
                                                internal unsafe Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                                /// <summary>Kotlin function (childSerializers)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiRfiEnumsRfiScheduleImpactSerializer__Internal thiz);

                                                /// <summary>Kotlin function (deserialize)</summary>
                                                internal unsafe Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                                /// <summary>Kotlin function (deserialize)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiScheduleImpact__Internal Func_Deserialize(ModelsRfiRfiEnumsRfiScheduleImpactSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                /// <summary>Kotlin function (serialize)</summary>
                                                internal unsafe Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                                /// <summary>Kotlin function (serialize)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate void Func_Serialize(ModelsRfiRfiEnumsRfiScheduleImpactSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiRfiEnumsRfiScheduleImpact__Internal value);
                                            }
                                        }

                                        /// <summary>Kotlin class com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus</summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe partial struct RfiStatusVTable
                                        {
                                            /// <summary>
                                            /// Offset 0 of the status table, read through the Type
                                            /// property.
                                            /// </summary>
                                            private unsafe nint typePtr;
                                            /// <summary>
                                            /// Sits at offset 8, between typePtr and the entries.
                                            /// Because of it, each entry slot here is one pointer
                                            /// further on than in RfiScheduleImpactVTable. The
                                            /// IsMoveForward property wraps it.
                                            /// </summary>
                                            private unsafe nint isMoveForwardPtr;
                                            /// <summary>
                                            /// First entry, at offset 16 with an 8-byte nint. The
                                            /// entry structs declared below each hold one pointer,
                                            /// so submitted lands at 24, open at 32, and so on in
                                            /// declaration order.
                                            /// </summary>
                                            internal DraftNamespace draft;
                                            /// <summary>
                                            /// Offset 24 with an 8-byte nint.
                                            /// </summary>
                                            internal SubmittedNamespace submitted;
                                            /// <summary>
                                            /// Offset 32 with an 8-byte nint.
                                            /// </summary>
                                            internal OpenNamespace open;
                                            /// <summary>
                                            /// Offset 40. The rev1 and rev2 variants are separate
                                            /// entries, each with its own slot.
                                            /// </summary>
                                            internal Openrev1Namespace openrev1;
                                            /// <summary>
                                            /// Offset 48 with an 8-byte nint.
                                            /// </summary>
                                            internal Openrev2Namespace openrev2;
                                            /// <summary>
                                            /// Offset 56 with an 8-byte nint.
                                            /// </summary>
                                            internal AnsweredNamespace answered;
                                            /// <summary>
                                            /// Offset 64 with an 8-byte nint.
                                            /// </summary>
                                            internal Answeredrev1Namespace answeredrev1;
                                            /// <summary>
                                            /// Offset 72. Its struct is declared partial, and
                                            /// sequential layout counts the fields from all of its
                                            /// declarations, so its size decides every later
                                            /// offset.
                                            /// </summary>
                                            internal AnsweredmanagerNamespace answeredmanager;
                                            /// <summary>
                                            /// Starts right after answeredmanager. Moving it would
                                            /// shift closed, void and both trailing blocks.
                                            /// </summary>
                                            internal RejectedNamespace rejected;
                                            /// <summary>
                                            /// Declared between rejected and rejectedmanager, so
                                            /// its offset depends on the size of the struct ahead
                                            /// of it.
                                            /// </summary>
                                            internal Rejectedrev1Namespace rejectedrev1;
                                            /// <summary>
                                            /// Last of the rejected group. It comes before closed
                                            /// in the sequential order.
                                            /// </summary>
                                            internal RejectedmanagerNamespace rejectedmanager;
                                            /// <summary>
                                            /// Placed after the rejected group and before void.
                                            /// Reordering these two would swap which pointer each
                                            /// one reads.
                                            /// </summary>
                                            internal ClosedNamespace closed;
                                            /// <summary>
                                            /// Prefixed with @ because void is a C# keyword. The @
                                            /// is not part of the field name, and the field keeps
                                            /// its place before the serializer.
                                            /// </summary>
                                            internal VoidNamespace @void;
                                            /// <summary>
                                            /// Embedded by value after all the entry slots, like
                                            /// the serializer block in RfiScheduleImpactVTable.
                                            /// </summary>
                                            internal SerializerVTable serializer;
                                            /// <summary>
                                            /// Last field, so adding slots after it changes no
                                            /// earlier offset.
                                            /// </summary>
                                            internal CompanionVTable companion;

                                            /// <summary>Kotlin type (RfiStatus)</summary>
                                            internal unsafe Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>Kotlin function (isMoveForward)</summary>
                                            internal unsafe Func_IsMoveForward IsMoveForward => Marshal.GetDelegateForFunctionPointer<Func_IsMoveForward>(isMoveForwardPtr);

                                            /// <summary>
                                            /// Same one-pointer wrapper as the RfiScheduleImpact
                                            /// entries, but Get returns an RfiStatus wrapper.
                                            /// </summary>
                                            internal unsafe struct DraftNamespace
                                            {
                                                /// <summary>
                                                /// Read at offset 16 of the status table with an
                                                /// 8-byte nint.
                                                /// </summary>
                                                private unsafe nint getPtr;

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus.Draft: com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus)</summary>
                                                internal unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus.Draft: com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// One-pointer wrapper for the Submitted entry, with
                                            /// the same parameterless Get as Draft.
                                            /// </summary>
                                            internal unsafe struct SubmittedNamespace
                                            {
                                                /// <summary>
                                                /// At offset 24 of the status table with an 8-byte
                                                /// nint.
                                                /// </summary>
                                                private unsafe nint getPtr;

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus.Submitted: com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus)</summary>
                                                internal unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus.Submitted: com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// One-pointer wrapper for the Open entry.
                                            /// </summary>
                                            internal unsafe struct OpenNamespace
                                            {
                                                /// <summary>
                                                /// At offset 32 of the status table with an 8-byte
                                                /// nint.
                                                /// </summary>
                                                private unsafe nint getPtr;

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus.Open: com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus)</summary>
                                                internal unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus.Open: com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// One-pointer wrapper for the Openrev1 entry, kept
                                            /// apart from Open and Openrev2.
                                            /// </summary>
                                            internal unsafe struct Openrev1Namespace
                                            {
                                                /// <summary>
                                                /// At offset 40 of the status table with an 8-byte
                                                /// nint.
                                                /// </summary>
                                                private unsafe nint getPtr;

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus.Openrev1: com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus)</summary>
                                                internal unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus.Openrev1: com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// One-pointer wrapper for the Openrev2 entry.
                                            /// </summary>
                                            internal unsafe struct Openrev2Namespace
                                            {
                                                /// <summary>
                                                /// At offset 48 of the status table with an 8-byte
                                                /// nint.
                                                /// </summary>
                                                private unsafe nint getPtr;

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus.Openrev2: com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus)</summary>
                                                internal unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus.Openrev2: com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// One-pointer wrapper for the Answered entry.
                                            /// </summary>
                                            internal unsafe struct AnsweredNamespace
                                            {
                                                /// <summary>
                                                /// At offset 56 of the status table with an 8-byte
                                                /// nint.
                                                /// </summary>
                                                private unsafe nint getPtr;

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus.Answered: com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus)</summary>
                                                internal unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus.Answered: com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// One-pointer wrapper for the Answeredrev1 entry.
                                            /// </summary>
                                            internal unsafe struct Answeredrev1Namespace
                                            {
                                                /// <summary>
                                                /// At offset 64 of the status table with an 8-byte
                                                /// nint.
                                                /// </summary>
                                                private unsafe nint getPtr;

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus.Answeredrev1: com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus)</summary>
                                                internal unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                /// <summary>Kotlin field (com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus.Answeredrev1: com.dordetor.foundation.models.rfi.RfiEnums.RfiStatus)</summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get();
                                            }

                                            internal unsafe partial struct AnsweredmanagerNamespace
                                            {
                                                /// <summary>
                                                /// At offset 72 of the status table with an 8-byte
                                                /// nint. This declaration has only the slot itself
                                                /// and no Get property.
                                                /// </summary>
                                                private unsafe nint getPtr;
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
    }
}
