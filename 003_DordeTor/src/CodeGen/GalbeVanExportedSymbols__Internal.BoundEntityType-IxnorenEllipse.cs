/*
 * Declares fixed-layout tables of native function pointers, each paired with properties that turn
 * one pointer slot into a callable Cdecl delegate. Every table struct stores its slots as IntPtr
 * fields. Under the default sequential struct layout, those fields sit in declaration order, so
 * their order and count must match the pointer block that fills them. A caller reads a property
 * such as Get, Get_Fill or Serialize, which hands the stored pointer to
 * Marshal.GetDelegateForFunctionPointer, then invokes the delegate with a receiver handle first
 * wherever the signature takes one. Parameterless slots such as Instance return exactly the handle
 * types that the other slots of the same table take as their receiver, so a typical call sequence
 * reads Instance first and passes its result on.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;
    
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
                        internal unsafe partial struct Av2foundationNamespace
                        {
                            internal unsafe partial struct BoundEntityTypeVTable
                            {
                                internal unsafe partial struct RfiNamespace
                                {
                                    /// <summary>
                                    /// Native entry point that takes no arguments and yields an
                                    /// Av2foundationBoundEntityType__Internal value. As the only
                                    /// field, it is the whole of this table's layout: one
                                    /// pointer-sized slot, 8 bytes on a 64-bit process and 4 on a
                                    /// 32-bit one.
                                    /// </summary>
                                    private global::System.IntPtr getPtr;
                                    
                                    /// <summary>
                                    /// Each read converts getPtr into a fresh delegate through the
                                    /// marshaler, so code that invokes it in a loop can read the
                                    /// property once and keep the delegate. If getPtr is still
                                    /// zero, Marshal.GetDelegateForFunctionPointer throws
                                    /// ArgumentNullException instead of returning a delegate.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.RfiNamespace.Func_Get Get
                                    {
                                        get
                                        {
                                            // The generic overload fixes the delegate type at
                                            // compile time, so the result needs no cast. It relies
                                            // on Func_Get being a non-generic delegate type, which
                                            // it is.
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.RfiNamespace.Func_Get>(this.getPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Cdecl must match the calling convention of the native
                                    /// function behind getPtr. On 32-bit x86 a mismatch leaves the
                                    /// stack unbalanced after the call. With no parameters, the
                                    /// native side receives nothing and returns the entity type
                                    /// value by value.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationBoundEntityType__Internal Func_Get();
                                }
                                
                                internal unsafe partial struct PhotoNamespace
                                {
                                    /// <summary>
                                    /// Same single-slot layout as RfiNamespace.getPtr: one pointer
                                    /// to a parameterless function returning an
                                    /// Av2foundationBoundEntityType__Internal value.
                                    /// </summary>
                                    private global::System.IntPtr getPtr;
                                    
                                    /// <summary>
                                    /// Converts getPtr on every access, and throws
                                    /// ArgumentNullException when the slot is zero. It yields
                                    /// PhotoNamespace.Func_Get, a delegate type distinct from the
                                    /// Func_Get declared in the sibling structs.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.PhotoNamespace.Func_Get Get
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.PhotoNamespace.Func_Get>(this.getPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Declared again here rather than shared with RfiNamespace. C#
                                    /// delegate types with identical signatures are still not
                                    /// assignable to each other, so each nested struct's Get only
                                    /// accepts its own Func_Get.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationBoundEntityType__Internal Func_Get();
                                }
                                
                                internal unsafe partial struct CalibrationNamespace
                                {
                                    /// <summary>
                                    /// Third single-slot table of the same shape. Its pointer is
                                    /// read into CalibrationNamespace.Func_Get and nowhere else.
                                    /// </summary>
                                    private global::System.IntPtr getPtr;
                                    
                                    /// <summary>
                                    /// Builds the delegate from getPtr on each read. A zero pointer
                                    /// makes the marshaler throw ArgumentNullException before any
                                    /// native call is attempted.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.CalibrationNamespace.Func_Get Get
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.CalibrationNamespace.Func_Get>(this.getPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Parameterless Cdecl signature that returns the entity type
                                    /// value directly. Nothing in the signature says whether the
                                    /// native side returns the same value on repeated calls.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationBoundEntityType__Internal Func_Get();
                                }
                                
                                internal unsafe partial struct SerializerVTable
                                {
                                    /// <summary>
                                    /// First of six consecutive slots, in this order: type,
                                    /// instance, get_Descriptor, childSerializers, deserialize,
                                    /// serialize. Moving a field shifts every later slot, so a
                                    /// delegate would be built from the wrong function pointer.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;
                                    
                                    /// <summary>
                                    /// Slot 1 of 6. Its function returns the serializer handle that
                                    /// the four slots after it take as their thiz argument.
                                    /// </summary>
                                    private global::System.IntPtr instancePtr;
                                    
                                    /// <summary>
                                    /// Slot 2 of 6, at byte offset 16 on a 64-bit process (2 × 8)
                                    /// and offset 8 on a 32-bit one.
                                    /// </summary>
                                    private global::System.IntPtr get_DescriptorPtr;
                                    
                                    /// <summary>
                                    /// Slot 3 of 6. It is read only by the ChildSerializers
                                    /// property below.
                                    /// </summary>
                                    private global::System.IntPtr childSerializersPtr;
                                    
                                    /// <summary>
                                    /// Slot 4 of 6. It points to the function that turns decoder
                                    /// input back into an Av2foundationBoundEntityType__Internal
                                    /// value.
                                    /// </summary>
                                    private global::System.IntPtr deserializePtr;
                                    
                                    /// <summary>
                                    /// Last of the six slots, at offset 40 on 64-bit (5 × 8) and 20
                                    /// on 32-bit, so this table occupies 48 or 24 bytes as declared
                                    /// here.
                                    /// </summary>
                                    private global::System.IntPtr serializePtr;
                                    
                                    /// <summary>
                                    /// Wraps typePtr as Func_Type, a parameterless call returning a
                                    /// raw IntPtr. Like every accessor here, it throws
                                    /// ArgumentNullException when the slot is zero.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.SerializerVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.SerializerVTable.Func_Type>(this.typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Usually the first call in a serialize or deserialize
                                    /// sequence, because the
                                    /// Av2foundationBoundEntityTypeSerializer__Internal it returns
                                    /// is the thiz expected by Get_Descriptor, ChildSerializers,
                                    /// Deserialize and Serialize.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.SerializerVTable.Func_Instance Instance
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.SerializerVTable.Func_Instance>(this.instancePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Yields a delegate that takes the serializer handle from
                                    /// Instance and returns a descriptor handle. The conversion
                                    /// runs again on every property read.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.SerializerVTable.Func_Get_Descriptor>(this.get_DescriptorPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Converts childSerializersPtr into a delegate taking the
                                    /// serializer handle. The delegate returns an array handle
                                    /// rather than a managed array, so reading its elements takes
                                    /// further calls on that handle.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.SerializerVTable.Func_ChildSerializers ChildSerializers
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.SerializerVTable.Func_ChildSerializers>(this.childSerializersPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Converts deserializePtr into a delegate that reads from a
                                    /// decoder handle and produces an entity type value. The
                                    /// decoder must come from whatever code owns it, since no slot
                                    /// in this table creates one.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.SerializerVTable.Func_Deserialize Deserialize
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.SerializerVTable.Func_Deserialize>(this.deserializePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Converts serializePtr into a delegate that writes an entity
                                    /// type value to an encoder handle. As with every property
                                    /// here, a zero slot throws when read, not when invoked.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.SerializerVTable.Func_Serialize Serialize
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.SerializerVTable.Func_Serialize>(this.serializePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Returns KotlinArray__Internal by value, so the managed side
                                    /// receives only the handle struct. The array contents stay
                                    /// behind that handle and are not copied into managed memory by
                                    /// this call.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationBoundEntityTypeSerializer__Internal thiz);
                                    
                                    /// <summary>
                                    /// The receiver comes first and the decoder second, both passed
                                    /// by value as interop structs. Swapping the argument order in
                                    /// this declaration would hand the native function the wrong
                                    /// handle in each position.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationBoundEntityType__Internal Func_Deserialize(Av2foundationBoundEntityTypeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                    
                                    /// <summary>
                                    /// Returns a descriptor handle for the serializer passed as
                                    /// thiz. Calling it needs the handle from Func_Instance first,
                                    /// because the signature has no way to obtain one itself.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationBoundEntityTypeSerializer__Internal thiz);
                                    
                                    /// <summary>
                                    /// Takes no receiver, which makes it the entry point of this
                                    /// table. Its return type is exactly the thiz parameter type of
                                    /// the four other instance slots.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationBoundEntityTypeSerializer__Internal Func_Instance();
                                    
                                    /// <summary>
                                    /// Returns void, so nothing in this signature reports whether
                                    /// writing the value to the encoder succeeded. The value is the
                                    /// third argument, after the receiver and the encoder.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate void Func_Serialize(Av2foundationBoundEntityTypeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationBoundEntityType__Internal value);
                                    
                                    /// <summary>
                                    /// The returned IntPtr carries no MarshalAs attribute, so the
                                    /// marshaler passes it through unchanged. Interpreting what it
                                    /// points to is left to the caller.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Type();
                                }
                                
                                internal unsafe partial struct CompanionVTable
                                {
                                    /// <summary>
                                    /// First of three slots in this companion table, in the order
                                    /// type, instance, serializer. At 8 bytes each, the table is 24
                                    /// bytes on 64-bit.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;
                                    
                                    /// <summary>
                                    /// Slot 1 of 3. Its function returns the companion handle
                                    /// needed as thiz by the serializer slot.
                                    /// </summary>
                                    private global::System.IntPtr instancePtr;
                                    
                                    /// <summary>
                                    /// Slot 2 of 3, at offset 16 on 64-bit. It holds a function
                                    /// that takes the companion handle and returns a serializer
                                    /// handle.
                                    /// </summary>
                                    private global::System.IntPtr serializerPtr;
                                    
                                    /// <summary>
                                    /// Converts typePtr into a parameterless Func_Type delegate,
                                    /// throwing ArgumentNullException when the slot is zero.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.CompanionVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.CompanionVTable.Func_Type>(this.typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Yields the delegate whose result must be obtained before
                                    /// Serializer can be invoked, since Serializer takes that
                                    /// result as its only argument.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.CompanionVTable.Func_Instance Instance
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.CompanionVTable.Func_Instance>(this.instancePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Converts serializerPtr each time it is read. Keeping the
                                    /// returned delegate avoids repeating that conversion.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.CompanionVTable.Func_Serializer Serializer
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.BoundEntityTypeVTable.CompanionVTable.Func_Serializer>(this.serializerPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Parameterless. It returns
                                    /// Av2foundationBoundEntityTypeCompanion__Internal, the
                                    /// receiver type of Func_Serializer in this same struct.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationBoundEntityTypeCompanion__Internal Func_Instance();
                                    
                                    /// <summary>
                                    /// Returns KotlinxSerializationKSerializer__Internal. That is a
                                    /// different interop type from the
                                    /// Av2foundationBoundEntityTypeSerializer__Internal that
                                    /// SerializerVTable.Func_Instance returns, so one cannot be
                                    /// passed where the other is declared without conversion.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationBoundEntityTypeCompanion__Internal thiz);
                                    
                                    /// <summary>
                                    /// Same shape as the other Func_Type delegates: no arguments
                                    /// and a raw IntPtr result. It is still a separate delegate
                                    /// type that only CompanionVTable.Type produces.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Type();
                                }
                                
                                /// <summary>
                                /// Takes an entity type value and returns a bare IntPtr with no
                                /// string or array marshaling applied. The signature states neither
                                /// what the pointer refers to nor who releases it.
                                /// </summary>
                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Get_Value(Av2foundationBoundEntityType__Internal thiz);
                                
                                /// <summary>
                                /// Declared at the BoundEntityTypeVTable level, distinct from the
                                /// Func_Type types nested in SerializerVTable and CompanionVTable.
                                /// Each delegate type can only come from the property of its own
                                /// table.
                                /// </summary>
                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();
                            }
                            
                            internal unsafe partial struct FillElementVTable
                            {
                                /// <summary>
                                /// Slot 0 of a two-slot table. The layout is 16 bytes on 64-bit:
                                /// typePtr at offset 0, get_FillPtr at offset 8.
                                /// </summary>
                                private global::System.IntPtr typePtr;
                                
                                /// <summary>
                                /// Slot 1. Its function takes an element handle and returns its
                                /// color as an Av2foundationHelpersColor__Internal value.
                                /// </summary>
                                private global::System.IntPtr get_FillPtr;
                                
                                /// <summary>
                                /// Builds a Func_Type delegate from typePtr, throwing
                                /// ArgumentNullException when the pointer is zero.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.FillElementVTable.Func_Type Type
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.FillElementVTable.Func_Type>(this.typePtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Converts get_FillPtr into a delegate on each read. Invoking it
                                /// needs an Av2foundationFillElement__Internal receiver, which no
                                /// slot in this table supplies.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.FillElementVTable.Func_Get_Fill Get_Fill
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.FillElementVTable.Func_Get_Fill>(this.get_FillPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Returns the color by value, so the caller receives an interop
                                /// struct rather than a managed object. Changing that struct on the
                                /// managed side has no effect on the element behind thiz.
                                /// </summary>
                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationHelpersColor__Internal Func_Get_Fill(Av2foundationFillElement__Internal thiz);
                                
                                /// <summary>
                                /// Parameterless and returning a raw IntPtr, matching the Func_Type
                                /// slots of the other tables in this file, though declared as a
                                /// separate delegate type.
                                /// </summary>
                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();
                            }
                            
                            internal unsafe partial struct HorizontalAlignmentVTable
                            {
                                /// <summary>
                                /// Slot 0 of this table. The native block it maps onto continues
                                /// past the two pointer fields into the embedded nested tables
                                /// below.
                                /// </summary>
                                private global::System.IntPtr typePtr;
                                
                                /// <summary>
                                /// Slot 1, at offset 8 on 64-bit. Its function takes an alignment
                                /// value and returns a raw pointer.
                                /// </summary>
                                private global::System.IntPtr get_ValuePtr;
                                
                                /// <summary>
                                /// Embedded by value, so LeftNamespace's single pointer occupies
                                /// the next slot directly, at offset 16 on 64-bit, rather than
                                /// being referenced through a pointer.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.LeftNamespace left;
                                
                                /// <summary>
                                /// Embedded in the same way, one slot after left: offset 24 on
                                /// 64-bit.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.CenterNamespace center;
                                
                                /// <summary>
                                /// Single-slot table embedded at offset 32 on 64-bit, directly
                                /// after center.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.RightNamespace right;
                                
                                /// <summary>
                                /// Embedded three-slot table, filling offsets 40 through 63 on
                                /// 64-bit. As declared here the whole table is 2 + 1 + 1 + 1 + 3 =
                                /// 8 slots, or 64 bytes. Reordering left, center, right or
                                /// companion changes which native pointer each nested Get reads.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.CompanionVTable companion;
                                
                                /// <summary>
                                /// Converts typePtr on each read and throws ArgumentNullException
                                /// when it is zero.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.Func_Type Type
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.Func_Type>(this.typePtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Yields a delegate that takes an
                                /// Av2foundationHorizontalAlignment__Internal value and returns an
                                /// IntPtr. That receiver can come from the left, center or right
                                /// Get delegates, or from the companion's FromName.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.Func_Get_Value Get_Value
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.Func_Get_Value>(this.get_ValuePtr);
                                    }
                                }
                                
                                internal unsafe partial struct LeftNamespace
                                {
                                    /// <summary>
                                    /// The one slot of this embedded table. Because left is a field
                                    /// of HorizontalAlignmentVTable, this pointer lives inside the
                                    /// outer table's memory block.
                                    /// </summary>
                                    private global::System.IntPtr getPtr;
                                    
                                    /// <summary>
                                    /// Reads the pointer through the embedded copy. A caller
                                    /// reaches it as table.left.Get, which reads the delegate from
                                    /// the struct value held in the left field.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.LeftNamespace.Func_Get Get
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.LeftNamespace.Func_Get>(this.getPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Parameterless and returning the alignment value by value.
                                    /// That value is the receiver type taken by the outer
                                    /// Func_Get_Value.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHorizontalAlignment__Internal Func_Get();
                                }
                                
                                internal unsafe partial struct CenterNamespace
                                {
                                    /// <summary>
                                    /// Single slot of the center table, stored in the outer table
                                    /// directly after left's slot.
                                    /// </summary>
                                    private global::System.IntPtr getPtr;
                                    
                                    /// <summary>
                                    /// Converts getPtr into CenterNamespace.Func_Get. The
                                    /// conversion throws ArgumentNullException if this slot was
                                    /// left zero.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.CenterNamespace.Func_Get Get
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.CenterNamespace.Func_Get>(this.getPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Same signature as LeftNamespace.Func_Get, but a separate
                                    /// delegate type, so the two delegates cannot be assigned to
                                    /// one another.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHorizontalAlignment__Internal Func_Get();
                                }
                                
                                internal unsafe partial struct RightNamespace
                                {
                                    /// <summary>
                                    /// Single slot of the right table, stored in the outer table
                                    /// directly after center's slot.
                                    /// </summary>
                                    private global::System.IntPtr getPtr;
                                    
                                    /// <summary>
                                    /// Builds the delegate from getPtr on every access. Keeping the
                                    /// delegate avoids repeated conversion when the value is
                                    /// fetched often.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.RightNamespace.Func_Get Get
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.RightNamespace.Func_Get>(this.getPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Returns an Av2foundationHorizontalAlignment__Internal by
                                    /// value with no arguments.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHorizontalAlignment__Internal Func_Get();
                                }
                                
                                internal unsafe partial struct CompanionVTable
                                {
                                    /// <summary>
                                    /// Slot 0 of the embedded companion table, which is the sixth
                                    /// slot of the outer table as a whole (offset 40 on 64-bit).
                                    /// </summary>
                                    private global::System.IntPtr typePtr;
                                    
                                    /// <summary>
                                    /// Holds the function returning the companion handle that
                                    /// FromName requires as its first argument.
                                    /// </summary>
                                    private global::System.IntPtr instancePtr;
                                    
                                    /// <summary>
                                    /// Last slot of the companion table and of
                                    /// HorizontalAlignmentVTable as declared here, at outer offset
                                    /// 56 on 64-bit.
                                    /// </summary>
                                    private global::System.IntPtr fromNamePtr;
                                    
                                    /// <summary>
                                    /// Converts typePtr into this companion's own Func_Type, which
                                    /// is separate from the outer
                                    /// HorizontalAlignmentVTable.Func_Type.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.CompanionVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.CompanionVTable.Func_Type>(this.typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Yields the parameterless delegate whose result is the
                                    /// receiver that FromName needs. Read and invoke it before
                                    /// FromName.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.CompanionVTable.Func_Instance Instance
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.CompanionVTable.Func_Instance>(this.instancePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Converts fromNamePtr into a delegate taking a companion
                                    /// handle and a managed string, which is then marshaled as
                                    /// described on Func_FromName.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.CompanionVTable.Func_FromName FromName
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.HorizontalAlignmentVTable.CompanionVTable.Func_FromName>(this.fromNamePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// LPUTF8Str makes the marshaler pass a zero-terminated UTF-8
                                    /// copy of name. For example, "é" arrives as the bytes C3 A9
                                    /// 00. A null string arrives as a null pointer. An embedded
                                    /// '\0' character ends the string as the native side reads it.
                                    /// The marshaler frees its temporary copy after the call
                                    /// returns, so the native function must not keep that pointer.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHorizontalAlignment__Internal Func_FromName(Av2foundationHorizontalAlignmentCompanion__Internal thiz, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name);
                                    
                                    /// <summary>
                                    /// Parameterless. Its
                                    /// Av2foundationHorizontalAlignmentCompanion__Internal result
                                    /// is the thiz type that Func_FromName expects.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHorizontalAlignmentCompanion__Internal Func_Instance();
                                    
                                    /// <summary>
                                    /// Raw IntPtr result with no arguments, matching the Func_Type
                                    /// signature used by every other table here.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Type();
                                }
                                
                                /// <summary>
                                /// Takes an alignment value and returns an untyped pointer. The
                                /// signature does not say what the pointer refers to or who
                                /// releases it.
                                /// </summary>
                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Get_Value(Av2foundationHorizontalAlignment__Internal thiz);
                                
                                /// <summary>
                                /// Func_Type for the outer alignment table, produced only by
                                /// HorizontalAlignmentVTable.Type.
                                /// </summary>
                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();
                            }
                            
                            internal unsafe partial struct IxnorenElementVTable
                            {
                                /// <summary>
                                /// Slot 0 of six, in the order type, get_StrokeParams, checkHit,
                                /// checkIntersects, getBoundingBox, round. The table is 48 bytes on
                                /// 64-bit.
                                /// </summary>
                                private global::System.IntPtr typePtr;
                                
                                /// <summary>
                                /// Slot 1. Its function takes an element handle and returns an
                                /// Av2foundationStrokeParams__Internal value.
                                /// </summary>
                                private global::System.IntPtr get_StrokeParamsPtr;
                                
                                /// <summary>
                                /// Slot 2, at offset 16 on 64-bit. In IxnorenEllipseVTable the
                                /// checkHit pointer sits at slot 8 instead, so the two tables
                                /// cannot be read with shared offsets.
                                /// </summary>
                                private global::System.IntPtr checkHitPtr;
                                
                                /// <summary>
                                /// Slot 3. It holds the function that tests an element against a
                                /// rectangular area.
                                /// </summary>
                                private global::System.IntPtr checkIntersectsPtr;
                                
                                /// <summary>
                                /// Slot 4, at offset 32 on 64-bit. It returns the element's bounds
                                /// as a rectangular area value.
                                /// </summary>
                                private global::System.IntPtr getBoundingBoxPtr;
                                
                                /// <summary>
                                /// Slot 5 and the last in this table, at offset 40 on 64-bit.
                                /// </summary>
                                private global::System.IntPtr roundPtr;
                                
                                /// <summary>
                                /// Converts typePtr into Func_Type, throwing ArgumentNullException
                                /// when the slot is zero.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenElementVTable.Func_Type Type
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenElementVTable.Func_Type>(this.typePtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Yields a delegate that reads stroke parameters from an element
                                /// handle. Each property read repeats the pointer-to-delegate
                                /// conversion.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenElementVTable.Func_Get_StrokeParams Get_StrokeParams
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenElementVTable.Func_Get_StrokeParams>(this.get_StrokeParamsPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Converts checkHitPtr into a delegate that tests one point
                                /// against an element, with a float tolerance.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenElementVTable.Func_CheckHit CheckHit
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenElementVTable.Func_CheckHit>(this.checkHitPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Converts checkIntersectsPtr into a delegate that tests an
                                /// element against a rectangle in the same surface context.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenElementVTable.Func_CheckIntersects CheckIntersects
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenElementVTable.Func_CheckIntersects>(this.checkIntersectsPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Converts getBoundingBoxPtr into a delegate returning a
                                /// rectangular area value for the element passed as thiz.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenElementVTable.Func_GetBoundingBox GetBoundingBox
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenElementVTable.Func_GetBoundingBox>(this.getBoundingBoxPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Converts roundPtr into a delegate whose result has the same
                                /// interop type as its receiver, so the result can be passed
                                /// straight back into any slot of this table.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenElementVTable.Func_Round Round
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenElementVTable.Func_Round>(this.roundPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// The U1 attribute makes the marshaler read the native result as
                                /// one byte, where 0 means false and any other value means true.
                                /// Without it, delegate bools default to a 4-byte value, and the
                                /// bytes above the real result would also be read.
                                /// </summary>
                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                internal delegate bool Func_CheckHit(Av2foundationIxnorenElement__Internal thiz, Av2foundationGeometryVector__Internal pointInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, float tolerance);
                                
                                /// <summary>
                                /// Also marshals its bool result as a single byte, for the same
                                /// reason as Func_CheckHit.
                                /// </summary>
                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                internal delegate bool Func_CheckIntersects(Av2foundationIxnorenElement__Internal thiz, Av2foundationGeometryRectangularArea__Internal rectInAnnotationCoords, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);
                                
                                /// <summary>
                                /// Returns the bounding box by value as
                                /// Av2foundationGeometryRectangularArea__Internal, the same type
                                /// that Func_CheckIntersects accepts as its rectangle argument.
                                /// </summary>
                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationGeometryRectangularArea__Internal Func_GetBoundingBox(Av2foundationIxnorenElement__Internal thiz);
                                
                                /// <summary>
                                /// Takes only the element handle and returns stroke parameters by
                                /// value.
                                /// </summary>
                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationStrokeParams__Internal Func_Get_StrokeParams(Av2foundationIxnorenElement__Internal thiz);
                                
                                /// <summary>
                                /// decimals is a 32-bit int passed straight through, with no range
                                /// checked on the managed side. The delegate returns an element
                                /// value rather than changing thiz through any parameter.
                                /// </summary>
                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenElement__Internal Func_Round(Av2foundationIxnorenElement__Internal thiz, int decimals);
                                
                                /// <summary>
                                /// Parameterless with a raw IntPtr result, the element table's own
                                /// Func_Type type.
                                /// </summary>
                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();
                            }
                            
                            internal unsafe partial struct IxnorenEllipseVTable
                            {
                                /// <summary>
                                /// Slot 0 of 21 in the order declared below, making the table 168
                                /// bytes on a 64-bit process and 84 on a 32-bit one.
                                /// </summary>
                                private global::System.IntPtr typePtr;
                                
                                /// <summary>
                                /// ixnorenEllipsePtr is the second slot, and IxnorenEllipse wraps it. Its
                                /// delegate signature is declared elsewhere in this partial struct.
                                /// </summary>
                                private global::System.IntPtr ixnorenEllipsePtr;
                                
                                /// <summary>
                                /// Slot 2, at offset 16 on 64-bit. It is read by the Get_Fill
                                /// property.
                                /// </summary>
                                private global::System.IntPtr get_FillPtr;
                                
                                /// <summary>
                                /// Slot 3, at offset 24 on 64-bit. It is read by Get_Height.
                                /// </summary>
                                private global::System.IntPtr get_HeightPtr;
                                
                                /// <summary>
                                /// Slot 4, at offset 32 on 64-bit. It is read by Get_Key.
                                /// </summary>
                                private global::System.IntPtr get_KeyPtr;
                                
                                /// <summary>
                                /// Slot 5, at offset 40 on 64-bit. In IxnorenElementVTable the
                                /// stroke-parameters pointer is slot 1, so offsets from one table
                                /// do not carry over to the other.
                                /// </summary>
                                private global::System.IntPtr get_StrokeParamsPtr;
                                
                                /// <summary>
                                /// Slot 6, at offset 48 on 64-bit. It is read by Get_Transform.
                                /// </summary>
                                private global::System.IntPtr get_TransformPtr;
                                
                                /// <summary>
                                /// Slot 7, at offset 56 on 64-bit, the last slot read by a
                                /// getter-style property name in this table.
                                /// </summary>
                                private global::System.IntPtr get_WidthPtr;
                                
                                /// <summary>
                                /// Slot 8, at offset 64 on 64-bit. The same function role sits at
                                /// slot 2 of IxnorenElementVTable.
                                /// </summary>
                                private global::System.IntPtr checkHitPtr;
                                
                                /// <summary>
                                /// Slot 9, at offset 72 on 64-bit.
                                /// </summary>
                                private global::System.IntPtr checkIntersectsPtr;
                                
                                /// <summary>
                                /// Slots 10 through 15 are component1 to component6, at offsets 80
                                /// through 120 on 64-bit. Unlike the other fields, their names
                                /// carry no Ptr suffix, but they are pointer slots all the same.
                                /// </summary>
                                private global::System.IntPtr component1;
                                
                                /// <summary>
                                /// Slot 11, at offset 88 on 64-bit.
                                /// </summary>
                                private global::System.IntPtr component2;
                                
                                /// <summary>
                                /// Slot 12, at offset 96 on 64-bit.
                                /// </summary>
                                private global::System.IntPtr component3;
                                
                                /// <summary>
                                /// Slot 13, at offset 104 on 64-bit.
                                /// </summary>
                                private global::System.IntPtr component4;
                                
                                /// <summary>
                                /// Slot 14, at offset 112 on 64-bit.
                                /// </summary>
                                private global::System.IntPtr component5;
                                
                                /// <summary>
                                /// Slot 15, at offset 120 on 64-bit, the last of the six component
                                /// fields.
                                /// </summary>
                                private global::System.IntPtr component6;
                                
                                /// <summary>
                                /// Slot 16, at offset 128 on 64-bit.
                                /// </summary>
                                private global::System.IntPtr copyPtr;
                                
                                /// <summary>
                                /// Slot 17, at offset 136 on 64-bit.
                                /// </summary>
                                private global::System.IntPtr equalsPtr;
                                
                                /// <summary>
                                /// Slot 18, at offset 144 on 64-bit.
                                /// </summary>
                                private global::System.IntPtr hashCodePtr;
                                
                                /// <summary>
                                /// Slot 19, at offset 152 on 64-bit. The same function role sits at
                                /// slot 5 of IxnorenElementVTable.
                                /// </summary>
                                private global::System.IntPtr roundPtr;
                                
                                /// <summary>
                                /// Slot 20 and the final slot, at offset 160 on 64-bit, so the
                                /// table ends at byte 168. Adding a field before it would move this
                                /// slot, and every slot after the insertion point, onto the wrong
                                /// native pointer.
                                /// </summary>
                                private global::System.IntPtr toStringPtr;
                                
                                /// <summary>
                                /// Converts typePtr into this table's Func_Type on each read,
                                /// throwing ArgumentNullException if the slot is zero.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenEllipseVTable.Func_Type Type
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenEllipseVTable.Func_Type>(this.typePtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Reads slot 1. As with the other accessors, the returned delegate
                                /// can be kept to avoid converting the pointer on every call.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenEllipseVTable.Func_IxnorenEllipse IxnorenEllipse
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenEllipseVTable.Func_IxnorenEllipse>(this.ixnorenEllipsePtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Converts get_FillPtr into Func_Get_Fill, throwing
                                /// ArgumentNullException if the slot is zero.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenEllipseVTable.Func_Get_Fill Get_Fill
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenEllipseVTable.Func_Get_Fill>(this.get_FillPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Converts get_HeightPtr into Func_Get_Height on every read.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenEllipseVTable.Func_Get_Height Get_Height
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenEllipseVTable.Func_Get_Height>(this.get_HeightPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Converts get_KeyPtr into Func_Get_Key on every read. A zero slot
                                /// throws here, before any native code runs.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenEllipseVTable.Func_Get_Key Get_Key
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenEllipseVTable.Func_Get_Key>(this.get_KeyPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Converts get_StrokeParamsPtr into this table's own
                                /// Func_Get_StrokeParams. The result is not interchangeable with
                                /// IxnorenElementVTable.Func_Get_StrokeParams, even if the
                                /// signatures match.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenEllipseVTable.Func_Get_StrokeParams Get_StrokeParams
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenEllipseVTable.Func_Get_StrokeParams>(this.get_StrokeParamsPtr);
                                    }
                                }
                                
                                /// <summary>
                                /// Converts get_TransformPtr into Func_Get_Transform, throwing
                                /// ArgumentNullException if the slot is zero.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenEllipseVTable.Func_Get_Transform Get_Transform
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenEllipseVTable.Func_Get_Transform>(this.get_TransformPtr);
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
