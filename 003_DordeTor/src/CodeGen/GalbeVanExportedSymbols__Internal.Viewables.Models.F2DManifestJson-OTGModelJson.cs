/*
 * Connects .NET code to functions exported from a native library, exposed as C-convention function
 * pointers, for manifest and asset model types and their kotlinx.serialization serializers and
 * companions. Each nested struct mirrors one table of entry points: private IntPtr fields hold the
 * raw addresses, and each public property wraps its address in a typed delegate with
 * Marshal.GetDelegateForFunctionPointer whenever it is read. Child tables are stored inline as
 * struct fields, so a parent's layout contains its children's pointers. Callers usually first
 * obtain a singleton handle, such as a companion or serializer, through an Instance delegate, then
 * pass that handle as the explicit thiz argument of the other delegates. Strings go in as UTF-8
 * and come back as raw pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        #pragma warning disable CS0169
        internal partial struct KotlinNamespace
        {
            #pragma warning disable CS0169
            internal partial struct RootNamespace
            {
                #pragma warning disable CS0169
                internal partial struct ComNamespace
                {
                    #pragma warning disable CS0169
                    internal partial struct DordetorNamespace
                    {
                        #pragma warning disable CS0169
                        internal partial struct GalbevanNamespace
                        {
                            #pragma warning disable CS0169
                            internal partial struct ViewablesNamespace
                            {
                                #pragma warning disable CS0169
                                internal partial struct ModelsNamespace
                                {
                                    #pragma warning disable CS0169
                                    internal partial struct F2DManifestJsonVTable
                                    {
                                        #pragma warning disable CS0169
                                        internal partial struct F2DAssetVTable
                                        {
                                            #pragma warning disable CS0169
                                            internal partial struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Delegate for the no-argument entry point that
                                                /// returns the asset companion handle. Serializer
                                                /// needs that handle as its thiz argument, so this is
                                                /// called first.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.CompanionVTable.Func_Instance Instance
                                                {
                                                    // The getter creates a new delegate object on every
                                                    // read rather than returning a stored one.
                                                    get
                                                    {
                                                        // Marshal.GetDelegateForFunctionPointer throws
                                                        // ArgumentNullException when instancePtr is
                                                        // IntPtr.Zero. Read this property only once the
                                                        // pointer slots hold real addresses, and keep the
                                                        // delegate in a local when calling it repeatedly.
                                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.CompanionVTable.Func_Instance>(this.instancePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Delegate that, given the companion handle from
                                                /// Instance, returns a KSerializer handle for the
                                                /// asset type. That serializer handle is what encode
                                                /// or decode calls on the native side take.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.CompanionVTable.Func_Serializer Serializer
                                                {
                                                    // No validation is done here: whatever address sits
                                                    // in serializerPtr is trusted to match the
                                                    // Func_Serializer signature, and a mismatch shows up
                                                    // only when the delegate is invoked.
                                                    get
                                                    {
                                                        // The type argument must be a non-generic delegate
                                                        // type. Its UnmanagedFunctionPointer attribute tells
                                                        // the marshaller which calling convention and
                                                        // argument conversions the wrapper uses.
                                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.CompanionVTable.Func_Serializer>(this.serializerPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Cdecl makes the caller clean up the stack, as C
                                                /// exports expect. On 32-bit x86 a mismatch here
                                                /// corrupts the stack after each call. On x64 there
                                                /// is a single convention and the attribute has no
                                                /// effect.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate global::CodeGen.ViewablesModelsF2DManifestJsonF2DAssetCompanion__Internal Func_Instance();

                                                /// <summary>
                                                /// thiz carries the receiver explicitly, because a
                                                /// plain C function pointer has no implicit this.
                                                /// Passing a handle from a different type's Instance
                                                /// call is not caught by the marshaller.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate global::CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(global::CodeGen.ViewablesModelsF2DManifestJsonF2DAssetCompanion__Internal thiz);

                                                /// <summary>
                                                /// Takes no receiver and returns a raw pointer that
                                                /// the marshaller passes through unchanged. What it
                                                /// points to is decided by the native side.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate global::System.IntPtr Func_Type();
                                            }

                                            /// <summary>
                                            /// Copy has no optional parameters across interop, so
                                            /// every field must be supplied, even unchanged ones.
                                            /// Each string is marshalled as a null-terminated UTF-8
                                            /// copy that lives only for the call, and a null string
                                            /// arrives as a null pointer.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ViewablesModelsF2DManifestJsonF2DAsset__Internal Func_Copy(global::CodeGen.ViewablesModelsF2DManifestJsonF2DAsset__Internal thiz, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string type, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string mime);

                                            /// <summary>
                                            /// Equals compares the asset with any object handle
                                            /// passed as other, so callers can pass handles of
                                            /// other types.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(global::CodeGen.ViewablesModelsF2DManifestJsonF2DAsset__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                            /// <summary>
                                            /// Mirrors the kotlinx.serialization synthetic
                                            /// deserializing constructor. seen1 is a bitmask of
                                            /// which properties were decoded, with bit i for the
                                            /// i-th serializable property. With uri, type and mime
                                            /// as bits 0, 1 and 2, all three present gives 1+2+4 =
                                            /// 7, and only uri gives 1. The marker argument only
                                            /// selects this overload.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ViewablesModelsF2DManifestJsonF2DAsset__Internal Func_F2DAsset(int seen1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string type, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string mime, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                            /// <summary>
                                            /// The trailing underscore separates this plain
                                            /// three-string constructor from the seen1 overload
                                            /// above. Callers building an asset directly from
                                            /// values use this one, with no bitmask or marker.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ViewablesModelsF2DManifestJsonF2DAsset__Internal Func_F2DAsset_([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string type, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string mime);

                                            /// <summary>
                                            /// Returns the mime text as an unconverted pointer,
                                            /// unlike the string parameters above, which are
                                            /// marshalled automatically. The caller must turn it
                                            /// into a string. For an IntPtr return the marshaller
                                            /// neither copies nor frees anything.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Get_Mime(global::CodeGen.ViewablesModelsF2DManifestJsonF2DAsset__Internal thiz);

                                            /// <summary>
                                            /// Same raw-pointer return as Func_Get_Mime, but for
                                            /// the type property, which is independent of mime even
                                            /// though the two are usually read together.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Get_Type(global::CodeGen.ViewablesModelsF2DManifestJsonF2DAsset__Internal thiz);

                                            /// <summary>
                                            /// Reads uri as a raw pointer. A round trip through
                                            /// Copy means converting this pointer to a string
                                            /// first, because Copy's parameters are strings, not
                                            /// pointers.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Get_Uri(global::CodeGen.ViewablesModelsF2DManifestJsonF2DAsset__Internal thiz);

                                            /// <summary>
                                            /// The native hash is a 32-bit int and is returned by
                                            /// value with no conversion.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(global::CodeGen.ViewablesModelsF2DManifestJsonF2DAsset__Internal thiz);

                                            /// <summary>
                                            /// The textual form comes back as a raw pointer, like
                                            /// the property getters. It is not converted to a .NET
                                            /// string or released by the marshaller.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_ToString(global::CodeGen.ViewablesModelsF2DManifestJsonF2DAsset__Internal thiz);

                                            /// <summary>
                                            /// Parameterless entry point of the asset table itself,
                                            /// separate from the companion's Func_Type. It also
                                            /// returns an unconverted pointer.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Manifest copy takes the assets collection as a list
                                        /// handle, not as a .NET collection. A list obtained from
                                        /// Get_Assets or built natively must be supplied, even to
                                        /// keep the current assets.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ViewablesModelsF2DManifestJson__Internal Func_Copy(global::CodeGen.ViewablesModelsF2DManifestJson__Internal thiz, global::CodeGen.KotlinCollectionsList__Internal assets);

                                        /// <summary>
                                        /// U1 marshals the result as one byte, where zero is false
                                        /// and any other value is true. Without it, the delegate
                                        /// would expect the four-byte BOOL that is the default for
                                        /// bool, reading three extra bytes of garbage.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(global::CodeGen.ViewablesModelsF2DManifestJson__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                        /// <summary>
                                        /// Synthetic deserializing constructor of the manifest.
                                        /// With only one serializable property, bit 0 of seen1
                                        /// marks assets, so the value is 1 when assets was decoded
                                        /// and 0 when it was not.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ViewablesModelsF2DManifestJson__Internal Func_F2DManifestJson(int seen1, global::CodeGen.KotlinCollectionsList__Internal assets, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// Plain constructor from an assets list handle, with no
                                        /// seen mask or marker. This is the overload for building a
                                        /// manifest from known values.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ViewablesModelsF2DManifestJson__Internal Func_F2DManifestJson_(global::CodeGen.KotlinCollectionsList__Internal assets);

                                        /// <summary>
                                        /// Unlike the asset's string getters, this returns a typed
                                        /// list handle, so the result can be passed directly to
                                        /// Func_Copy or Func_F2DManifestJson_ without conversion.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_Get_Assets(global::CodeGen.ViewablesModelsF2DManifestJson__Internal thiz);

                                        /// <summary>
                                        /// Manifest hash code, returned as a 32-bit int by value.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(global::CodeGen.ViewablesModelsF2DManifestJson__Internal thiz);

                                        /// <summary>
                                        /// Raw pointer to the manifest's text form. Converting and
                                        /// releasing it is left to the caller.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_ToString(global::CodeGen.ViewablesModelsF2DManifestJson__Internal thiz);

                                        /// <summary>
                                        /// The manifest table's own parameterless Type entry,
                                        /// distinct from the Func_Type delegates of the nested
                                        /// asset and companion tables.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                    }

                                    internal partial struct OTGModelJsonVTable
                                    {
                                        /// <summary>
                                        /// C# gives structs sequential layout by default, so this
                                        /// first field sits at offset zero. Each following pointer
                                        /// takes the next pointer-sized slot. Reordering or
                                        /// inserting fields changes which slot each getter reads.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;

                                        /// <summary>
                                        /// Entry point for one constructor. The two constructors
                                        /// are stored in separate slots, with the
                                        /// underscore-suffixed one next.
                                        /// </summary>
                                        private global::System.IntPtr oTGModelJsonPtr;

                                        /// <summary>
                                        /// Second constructor slot. The only difference from the
                                        /// slot above is the trailing underscore, so keep them
                                        /// matched to the OTGModelJson and OTGModelJson_ properties
                                        /// below.
                                        /// </summary>
                                        private global::System.IntPtr oTGModelJson_Ptr;

                                        /// <summary>
                                        /// Address behind Get_Manifest, which gives access to the
                                        /// nested manifest object.
                                        /// </summary>
                                        private global::System.IntPtr get_ManifestPtr;

                                        /// <summary>
                                        /// This slot has no accessor, but it still takes up one
                                        /// pointer of layout, and every later field's offset
                                        /// depends on it staying here.
                                        /// </summary>
                                        private global::System.IntPtr component1;

                                        /// <summary>
                                        /// Slot for Copy, read by the Copy property.
                                        /// </summary>
                                        private global::System.IntPtr copyPtr;

                                        /// <summary>
                                        /// Slot for the equality entry point, exposed as
                                        /// KotlinEquals.
                                        /// </summary>
                                        private global::System.IntPtr equalsPtr;

                                        /// <summary>
                                        /// Slot for the hash entry point, exposed as
                                        /// KotlinHashCode.
                                        /// </summary>
                                        private global::System.IntPtr hashCodePtr;

                                        /// <summary>
                                        /// Last raw pointer before the inline child tables, exposed
                                        /// as KotlinToString.
                                        /// </summary>
                                        private global::System.IntPtr toStringPtr;

                                        /// <summary>
                                        /// A struct field, not a reference: the serializer table's
                                        /// six pointers are laid out inline immediately after the
                                        /// parent's pointer slots.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.SerializerVTable serializer;

                                        /// <summary>
                                        /// The companion table follows inline, so its offset
                                        /// depends on the full size of the serializer table before
                                        /// it.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.CompanionVTable companion;

                                        /// <summary>
                                        /// The manifest table is embedded inline last, including
                                        /// its own nested child tables, so this struct's size grows
                                        /// with all of them.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable manifest;

                                        /// <summary>
                                        /// Exposes the table's parameterless Type entry as a typed
                                        /// delegate, built fresh on each read.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.Func_Type>(this.typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Delegate for the constructor stored in oTGModelJsonPtr.
                                        /// Its signature comes from Func_OTGModelJson, which
                                        /// decides what arguments the native side receives.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.Func_OTGModelJson OTGModelJson
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.Func_OTGModelJson>(this.oTGModelJsonPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Delegate for the second constructor slot. Mixing it up
                                        /// with OTGModelJson passes arguments to an entry point
                                        /// expecting a different signature.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.Func_OTGModelJson_ OTGModelJson_
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.Func_OTGModelJson_>(this.oTGModelJson_Ptr);
                                            }
                                        }

                                        /// <summary>
                                        /// Delegate that reads the manifest from a model handle.
                                        /// The manifest's own operations are then reached through
                                        /// the manifest child table.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.Func_Get_Manifest Get_Manifest
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.Func_Get_Manifest>(this.get_ManifestPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Copy delegate for the model. As with the other tables,
                                        /// interop gives it no default arguments, so callers pass
                                        /// every field explicitly.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.Func_Copy>(this.copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The Kotlin prefix keeps this property from sharing a
                                        /// name with the Equals method every struct inherits from
                                        /// ValueType. A member named Equals would hide that method.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.Func_Equals>(this.equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named KotlinHashCode for the same reason, to avoid
                                        /// hiding ValueType.GetHashCode. The delegate calls the
                                        /// native hash, not .NET's struct hashing.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.Func_HashCode>(this.hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Prefixed to avoid hiding ValueType.ToString. Calling
                                        /// ToString on this struct still uses .NET's
                                        /// implementation, not the native one.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.Func_ToString>(this.toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Table of the model's serializer functions. The
                                        /// serializer handle comes from Instance and is then passed
                                        /// as thiz to Get_Descriptor, ChildSerializers, Deserialize
                                        /// and Serialize.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Offset zero of this child table. The table begins
                                            /// wherever the parent places its serializer field.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;

                                            /// <summary>
                                            /// Address of the entry that returns the serializer
                                            /// singleton, which is needed before any other call in
                                            /// this table.
                                            /// </summary>
                                            private global::System.IntPtr instancePtr;

                                            /// <summary>
                                            /// Descriptor getter slot. The descriptor describes the
                                            /// serialized shape and is returned as a handle.
                                            /// </summary>
                                            private global::System.IntPtr get_DescriptorPtr;

                                            /// <summary>
                                            /// Slot for the function that returns the serializers
                                            /// of the model's properties, as an array handle.
                                            /// </summary>
                                            private global::System.IntPtr childSerializersPtr;

                                            /// <summary>
                                            /// Decode entry slot, paired with serializePtr for the
                                            /// opposite direction.
                                            /// </summary>
                                            private global::System.IntPtr deserializePtr;

                                            /// <summary>
                                            /// Encode entry slot, the last field in this table.
                                            /// </summary>
                                            private global::System.IntPtr serializePtr;

                                            /// <summary>
                                            /// Typed view of this table's parameterless Type entry.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.SerializerVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.SerializerVTable.Func_Type>(this.typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Call this first: the returned serializer handle is
                                            /// the thiz argument of every other delegate in this
                                            /// table.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.SerializerVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.SerializerVTable.Func_Instance>(this.instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the serial descriptor handle for the model's
                                            /// format. It needs the serializer handle from
                                            /// Instance.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.SerializerVTable.Func_Get_Descriptor>(this.get_DescriptorPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns an array handle of property serializers, for
                                            /// code that processes the model's fields individually.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.SerializerVTable.Func_ChildSerializers ChildSerializers
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.SerializerVTable.Func_ChildSerializers>(this.childSerializersPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps the decode entry point. The decoder handle
                                            /// must come from the native serialization runtime,
                                            /// since a .NET object cannot be passed where
                                            /// Decoder__Internal is expected.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.SerializerVTable.Func_Deserialize Deserialize
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.SerializerVTable.Func_Deserialize>(this.deserializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps the encode entry point, which writes a model
                                            /// handle through an encoder handle and returns
                                            /// nothing.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.SerializerVTable.Func_Serialize Serialize
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.SerializerVTable.Func_Serialize>(this.serializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The result is a generic array handle, not a .NET
                                            /// array. Its length and elements have to be read
                                            /// through the array's own native functions.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.KotlinArray__Internal Func_ChildSerializers(global::CodeGen.ViewablesModelsOTGModelJsonSerializer__Internal thiz);

                                            /// <summary>
                                            /// Reads one model from decoder and returns it as a new
                                            /// model handle. Errors raised on the native side are
                                            /// not mapped to .NET exceptions by this signature.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ViewablesModelsOTGModelJson__Internal Func_Deserialize(global::CodeGen.ViewablesModelsOTGModelJsonSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);

                                            /// <summary>
                                            /// The descriptor handle is returned by value and only
                                            /// passed along or inspected through its own interop
                                            /// type.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(global::CodeGen.ViewablesModelsOTGModelJsonSerializer__Internal thiz);

                                            /// <summary>
                                            /// Parameterless, so it can be called before any handle
                                            /// exists. This is the entry point that provides the
                                            /// thiz argument for the rest of the table.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ViewablesModelsOTGModelJsonSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// void return: any output goes through encoder, not
                                            /// through a return value, so results are read from the
                                            /// encoder side after the call.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(global::CodeGen.ViewablesModelsOTGModelJsonSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, global::CodeGen.ViewablesModelsOTGModelJson__Internal value);

                                            /// <summary>
                                            /// Parameterless Type entry for the serializer table,
                                            /// returning an unconverted pointer.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Companion table for the model, with the same three-slot
                                        /// shape as the asset companion: Type, then Instance, then
                                        /// Serializer.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// First companion slot. The companion table starts
                                            /// right after the inline serializer table in the
                                            /// parent.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;

                                            /// <summary>
                                            /// Address of the function that returns the companion
                                            /// handle.
                                            /// </summary>
                                            private global::System.IntPtr instancePtr;

                                            /// <summary>
                                            /// Address of the function that, given the companion,
                                            /// returns a KSerializer handle for the model.
                                            /// </summary>
                                            private global::System.IntPtr serializerPtr;

                                            /// <summary>
                                            /// Typed view of the companion's Type entry.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.CompanionVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.CompanionVTable.Func_Type>(this.typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the model companion handle. Serializer needs
                                            /// that handle, so this property is read first.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.CompanionVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.CompanionVTable.Func_Instance>(this.instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Delegate that turns the companion handle into a
                                            /// generic KSerializer handle, as opposed to the
                                            /// concrete serializer from SerializerVTable.Instance.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.CompanionVTable.Func_Serializer Serializer
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.CompanionVTable.Func_Serializer>(this.serializerPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Companion singleton accessor. It takes no arguments
                                            /// because the native side owns and supplies the
                                            /// instance.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ViewablesModelsOTGModelJsonCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns the KSerializer interface handle, a
                                            /// different interop type from
                                            /// ViewablesModelsOTGModelJsonSerializer__Internal,
                                            /// even though both represent the model's serializer.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(global::CodeGen.ViewablesModelsOTGModelJsonCompanion__Internal thiz);

                                            /// <summary>
                                            /// Type entry of the model companion. It returns a raw
                                            /// pointer, like every Func_Type in this file.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();
                                        }

                                        internal partial struct ManifestVTable
                                        {
                                            /// <summary>
                                            /// Start of the manifest table, embedded inline as the
                                            /// parent's last field.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;

                                            /// <summary>
                                            /// First of two constructor slots for the manifest,
                                            /// matching the Manifest property.
                                            /// </summary>
                                            private global::System.IntPtr manifestPtr;

                                            /// <summary>
                                            /// Second constructor slot, matching Manifest_. These
                                            /// two are told apart only by the underscore.
                                            /// </summary>
                                            private global::System.IntPtr manifest_Ptr;

                                            /// <summary>
                                            /// Getter for the manifest's assets.
                                            /// </summary>
                                            private global::System.IntPtr get_AssetsPtr;

                                            /// <summary>
                                            /// Getter for the shared assets, stored separately from
                                            /// assets.
                                            /// </summary>
                                            private global::System.IntPtr get_SharedAssetsPtr;

                                            /// <summary>
                                            /// Slot with no accessor. It keeps component2 and every
                                            /// later field at their expected offsets.
                                            /// </summary>
                                            private global::System.IntPtr component1;

                                            /// <summary>
                                            /// Another slot with no accessor. Its position between
                                            /// component1 and copyPtr is fixed by the layout.
                                            /// </summary>
                                            private global::System.IntPtr component2;

                                            /// <summary>
                                            /// Slot for the manifest's Copy.
                                            /// </summary>
                                            private global::System.IntPtr copyPtr;

                                            /// <summary>
                                            /// Slot for the manifest's equality entry, exposed as
                                            /// KotlinEquals.
                                            /// </summary>
                                            private global::System.IntPtr equalsPtr;

                                            /// <summary>
                                            /// Slot for the manifest's hash entry, exposed as
                                            /// KotlinHashCode.
                                            /// </summary>
                                            private global::System.IntPtr hashCodePtr;

                                            /// <summary>
                                            /// Last raw pointer slot of the manifest table, before
                                            /// its four inline child tables.
                                            /// </summary>
                                            private global::System.IntPtr toStringPtr;

                                            /// <summary>
                                            /// The manifest's serializer table is stored inline
                                            /// first, so the later child tables are offset by its
                                            /// size.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SerializerVTable serializer;

                                            /// <summary>
                                            /// Inline table for the assets element type. It follows
                                            /// the serializer table.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.AssetsVTable assets;

                                            /// <summary>
                                            /// Inline companion table. Its offset depends on the
                                            /// sizes of the two child tables before it.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.CompanionVTable companion;

                                            /// <summary>
                                            /// Shared-assets table, the last inline child. The
                                            /// parent's total size includes it.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable sharedAssets;

                                            /// <summary>
                                            /// Typed view of the manifest table's Type entry.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.Func_Type>(this.typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Delegate for the constructor stored in manifestPtr.
                                            /// Its argument list comes from Func_Manifest.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.Func_Manifest Manifest
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.Func_Manifest>(this.manifestPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Delegate for the second constructor. Choosing the
                                            /// wrong one of this pair sends arguments to an entry
                                            /// point expecting a different signature.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.Func_Manifest_ Manifest_
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.Func_Manifest_>(this.manifest_Ptr);
                                                }
                                            }

                                            /// <summary>
                                            /// Reads the assets from a manifest handle. Its element
                                            /// operations live in the assets child table.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.Func_Get_Assets Get_Assets
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.Func_Get_Assets>(this.get_AssetsPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Reads the shared assets, which are separate from
                                            /// Get_Assets and have their own sharedAssets child
                                            /// table.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.Func_Get_SharedAssets Get_SharedAssets
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.Func_Get_SharedAssets>(this.get_SharedAssetsPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Manifest Copy. Across interop every field must be
                                            /// passed, including the ones that do not change.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.Func_Copy Copy
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.Func_Copy>(this.copyPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Prefixed so it does not hide the inherited
                                            /// ValueType.Equals. This delegate calls the native
                                            /// equality function.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.Func_Equals KotlinEquals
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.Func_Equals>(this.equalsPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Prefixed to avoid hiding ValueType.GetHashCode. The
                                            /// hash comes from the native side.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.Func_HashCode KotlinHashCode
                                            {
                                                // As with every property here, each read builds a
                                                // new delegate. A zero hashCodePtr makes the read
                                                // throw ArgumentNullException.
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.Func_HashCode>(this.hashCodePtr);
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
}
