/*
 * Turns raw native function addresses into callable managed delegates, one slot per named entry
 * nested under BinaryTypeVTable. Each nested struct works from a single pointer-sized getPtr
 * field. Most of them also have a Get property that passes getPtr to
 * Marshal.GetDelegateForFunctionPointer, typed by the struct's own Func_Get delegate. Func_Get
 * takes no arguments, is marked Cdecl and returns a ModelsBinaryDataBinaryType__Internal value, so
 * invoking the converted delegate runs the native getter and marshals its result back. The structs
 * keep no shared state. The one ordering rule is that a slot's getPtr must hold a valid function
 * address before its delegate is invoked, because the conversion cannot check the address beyond
 * rejecting zero.
 */
using __CallingConvention = global::System.Runtime.InteropServices.CallingConvention;
using __DllImport = global::System.Runtime.InteropServices.DllImportAttribute;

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
                                internal unsafe partial struct BinaryDataNamespace
                                {
                                    internal unsafe partial struct BinaryTypeVTable
                                    {
                                        internal unsafe partial struct DocumentBubbleManifestNamespace
                                        {

                                            /// <summary>
                                            /// Reading Get does not call native code; it only wraps
                                            /// getPtr. The native getter runs when the returned
                                            /// delegate is invoked. For example, s.Get() reads the
                                            /// property and then invokes the delegate in one
                                            /// expression, yielding a
                                            /// ModelsBinaryDataBinaryType__Internal.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.DocumentBubbleManifestNamespace.Func_Get Get
                                            {
                                                // The conversion runs on every read of the property.
                                                // A caller that invokes the getter many times can
                                                // keep the returned delegate in a local instead of
                                                // reading Get again.
                                                get {
                                                    // Marshal.GetDelegateForFunctionPointer rejects a
                                                    // zero pointer with an ArgumentNullException.
                                                    // Reading Get on a default-initialized struct, where
                                                    // getPtr is IntPtr.Zero, therefore throws here
                                                    // rather than at the call. A non-zero but wrong
                                                    // address is not detected and fails only when the
                                                    // delegate is invoked.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.DocumentBubbleManifestNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Cdecl must match how the native getter was compiled.
                                            /// On 32-bit x86 a mismatch corrupts the stack after
                                            /// the call. On x64 and ARM64 there is a single native
                                            /// convention, so the setting has no effect there.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ModelBubbleManifestNamespace
                                        {
                                            /// <summary>
                                            /// Raw address of the native getter for this entry.
                                            /// Being private, it can be written only by code inside
                                            /// this struct's partial declarations or by treating
                                            /// the struct's memory as raw pointer-sized data. Its
                                            /// width follows the process: 8 bytes in a 64-bit
                                            /// process and 4 in a 32-bit one.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Returns a delegate of this struct's own Func_Get
                                            /// type. Every sibling struct declares a Func_Get with
                                            /// the same signature, but the delegate types are
                                            /// distinct. One cannot be assigned to a variable of
                                            /// another without wrapping.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ModelBubbleManifestNamespace.Func_Get Get
                                            {
                                                get {
                                                    // The generic argument must be a non-generic
                                                    // delegate type for the marshaller to build its
                                                    // calling stub. Func_Get meets that requirement
                                                    // because it has no type parameters.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ModelBubbleManifestNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// With no parameters, nothing is marshalled on the way
                                            /// in. Only the returned struct crosses the boundary,
                                            /// and its managed layout has to match what the native
                                            /// function returns.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewablePdbAttributesNamespace
                                        {
                                            /// <summary>
                                            /// Same one-field layout as the sibling slots, so the
                                            /// struct's size equals IntPtr.Size and it can stand in
                                            /// for one native function pointer.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Because the struct is a value type, calling Get on a
                                            /// copy uses whatever getPtr held when the copy was
                                            /// made. A later change to the original slot does not
                                            /// reach that copy.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbAttributesNamespace.Func_Get Get
                                            {
                                                get {
                                                    // The returned delegate refers to native code, so
                                                    // the garbage collector has no managed target to
                                                    // keep alive here. The native function must stay
                                                    // loaded for as long as the delegate is used.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbAttributesNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Declaring the convention on the delegate type is how
                                            /// GetDelegateForFunctionPointer learns how to call the
                                            /// target. The same Cdecl choice is repeated on every
                                            /// sibling Func_Get.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewablePdbIdsNamespace
                                        {
                                            /// <summary>
                                            /// Pointer slot for this entry. A default or
                                            /// zero-filled struct holds IntPtr.Zero here, and
                                            /// reading Get in that state throws instead of
                                            /// producing a delegate.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Worked use: with the slot pointing at a native
                                            /// getter, var r = slot.Get(); reads getPtr, wraps it
                                            /// as a Cdecl delegate, calls it with no arguments and
                                            /// stores the returned
                                            /// ModelsBinaryDataBinaryType__Internal in r.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbIdsNamespace.Func_Get Get
                                            {
                                                get {
                                                    // Names are written with global:: so that they
                                                    // resolve from the root namespace even from inside
                                                    // several nested types. This avoids a clash if a
                                                    // nested type or namespace shares a leading name
                                                    // such as System or CodeGen.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbIdsNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The delegate has no parameters, so the native getter
                                            /// receives no context from the caller. Every call
                                            /// through the same pointer is made with identical,
                                            /// empty input.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewablePdbValuesNamespace
                                        {
                                            /// <summary>
                                            /// Holds the address only. Nothing in this declaration
                                            /// assigns it, so whatever fills the slot must store a
                                            /// function whose signature matches Func_Get.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// A signature mismatch between Func_Get and the native
                                            /// function is not caught by the conversion. It shows
                                            /// up only as wrong results or a crash at the first
                                            /// invocation.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbValuesNamespace.Func_Get Get
                                            {
                                                get {
                                                    // Each read constructs a delegate from the current
                                                    // getPtr. If getPtr changed between two reads, the
                                                    // two delegates would call different functions.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbValuesNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Func_Get returns
                                            /// ModelsBinaryDataBinaryType__Internal, the same
                                            /// result type as every sibling entry, so callers can
                                            /// treat all slots alike once they hold a delegate.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewablePdbAvsIndexNamespace
                                        {
                                            /// <summary>
                                            /// Pointer-sized storage for the getter. In a 64-bit
                                            /// process this field fills the struct's 8 bytes with
                                            /// no padding, because it is the only field.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// The getter is not marked readonly. Reading this
                                            /// property on a readonly field or an in parameter
                                            /// therefore makes the compiler copy the struct first.
                                            /// The copy has the same getPtr, so the result is the
                                            /// same.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbAvsIndexNamespace.Func_Get Get
                                            {
                                                get {
                                                    // An ArgumentNullException from this line signals an
                                                    // unfilled slot. It is the one failure the
                                                    // conversion reports; other bad addresses pass
                                                    // through unchecked.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbAvsIndexNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Same unmanaged signature as every sibling Func_Get:
                                            /// no arguments, Cdecl and a struct result.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewablePdbAvsPackNamespace
                                        {
                                            /// <summary>
                                            /// The field is the struct's whole state. Copying the
                                            /// struct copies the address, so two copies produce
                                            /// delegates that call the same native function.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Get returns a delegate rather than the value itself.
                                            /// Getting the result therefore takes two steps: read
                                            /// the property, then invoke what it returned.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbAvsPackNamespace.Func_Get Get
                                            {
                                                get {
                                                    // The marshaller throws ArgumentException if the
                                                    // type argument is not a delegate type. With
                                                    // Func_Get as the argument that case cannot arise,
                                                    // which leaves the zero pointer as the practical
                                                    // failure.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbAvsPackNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The delegate is declared inside this struct, so its
                                            /// full name includes the struct's name. That is why
                                            /// the property type is written out in full.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewablePdbDbidIndexNamespace
                                        {
                                            /// <summary>
                                            /// Address slot for this entry's getter, with the same
                                            /// shape as its neighbours.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// For a loop over many records, hold var get =
                                            /// slot.Get; once and call get() each time. Reading the
                                            /// property inside the loop repeats the conversion.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbDbidIndexNamespace.Func_Get Get
                                            {
                                                get {
                                                    // The conversion depends only on getPtr and the
                                                    // delegate type; no other member takes part. The
                                                    // result is therefore fully determined by that one
                                                    // field.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbDbidIndexNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The return value is marshalled back as a
                                            /// ModelsBinaryDataBinaryType__Internal. If the native
                                            /// function returns a differently sized value, the
                                            /// managed result is undefined.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewablePdbViewablesNamespace
                                        {
                                            /// <summary>
                                            /// One pointer and no other fields; a zero value means
                                            /// no getter has been stored.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// The property is public, but every enclosing type is
                                            /// internal, so its reach stays within this assembly.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbViewablesNamespace.Func_Get Get
                                            {
                                                get {
                                                    // Same conversion as every sibling slot. Only the
                                                    // delegate type argument differs, and it ties the
                                                    // result to this entry's Func_Get.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbViewablesNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Under Cdecl the caller cleans the argument stack.
                                            /// The marshaller arranges this when it builds the call
                                            /// stub from this attribute.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewablePdbRcvsNamespace
                                        {
                                            /// <summary>
                                            /// Set this slot before any code reads Get; a struct
                                            /// that was never filled still reads as IntPtr.Zero.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Example: if getPtr is IntPtr.Zero, slot.Get throws
                                            /// ArgumentNullException. If it holds the address of a
                                            /// no-argument cdecl function that returns the matching
                                            /// struct, slot.Get() returns that function's result.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbRcvsNamespace.Func_Get Get
                                            {
                                                get {
                                                    // The marshaller builds a calling stub from the
                                                    // delegate type's signature and attribute. All
                                                    // behaviour of the resulting call therefore comes
                                                    // from the Func_Get declaration below.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbRcvsNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Changing this signature needs the same change on the
                                            /// native function. The two are bound only by
                                            /// agreement, with no compile-time check across the
                                            /// boundary.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewablePdbUnknownNamespace
                                        {
                                            /// <summary>
                                            /// Native getter address for this entry; nothing in
                                            /// this declaration writes it.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// As a property getter on a struct, this runs against
                                            /// the instance it is called on. Through a ref or a
                                            /// class field it sees the current getPtr; through a
                                            /// by-value copy it sees the copied one.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbUnknownNamespace.Func_Get Get
                                            {
                                                get {
                                                    // Each read hands back a delegate that the caller
                                                    // holds. Discarding it has no effect on the slot or
                                                    // on the native function.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdbUnknownNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// No parameters and a by-value struct result, matching
                                            /// every sibling Func_Get.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewableAecModelDataNamespace
                                        {
                                            /// <summary>
                                            /// Pointer slot; the struct's size and alignment equal
                                            /// those of IntPtr.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Get never yields null, because a zero getPtr throws
                                            /// instead. A null check on the returned delegate
                                            /// therefore does not detect an unfilled slot.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableAecModelDataNamespace.Func_Get Get
                                            {
                                                get {
                                                    // The conversion happens in the getter, so an
                                                    // exception here surfaces at the property read,
                                                    // before any native code has run.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableAecModelDataNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Cdecl-attributed delegate whose instances call the
                                            /// native getter with no arguments.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewableOtgModelNamespace
                                        {
                                            /// <summary>
                                            /// Same single-pointer layout. Every sibling slot uses
                                            /// the field name getPtr, but each field belongs to its
                                            /// own struct.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Two-step use as elsewhere: the getter wraps the
                                            /// address, and the caller invokes the wrapper to get
                                            /// the struct result.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgModelNamespace.Func_Get Get
                                            {
                                                get {
                                                    // This generic overload returns a result already
                                                    // typed as Func_Get, so no cast is needed.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgModelNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Declared inside the struct, so each slot's delegate
                                            /// type carries the slot's name and shows which entry's
                                            /// getter a delegate came from.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewableOtgGeometryHashlistNamespace
                                        {
                                            /// <summary>
                                            /// Holds the getter address for this slot; nothing else
                                            /// about the entry is stored.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// The marshaller handles the managed-to-native
                                            /// transition around each invocation. The caller sees
                                            /// only the returned struct.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgGeometryHashlistNamespace.Func_Get Get
                                            {
                                                get {
                                                    // A zero address is the only condition this line
                                                    // reports. The delegate for any other address is
                                                    // built without touching the target.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgGeometryHashlistNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Identical signature to the other Func_Get
                                            /// declarations: Cdecl, no inputs and a
                                            /// ModelsBinaryDataBinaryType__Internal result.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewableOtgMaterialHashlistNamespace
                                        {
                                            /// <summary>
                                            /// Pointer slot following the shared one-field pattern.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Reading Get twice with the same getPtr gives
                                            /// delegates that call the same native function.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgMaterialHashlistNamespace.Func_Get Get
                                            {
                                                get {
                                                    // The conversion uses the value getPtr has at the
                                                    // moment of the read.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgMaterialHashlistNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The result is a value type, so the returned
                                            /// ModelsBinaryDataBinaryType__Internal cannot be null;
                                            /// every successful call produces a value.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewableOtgGeometryResourceNamespace
                                        {
                                            /// <summary>
                                            /// Address storage, holding zero until something writes
                                            /// the slot.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// getPtr is private and cannot be inspected from
                                            /// outside the struct's declarations. An unfilled slot
                                            /// is therefore detected by the ArgumentNullException
                                            /// this property read throws.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgGeometryResourceNamespace.Func_Get Get
                                            {
                                                get {
                                                    // The type argument names this struct's nested
                                                    // delegate. It fixes both the Cdecl convention and
                                                    // the no-argument signature used for the call.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgGeometryResourceNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// A mismatched convention or return layout here breaks
                                            /// every caller of this slot at run time, with no
                                            /// compile error.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewableOtgMaterialResourceNamespace
                                        {
                                            /// <summary>
                                            /// Single pointer field, sized to the process's native
                                            /// pointer width.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Nothing here caches the delegate; each read repeats
                                            /// the conversion from getPtr.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgMaterialResourceNamespace.Func_Get Get
                                            {
                                                get {
                                                    // The returned delegate's Invoke runs the native
                                                    // code through a marshalling stub and has no managed
                                                    // body of its own.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgMaterialResourceNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Same Cdecl, parameterless signature as the rest of
                                            /// the table.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewableOtgTextureManifestNamespace
                                        {
                                            /// <summary>
                                            /// Getter address for this entry; the struct holds
                                            /// nothing besides it.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// A call such as var v = slot.Get(); throws
                                            /// ArgumentNullException before any native function
                                            /// runs if the slot is empty.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgTextureManifestNamespace.Func_Get Get
                                            {
                                                get {
                                                    // Only the delegate type argument changes from slot
                                                    // to slot; the conversion call is otherwise
                                                    // identical.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgTextureManifestNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The native target must take no arguments. Any
                                            /// parameters it expected would be read from registers
                                            /// or stack locations the caller never set.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewableOtgFragmentListNamespace
                                        {
                                            /// <summary>
                                            /// Pointer slot matching the others in size and layout.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// The public property exposes only the delegate.
                                            /// getPtr itself stays private, so callers cannot read
                                            /// the raw address through this struct.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgFragmentListNamespace.Func_Get Get
                                            {
                                                get {
                                                    // A wrong non-zero address converts without error,
                                                    // so a bad slot can go unnoticed until the first
                                                    // call.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgFragmentListNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The return type ModelsBinaryDataBinaryType__Internal
                                            /// must have a layout that the marshaller can return
                                            /// from a cdecl function.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewableOtgFragmentListExtraNamespace
                                        {
                                            /// <summary>
                                            /// Holds the native getter address for this entry.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Works like the other slots: read Get for a delegate
                                            /// bound to getPtr, then invoke it for the struct
                                            /// result.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgFragmentListExtraNamespace.Func_Get Get
                                            {
                                                get {
                                                    // Marshaller exceptions at this line occur before
                                                    // any native call, so no native side effects have
                                                    // happened when they are thrown.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgFragmentListExtraNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The native function produces the whole struct
                                            /// result; no managed code runs inside the call.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewableF2dManifestNamespace
                                        {
                                            /// <summary>
                                            /// Pointer-sized slot; a zero value marks it as not
                                            /// filled.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// getPtr cannot change through this property, so
                                            /// reading Get has no side effects on the struct.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableF2dManifestNamespace.Func_Get Get
                                            {
                                                get {
                                                    // The delegate type supplies the Cdecl convention
                                                    // through its attribute, and the pointer supplies
                                                    // the target.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableF2dManifestNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Same parameterless Cdecl getter signature as its
                                            /// siblings.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewableF2dMetadataNamespace
                                        {
                                            /// <summary>
                                            /// Getter address; its value decides which native
                                            /// function Get will call.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// If the same address is stored in two slots, their
                                            /// delegates call the same function even though the
                                            /// delegate types differ.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableF2dMetadataNamespace.Func_Get Get
                                            {
                                                get {
                                                    // Throws ArgumentNullException for IntPtr.Zero; any
                                                    // other value is bound into a delegate.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableF2dMetadataNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Declared per slot, so a change here affects only
                                            /// this entry.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewableF2dGeometryNamespace
                                        {
                                            /// <summary>
                                            /// Raw native address for this entry's getter.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// A property of delegate type: slot.Get() both reads
                                            /// and invokes, while slot.Get alone only converts.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableF2dGeometryNamespace.Func_Get Get
                                            {
                                                get {
                                                    // The conversion does not check the target's
                                                    // signature.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableF2dGeometryNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Cdecl, no arguments and a
                                            /// ModelsBinaryDataBinaryType__Internal result.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewableF2dImageNamespace
                                        {
                                            /// <summary>
                                            /// Pointer slot, private to the struct's declarations.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// After a successful read, var f = slot.Get; always
                                            /// leaves f non-null. An empty slot must therefore be
                                            /// handled through the exception, not through a null
                                            /// test.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableF2dImageNamespace.Func_Get Get
                                            {
                                                get {
                                                    // The conversion depends on getPtr alone.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableF2dImageNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// A separate delegate type whose signature repeats the
                                            /// shared Func_Get shape.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewablePdfNamespace
                                        {
                                            /// <summary>
                                            /// Getter address for this slot.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Reads getPtr and returns a callable delegate; no
                                            /// native code runs until that delegate is invoked.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdfNamespace.Func_Get Get
                                            {
                                                get {
                                                    // A zero pointer throws; any other value is wrapped
                                                    // as it stands.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewablePdfNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The convention and result type match the other
                                            /// slots, so the native getter for every entry must
                                            /// have this one shape.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewableResourceUnknownNamespace
                                        {
                                            /// <summary>
                                            /// Native address for this entry's getter; zero when
                                            /// the struct is default.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Invoking the returned delegate is the only way this
                                            /// slot yields a ModelsBinaryDataBinaryType__Internal.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableResourceUnknownNamespace.Func_Get Get
                                            {
                                                get {
                                                    // Same conversion path as every sibling Get.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableResourceUnknownNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Cdecl delegate with no parameters; any change must
                                            /// be matched on the native side.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ViewableOtgTextureNamespace
                                        {
                                            /// <summary>
                                            /// Pointer slot in the shared one-field layout.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Read the property once per batch of calls, because
                                            /// each read repeats the marshaller conversion.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgTextureNamespace.Func_Get Get
                                            {
                                                get {
                                                    // Throws ArgumentNullException when getPtr is
                                                    // IntPtr.Zero.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.ViewableOtgTextureNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Shares the Cdecl, parameterless shape of the other
                                            /// Func_Get delegates.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct RfiAttachmentNamespace
                                        {
                                            /// <summary>
                                            /// Holds the getter address for this entry.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Get wraps the address and leaves invocation and
                                            /// result handling to the caller.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.RfiAttachmentNamespace.Func_Get Get
                                            {
                                                get {
                                                    // A non-zero address is wrapped without any check on
                                                    // what it points to.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.RfiAttachmentNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Parameterless Cdecl getter returning
                                            /// ModelsBinaryDataBinaryType__Internal.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct SubmittalsAttachmentNamespace
                                        {
                                            /// <summary>
                                            /// Native address slot; this field alone makes up the
                                            /// struct.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Behaves like every sibling Get: the conversion
                                            /// happens on read and the native call on invoke.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.SubmittalsAttachmentNamespace.Func_Get Get
                                            {
                                                get {
                                                    // A zero pointer raises its exception at this read,
                                                    // not at invocation.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.SubmittalsAttachmentNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Same signature as the other entries; the delegate
                                            /// type differs only by its enclosing struct.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct UserProfilePhotoNamespace
                                        {
                                            /// <summary>
                                            /// Getter address for this entry.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Each read builds a delegate from the current getPtr,
                                            /// so keep the delegate to call it repeatedly.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.UserProfilePhotoNamespace.Func_Get Get
                                            {
                                                get {
                                                    // IntPtr.Zero raises ArgumentNullException; other
                                                    // values convert without inspection.
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.UserProfilePhotoNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Cdecl, parameterless, struct-returning delegate
                                            /// matching its siblings.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal unsafe partial struct WebsocketTestTaskNamespace
                                        {
                                            /// <summary>
                                            /// Pointer-sized slot in the same one-field layout as
                                            /// the entries above, so the struct's size equals
                                            /// IntPtr.Size.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;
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
