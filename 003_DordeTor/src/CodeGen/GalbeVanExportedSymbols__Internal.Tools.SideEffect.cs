/*
 * Describes tables of native function pointers for a set of side-effect value types (Deselect,
 * Disambiguate, Discard, Save, Select, Upsert), each nested under a deep chain of partial structs.
 * Each table struct lays out IntPtr slots in a fixed order so that a block of native memory can be
 * read as that struct. Its properties turn a slot into a callable Cdecl delegate through
 * Marshal.GetDelegateForFunctionPointer on every read. The nested delegate types fix the native
 * signatures: factories taking a uid, a uid list or an annotation set, and functions taking the
 * instance as a leading thiz argument.
 */
#pragma warning disable 1591

namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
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
                        internal partial struct Av2foundationNamespace
                        {
                            internal partial struct ToolsNamespace
                            {
                                internal partial struct SideEffectVTable
                                {
                                    internal unsafe partial struct DeselectVTable
                                    {
                                        /// <summary>
                                        /// Factory signature that builds a Deselect instance from
                                        /// one uid. The string is marshalled as a NUL-terminated
                                        /// UTF-8 buffer that the marshaller releases after the
                                        /// call, and a null string reaches native code as a null
                                        /// pointer. The result comes back by value as the internal
                                        /// instance struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationToolsSideEffectDeselect__Internal Func_Deselect([MarshalAs(UnmanagedType.LPUTF8Str)] string uid);
                                        
                                        /// <summary>
                                        /// Same factory taking a list of uids instead of one. C#
                                        /// cannot overload nested type names by parameter list, so
                                        /// the trailing underscore is what keeps this delegate type
                                        /// apart from Func_Deselect. The Select table below uses
                                        /// the same underscore naming for its slot and property.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationToolsSideEffectDeselect__Internal Func_Deselect_(KotlinCollectionsList__Internal uids);
                                        
                                        /// <summary>
                                        /// Equality against any object passed as a KotlinAny value.
                                        /// The U1 attribute marshals the return as a single byte: a
                                        /// native 0 becomes false and any nonzero byte, such as 1,
                                        /// becomes true. The default four-byte BOOL marshalling
                                        /// could read bytes the native code never set and turn a
                                        /// false into true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(Av2foundationToolsSideEffectDeselect__Internal thiz, KotlinAny__Internal other);
                                        
                                        /// <summary>
                                        /// Accessor for the uid list. The instance is passed
                                        /// explicitly as thiz because a Cdecl function pointer has
                                        /// no implicit receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_Get_Uids(Av2foundationToolsSideEffectDeselect__Internal thiz);
                                        
                                        /// <summary>
                                        /// The hash is a plain 32-bit int with no marshalling
                                        /// attribute, since int has the same size and
                                        /// representation on both sides of the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(Av2foundationToolsSideEffectDeselect__Internal thiz);
                                        
                                        /// <summary>
                                        /// The text form comes back as a raw IntPtr rather than a
                                        /// string, so the marshaller does no conversion on return
                                        /// and the caller reads the characters from that address.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_ToString(Av2foundationToolsSideEffectDeselect__Internal thiz);
                                        
                                        /// <summary>
                                        /// Takes no instance, so it can be called before any
                                        /// Deselect value exists. The pointer it returns is passed
                                        /// through by this code without being read.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                   }
                                        
                                   /// <summary>
                                   /// Pointer table for Disambiguate values, which are built from
                                   /// an annotation set. Its eight IntPtr fields are laid out
                                   /// sequentially, so in a 64-bit process the offsets are typePtr
                                   /// 0, disambiguatePtr 8, get_AnnotationSetPtr 16, component1 24,
                                   /// copyPtr 32, equalsPtr 40, hashCodePtr 48 and toStringPtr 56,
                                   /// for 64 bytes in all; each offset halves on 32-bit.
                                   /// Reordering, inserting or removing a field shifts every later
                                   /// offset, and each property after that point would then call
                                   /// the wrong native function.
                                   /// </summary>
                                   internal unsafe struct DisambiguateVTable
                                   {
                                        /// <summary>
                                        /// First slot, holding the function behind Type. It is
                                        /// private, so callers use the typed property instead of
                                        /// handling the raw address.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        
                                        /// <summary>
                                        /// Each read converts the slot afresh and stores nothing
                                        /// back into the struct. If the slot holds IntPtr.Zero,
                                        /// GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException here rather than at the later
                                        /// call. Keeping the returned delegate in a local avoids
                                        /// repeating the conversion inside a loop.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DisambiguateVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DisambiguateVTable.Func_Type>(typePtr);
                                        
                                        /// <summary>
                                        /// Slot for the factory that creates a Disambiguate value
                                        /// from an annotation set.
                                        /// </summary>
                                        private System.IntPtr disambiguatePtr;
                                        
                                        /// <summary>
                                        /// The resulting delegate takes the annotation set by value
                                        /// and returns a new instance struct by value. It needs no
                                        /// thiz.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DisambiguateVTable.Func_Disambiguate Disambiguate => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DisambiguateVTable.Func_Disambiguate>(disambiguatePtr);
                                        
                                        /// <summary>
                                        /// Slot read by Get_AnnotationSet.
                                        /// </summary>
                                        private System.IntPtr get_AnnotationSetPtr;
                                        
                                        /// <summary>
                                        /// Returns the annotation set of the instance passed as
                                        /// thiz.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DisambiguateVTable.Func_Get_AnnotationSet Get_AnnotationSet => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DisambiguateVTable.Func_Get_AnnotationSet>(get_AnnotationSetPtr);
                                        
                                        /// <summary>
                                        /// Takes one pointer-sized position and has no property of
                                        /// its own. Its presence is what puts copyPtr at offset 32
                                        /// rather than 24 on 64-bit, so removing it would shift the
                                        /// copy, equals, hash and text slots.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        
                                        /// <summary>
                                        /// Slot for the copy function, which takes an existing
                                        /// instance and a replacement annotation set.
                                        /// </summary>
                                        private System.IntPtr copyPtr;
                                        
                                        /// <summary>
                                        /// Argument order for the copy delegate is thiz first, then
                                        /// the new annotation set, as Func_Copy below declares.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DisambiguateVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DisambiguateVTable.Func_Copy>(copyPtr);
                                        
                                        /// <summary>
                                        /// Slot for native equality.
                                        /// </summary>
                                        private System.IntPtr equalsPtr;
                                        
                                        /// <summary>
                                        /// Naming this property KotlinEquals leaves the struct's
                                        /// inherited Equals, GetHashCode and ToString alone. Those
                                        /// still work on the pointer fields themselves.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DisambiguateVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DisambiguateVTable.Func_Equals>(equalsPtr);
                                        
                                        /// <summary>
                                        /// Slot for the native hash function.
                                        /// </summary>
                                        private System.IntPtr hashCodePtr;
                                        
                                        /// <summary>
                                        /// The int from this delegate comes from native code and
                                        /// has no link to the table struct's own GetHashCode.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DisambiguateVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DisambiguateVTable.Func_HashCode>(hashCodePtr);
                                        
                                        /// <summary>
                                        /// Last slot. With eight IntPtr fields the table ends just
                                        /// after it, at byte 64 on 64-bit.
                                        /// </summary>
                                        private System.IntPtr toStringPtr;
                                        
                                        /// <summary>
                                        /// Yields the text delegate, whose result is a pointer the
                                        /// caller must read itself.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DisambiguateVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DisambiguateVTable.Func_ToString>(toStringPtr);
                                        
                                        /// <summary>
                                        /// Copy signature: thiz is the source instance and
                                        /// annotationSet is the value the copy receives. The copy
                                        /// returns as a separate instance struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationToolsSideEffectDisambiguate__Internal Func_Copy(Av2foundationToolsSideEffectDisambiguate__Internal thiz, Av2foundationAnnotationsAnnotationSet__Internal annotationSet);
                                        
                                        /// <summary>
                                        /// Factory signature with no thiz. Its only input is the
                                        /// annotation set the new instance is built from.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationToolsSideEffectDisambiguate__Internal Func_Disambiguate(Av2foundationAnnotationsAnnotationSet__Internal annotationSet);
                                        
                                        /// <summary>
                                        /// Same one-byte boolean return as the other Equals
                                        /// delegates. The other argument may be any object value,
                                        /// not only a Disambiguate.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(Av2foundationToolsSideEffectDisambiguate__Internal thiz, KotlinAny__Internal other);
                                        
                                        /// <summary>
                                        /// Getter signature returning the annotation set by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationAnnotationsAnnotationSet__Internal Func_Get_AnnotationSet(Av2foundationToolsSideEffectDisambiguate__Internal thiz);
                                        
                                        /// <summary>
                                        /// Hash signature whose only argument is the instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(Av2foundationToolsSideEffectDisambiguate__Internal thiz);
                                        
                                        /// <summary>
                                        /// Declaring the return as IntPtr stops the marshaller from
                                        /// converting the native text. It also stops the marshaller
                                        /// from freeing the buffer, which it does for a string
                                        /// return.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_ToString(Av2foundationToolsSideEffectDisambiguate__Internal thiz);
                                        
                                        /// <summary>
                                        /// Type signature for this table. Like the other Func_Type
                                        /// delegates, it takes no arguments.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                    }
                                        
                                    /// <summary>
                                    /// Pointer table for Discard values, which carry a single uid
                                    /// string. It has the same eight-slot shape as the Disambiguate
                                    /// table, with discardPtr and get_UidPtr in the second and
                                    /// third positions. As a result, typePtr and the trailing
                                    /// equals, hash and text slots sit at the same offsets in both
                                    /// tables.
                                    /// </summary>
                                    internal unsafe struct DiscardVTable
                                    {
                                        /// <summary>
                                        /// Offset 0, as in each table below that declares its
                                        /// fields.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        
                                        /// <summary>
                                        /// The type slot is converted on each read, and a zero slot
                                        /// throws ArgumentNullException here.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DiscardVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DiscardVTable.Func_Type>(typePtr);
                                        
                                        /// <summary>
                                        /// Slot for the Discard factory, which takes one uid.
                                        /// </summary>
                                        private System.IntPtr discardPtr;
                                        
                                        /// <summary>
                                        /// The factory delegate passes the uid as a UTF-8 buffer
                                        /// that the marshaller releases once the call returns.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DiscardVTable.Func_Discard Discard => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DiscardVTable.Func_Discard>(discardPtr);
                                        
                                        /// <summary>
                                        /// Slot for the uid getter.
                                        /// </summary>
                                        private System.IntPtr get_UidPtr;
                                        
                                        /// <summary>
                                        /// The factory takes its uid as a string, but this getter
                                        /// hands one back as an IntPtr (see Func_Get_Uid).
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DiscardVTable.Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DiscardVTable.Func_Get_Uid>(get_UidPtr);
                                        
                                        /// <summary>
                                        /// Pointer-sized position between the getter and copy
                                        /// slots. Keeping it holds copyPtr at offset 32 on 64-bit.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        
                                        /// <summary>
                                        /// Slot for the copy function that takes a replacement uid.
                                        /// </summary>
                                        private System.IntPtr copyPtr;
                                        
                                        /// <summary>
                                        /// The copy delegate takes the source instance and a new
                                        /// uid string. A null uid reaches native code as a null
                                        /// pointer.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DiscardVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DiscardVTable.Func_Copy>(copyPtr);
                                        
                                        /// <summary>
                                        /// Slot for native equality.
                                        /// </summary>
                                        private System.IntPtr equalsPtr;
                                        
                                        /// <summary>
                                        /// Because this property is named KotlinEquals, the
                                        /// struct's inherited Equals keeps its ordinary meaning of
                                        /// comparing these pointer fields.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DiscardVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DiscardVTable.Func_Equals>(equalsPtr);
                                        
                                        /// <summary>
                                        /// Slot for the native hash.
                                        /// </summary>
                                        private System.IntPtr hashCodePtr;
                                        
                                        /// <summary>
                                        /// Wraps the native hash, which is unrelated to this table
                                        /// struct's own GetHashCode.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DiscardVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DiscardVTable.Func_HashCode>(hashCodePtr);
                                        
                                        /// <summary>
                                        /// Final slot, which closes the 64-byte table on 64-bit.
                                        /// </summary>
                                        private System.IntPtr toStringPtr;
                                        
                                        /// <summary>
                                        /// Wraps the text function, whose IntPtr result the caller
                                        /// reads itself.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DiscardVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.DiscardVTable.Func_ToString>(toStringPtr);
                                        
                                        /// <summary>
                                        /// Copy signature for Discard: thiz followed by the new uid
                                        /// as UTF-8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationToolsSideEffectDiscard__Internal Func_Copy(Av2foundationToolsSideEffectDiscard__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string uid);
                                        
                                        /// <summary>
                                        /// Factory signature that builds a Discard instance from
                                        /// one uid, passed as a temporary UTF-8 buffer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationToolsSideEffectDiscard__Internal Func_Discard([MarshalAs(UnmanagedType.LPUTF8Str)] string uid);
                                        
                                        /// <summary>
                                        /// The one-byte return becomes a bool: a native 0 gives
                                        /// false and a 1 gives true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(Av2foundationToolsSideEffectDiscard__Internal thiz, KotlinAny__Internal other);
                                        
                                        /// <summary>
                                        /// The uid comes back as a raw pointer, so the marshaller
                                        /// neither decodes nor frees it. Turning it into a string,
                                        /// for example with Marshal.PtrToStringUTF8, is left to the
                                        /// caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Get_Uid(Av2foundationToolsSideEffectDiscard__Internal thiz);
                                        
                                        /// <summary>
                                        /// Hash signature taking the instance as its only argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(Av2foundationToolsSideEffectDiscard__Internal thiz);
                                        
                                        /// <summary>
                                        /// Text signature returning a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_ToString(Av2foundationToolsSideEffectDiscard__Internal thiz);
                                        
                                        /// <summary>
                                        /// Type signature with no arguments.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                    }
                                        
                                    /// <summary>
                                    /// Pointer table for Save values, built from an annotation set.
                                    /// It has the same eight slots in the same order as
                                    /// Disambiguate: type, factory, getter, component1, copy,
                                    /// equals, hash and text. Func_Save and Func_Disambiguate share
                                    /// a parameter list but return different instance structs. For
                                    /// that reason each table keeps its own delegate types, and a
                                    /// Save slot is always converted with the Save signature.
                                    /// </summary>
                                    internal unsafe struct SaveVTable
                                    {
                                        /// <summary>
                                        /// Offset 0.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        
                                        /// <summary>
                                        /// A zero type slot throws here, when the delegate is made.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SaveVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SaveVTable.Func_Type>(typePtr);
                                        
                                        /// <summary>
                                        /// Slot for the Save factory, at offset 8 on 64-bit.
                                        /// </summary>
                                        private System.IntPtr savePtr;
                                        
                                        /// <summary>
                                        /// The delegate takes an annotation set and returns a new
                                        /// Save instance struct by value.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SaveVTable.Func_Save Save => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SaveVTable.Func_Save>(savePtr);
                                        
                                        /// <summary>
                                        /// Slot for the annotation set getter, at offset 16 on
                                        /// 64-bit.
                                        /// </summary>
                                        private System.IntPtr get_AnnotationSetPtr;
                                        
                                        /// <summary>
                                        /// Returns the annotation set of the Save instance passed
                                        /// as thiz.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SaveVTable.Func_Get_AnnotationSet Get_AnnotationSet => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SaveVTable.Func_Get_AnnotationSet>(get_AnnotationSetPtr);
                                        
                                        /// <summary>
                                        /// Pointer-sized position at offset 24 on 64-bit. It keeps
                                        /// the slots after it aligned with the native table.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        
                                        /// <summary>
                                        /// Slot for copy, at offset 32 on 64-bit.
                                        /// </summary>
                                        private System.IntPtr copyPtr;
                                        
                                        /// <summary>
                                        /// The copy delegate takes thiz and the replacement
                                        /// annotation set, in that order.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SaveVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SaveVTable.Func_Copy>(copyPtr);
                                        
                                        /// <summary>
                                        /// Slot for equality, at offset 40 on 64-bit.
                                        /// </summary>
                                        private System.IntPtr equalsPtr;
                                        
                                        /// <summary>
                                        /// Named KotlinEquals so the struct's inherited Equals is
                                        /// not hidden.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SaveVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SaveVTable.Func_Equals>(equalsPtr);
                                        
                                        /// <summary>
                                        /// Slot for the hash, at offset 48 on 64-bit.
                                        /// </summary>
                                        private System.IntPtr hashCodePtr;
                                        
                                        /// <summary>
                                        /// Yields the native hash function as a delegate.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SaveVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SaveVTable.Func_HashCode>(hashCodePtr);
                                        
                                        /// <summary>
                                        /// Slot for text, at offset 56 on 64-bit, which is the
                                        /// table's last slot.
                                        /// </summary>
                                        private System.IntPtr toStringPtr;
                                        
                                        /// <summary>
                                        /// Yields the text delegate; its pointer result is read by
                                        /// the caller.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SaveVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SaveVTable.Func_ToString>(toStringPtr);
                                        
                                        /// <summary>
                                        /// Copy signature: source instance first, then the
                                        /// annotation set for the copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationToolsSideEffectSave__Internal Func_Copy(Av2foundationToolsSideEffectSave__Internal thiz, Av2foundationAnnotationsAnnotationSet__Internal annotationSet);
                                        
                                        /// <summary>
                                        /// Boolean returned as one byte, nonzero meaning true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(Av2foundationToolsSideEffectSave__Internal thiz, KotlinAny__Internal other);
                                        
                                        /// <summary>
                                        /// Getter signature returning the annotation set by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationAnnotationsAnnotationSet__Internal Func_Get_AnnotationSet(Av2foundationToolsSideEffectSave__Internal thiz);
                                        
                                        /// <summary>
                                        /// Hash signature.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(Av2foundationToolsSideEffectSave__Internal thiz);
                                        
                                        /// <summary>
                                        /// Factory signature, with the annotation set as its only
                                        /// input and no thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationToolsSideEffectSave__Internal Func_Save(Av2foundationAnnotationsAnnotationSet__Internal annotationSet);
                                        
                                        /// <summary>
                                        /// Returns a raw pointer, which the marshaller neither
                                        /// converts nor frees.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_ToString(Av2foundationToolsSideEffectSave__Internal thiz);
                                        
                                        /// <summary>
                                        /// Type signature with no arguments.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                    }
                                        
                                    /// <summary>
                                    /// Pointer table for Select values. It is the only table here
                                    /// whose fields include two factories, one for a single uid and
                                    /// one for a list, giving nine slots. On 64-bit the offsets are
                                    /// typePtr 0, selectPtr 8, select_Ptr 16, get_UidsPtr 24,
                                    /// component1 32, copyPtr 40, equalsPtr 48, hashCodePtr 56 and
                                    /// toStringPtr 64, for 72 bytes in all. Every slot after the
                                    /// second factory sits one position later than in the
                                    /// eight-slot tables, so a Select table has to be read through
                                    /// this struct.
                                    /// </summary>
                                    internal unsafe struct SelectVTable
                                    {
                                        /// <summary>
                                        /// Offset 0, the same place as in the other tables.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        
                                        /// <summary>
                                        /// A zero slot throws ArgumentNullException on read.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SelectVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SelectVTable.Func_Type>(typePtr);
                                        
                                        /// <summary>
                                        /// Slot for the single-uid factory.
                                        /// </summary>
                                        private System.IntPtr selectPtr;
                                        
                                        /// <summary>
                                        /// The single-uid factory passes its argument as a
                                        /// temporary UTF-8 buffer.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SelectVTable.Func_Select Select => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SelectVTable.Func_Select>(selectPtr);
                                        
                                        /// <summary>
                                        /// Slot for the list factory. The trailing underscore
                                        /// separates it from selectPtr.
                                        /// </summary>
                                        private System.IntPtr select_Ptr;
                                        
                                        /// <summary>
                                        /// The list factory delegate takes a uid list value instead
                                        /// of a string.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SelectVTable.Func_Select_ Select_ => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SelectVTable.Func_Select_>(select_Ptr);
                                        
                                        /// <summary>
                                        /// Slot for the uid list getter, at offset 24 on 64-bit.
                                        /// </summary>
                                        private System.IntPtr get_UidsPtr;
                                        
                                        /// <summary>
                                        /// Returns the uid list of the Select instance passed as
                                        /// thiz.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SelectVTable.Func_Get_Uids Get_Uids => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SelectVTable.Func_Get_Uids>(get_UidsPtr);
                                        
                                        /// <summary>
                                        /// Pointer-sized position at offset 32 on 64-bit. Removing
                                        /// it would pull copyPtr and every slot after it back by
                                        /// one.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        
                                        /// <summary>
                                        /// Slot for copy, at offset 40 on 64-bit.
                                        /// </summary>
                                        private System.IntPtr copyPtr;
                                        
                                        /// <summary>
                                        /// The copy delegate takes the source instance and a
                                        /// replacement uid list.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SelectVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SelectVTable.Func_Copy>(copyPtr);
                                        
                                        /// <summary>
                                        /// Slot for equality, at offset 48 on 64-bit.
                                        /// </summary>
                                        private System.IntPtr equalsPtr;
                                        
                                        /// <summary>
                                        /// Exposed as KotlinEquals, which keeps the struct's own
                                        /// Equals unchanged.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SelectVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SelectVTable.Func_Equals>(equalsPtr);
                                        
                                        /// <summary>
                                        /// Slot for the hash, at offset 56 on 64-bit.
                                        /// </summary>
                                        private System.IntPtr hashCodePtr;
                                        
                                        /// <summary>
                                        /// Yields the native hash function as a delegate.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SelectVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SelectVTable.Func_HashCode>(hashCodePtr);
                                        
                                        /// <summary>
                                        /// Final slot, at offset 64, which ends the 72-byte table
                                        /// on 64-bit.
                                        /// </summary>
                                        private System.IntPtr toStringPtr;
                                        
                                        /// <summary>
                                        /// Yields the text delegate, whose IntPtr result the caller
                                        /// reads.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SelectVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.SelectVTable.Func_ToString>(toStringPtr);
                                        
                                        /// <summary>
                                        /// Copy signature: thiz followed by the new uid list.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationToolsSideEffectSelect__Internal Func_Copy(Av2foundationToolsSideEffectSelect__Internal thiz, KotlinCollectionsList__Internal uids);
                                        
                                        /// <summary>
                                        /// The one-byte bool return reads 0 as false and 1 as true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(Av2foundationToolsSideEffectSelect__Internal thiz, KotlinAny__Internal other);
                                        
                                        /// <summary>
                                        /// Getter signature returning the uid list by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_Get_Uids(Av2foundationToolsSideEffectSelect__Internal thiz);
                                        
                                        /// <summary>
                                        /// Hash signature.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(Av2foundationToolsSideEffectSelect__Internal thiz);
                                        
                                        /// <summary>
                                        /// Single-uid factory signature. A null uid reaches native
                                        /// code as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationToolsSideEffectSelect__Internal Func_Select([MarshalAs(UnmanagedType.LPUTF8Str)] string uid);
                                        
                                        /// <summary>
                                        /// List factory signature with no thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationToolsSideEffectSelect__Internal Func_Select_(KotlinCollectionsList__Internal uids);
                                        
                                        /// <summary>
                                        /// Text signature returning a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_ToString(Av2foundationToolsSideEffectSelect__Internal thiz);
                                        
                                        /// <summary>
                                        /// Type signature with no arguments.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                    }
                                        
                                    internal unsafe partial struct UpsertVTable
                                    {
                                        /// <summary>
                                        /// First of eight private slots, in the same order as the
                                        /// annotation-set tables. On 64-bit typePtr is at 0,
                                        /// upsertPtr 8, get_AnnotationSetPtr 16, component1 24,
                                        /// copyPtr 32, equalsPtr 40, hashCodePtr 48 and toStringPtr
                                        /// 56.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        
                                        /// <summary>
                                        /// In this declaration only the type slot has a property
                                        /// beside it. The other slots are private, so only members
                                        /// of UpsertVTable can reach them.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.UpsertVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.SideEffectVTable.UpsertVTable.Func_Type>(typePtr);
                                        
                                        /// <summary>
                                        /// Slot for the Upsert factory, at offset 8 on 64-bit.
                                        /// </summary>
                                        private System.IntPtr upsertPtr;
                                        
                                        /// <summary>
                                        /// Slot for the annotation set getter, at offset 16 on
                                        /// 64-bit.
                                        /// </summary>
                                        private System.IntPtr get_AnnotationSetPtr;
                                        
                                        /// <summary>
                                        /// Pointer-sized position at offset 24 on 64-bit, which
                                        /// keeps copyPtr at 32.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        
                                        /// <summary>
                                        /// Slot for copy, at offset 32 on 64-bit.
                                        /// </summary>
                                        private System.IntPtr copyPtr;
                                        
                                        /// <summary>
                                        /// Slot for equality, at offset 40 on 64-bit.
                                        /// </summary>
                                        private System.IntPtr equalsPtr;
                                        
                                        /// <summary>
                                        /// Slot for the hash, at offset 48 on 64-bit.
                                        /// </summary>
                                        private System.IntPtr hashCodePtr;
                                        
                                        /// <summary>
                                        /// Last slot, at offset 56 on 64-bit. It closes the 64-byte
                                        /// table.
                                        /// </summary>
                                        private System.IntPtr toStringPtr;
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
#pragma warning restore 1591
