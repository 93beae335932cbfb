/*
 * Lays native function tables exported from Kotlin over C# structs so that managed code can call
 * the functions through typed delegates. Each table struct is a run of pointer-sized fields whose
 * order has to mirror the native table. Each property reads one slot and wraps it with
 * Marshal.GetDelegateForFunctionPointer, and the nested delegate types fix the Cdecl convention
 * and how arguments and results cross the boundary. The tables cover a BinaryType table with its
 * companion, two binary data model tables, a few binary-status helper signatures, and a search
 * text table that holds its model table inline. Callers read a property to get a delegate and then
 * invoke it. Strings go in as UTF-8 and come back as raw nint values.
 */
namespace CodeGen
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using static CodeGen.GalbeVanExportedSymbols__Internal;
    
    
    /// <summary>
    /// exported by kotlin
    /// </summary>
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
                                internal partial struct BinaryDataNamespace
                                {
                                    internal partial struct BinaryTypeVTable
                                    {
                                        internal partial struct WebsocketTestTaskNamespace
                                        {
                                            /// <summary>
                                            /// Converts the getPtr slot into a Func_Get each time
                                            /// the property is read. Calling the delegate takes no
                                            /// arguments and yields a
                                            /// ModelsBinaryDataBinaryType__Internal value from the
                                            /// native side.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.WebsocketTestTaskNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    // GetDelegateForFunctionPointer throws
                                                    // ArgumentNullException when the slot holds zero. An
                                                    // unfilled table therefore fails at this property
                                                    // read, before any native call is attempted. Callers
                                                    // that invoke the function in a loop can keep the
                                                    // returned delegate rather than reading the property
                                                    // again.
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.WebsocketTestTaskNamespace.Func_Get>(getPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Cdecl must match the convention of the exported
                                            /// function. On x86 a mismatch leaves the stack
                                            /// unbalanced after the call; on x64 the runtime
                                            /// ignores the setting.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// Holds two slots, typePtr then instancePtr. Both fields
                                        /// are nint and the struct uses the default sequential
                                        /// layout, so instancePtr sits one pointer width after
                                        /// typePtr: offset 8 in a 64-bit process, for 16 bytes in
                                        /// all. Adding a field anywhere but the end would move
                                        /// instancePtr off the native slot.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Slot 0, exposed through the Type property. Its
                                            /// function takes no receiver and returns a bare nint.
                                            /// </summary>
                                            private nint typePtr;
                                            
                                            /// <summary>
                                            /// Slot 1, exposed through Instance. Its function takes
                                            /// no arguments and returns the companion object as
                                            /// ModelsBinaryDataBinaryTypeCompanion__Internal.
                                            /// </summary>
                                            private nint instancePtr;
                                            
                                            /// <summary>
                                            /// Wraps typePtr as the companion's own Func_Type,
                                            /// declared below. It is a different type from the
                                            /// Func_Type declared directly in BinaryTypeVTable.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.CompanionVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.CompanionVTable.Func_Type>(typePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Each read creates the delegate from instancePtr
                                            /// afresh. The native object only appears when the
                                            /// delegate is invoked.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.CompanionVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryTypeVTable.CompanionVTable.Func_Instance>(instancePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Has no parameters, because the companion is reached
                                            /// statically rather than through a receiver.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryTypeCompanion__Internal Func_Instance();
                                            
                                            /// <summary>
                                            /// Returns a raw nint. Whatever the value means is left
                                            /// to the caller, since no conversion is declared here.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }
                                        
                                        /// <summary>
                                        /// Shares its name and signature with
                                        /// CompanionVTable.Func_Type, but it is a separate delegate
                                        /// type. Each property names its own fully qualified
                                        /// Func_Type, and a delegate of one type cannot be assigned
                                        /// to the other.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    
                                    /// <summary>
                                    /// Holds twelve pointer-sized slots in fixed order, 96 bytes in
                                    /// a 64-bit process (12 × 8). The getter slots run
                                    /// alphabetically (Filename, Status, Type), while the
                                    /// constructor and Copy take filename, type, status. Neither
                                    /// order can be read off the other, and neither may be changed
                                    /// to match.
                                    /// </summary>
                                    internal struct PostProcessedBinaryModelVTable
                                    {
                                        /// <summary>
                                        /// Slot 0, offset 0. Its function takes no receiver.
                                        /// </summary>
                                        private nint typePtr;
                                        
                                        /// <summary>
                                        /// Slot 1, offset 8 on 64-bit. It holds the constructor,
                                        /// reached through the PostProcessedBinaryModel property.
                                        /// </summary>
                                        private nint postProcessedBinaryModelPtr;
                                        
                                        /// <summary>
                                        /// Slot 2, offset 16 on 64-bit. Its function returns the
                                        /// filename as a raw nint, not a string, so turning it into
                                        /// text is up to the caller.
                                        /// </summary>
                                        private nint get_FilenamePtr;
                                        
                                        /// <summary>
                                        /// Slot 3, offset 24 on 64-bit. It returns a
                                        /// ModelsBinaryDataBinaryDownloadStatus__Internal for the
                                        /// given instance.
                                        /// </summary>
                                        private nint get_StatusPtr;
                                        
                                        /// <summary>
                                        /// Slot 4, offset 32 on 64-bit. It returns the instance's
                                        /// ModelsBinaryDataBinaryType__Internal.
                                        /// </summary>
                                        private nint get_TypePtr;
                                        
                                        /// <summary>
                                        /// Slots 5 to 7 have no property in this struct, but they
                                        /// still take up space. Removing or reordering any of them
                                        /// shifts copyPtr and every later slot down, so Copy,
                                        /// KotlinEquals, KotlinHashCode and KotlinToString would
                                        /// each wrap the wrong function.
                                        /// </summary>
                                        private nint component1;
                                        
                                        private nint component2;
                                        
                                        private nint component3;
                                        
                                        /// <summary>
                                        /// Slot 8. Its offset in a 64-bit process is 8 × 8 = 64
                                        /// bytes, and in a 32-bit process 8 × 4 = 32 bytes.
                                        /// </summary>
                                        private nint copyPtr;
                                        
                                        /// <summary>
                                        /// Slot 9, offset 72 on 64-bit, wrapped by KotlinEquals.
                                        /// </summary>
                                        private nint equalsPtr;
                                        
                                        /// <summary>
                                        /// Slot 10, offset 80 on 64-bit, wrapped by KotlinHashCode.
                                        /// </summary>
                                        private nint hashCodePtr;
                                        
                                        /// <summary>
                                        /// Slot 11 and the last one, offset 88 on 64-bit. Any slot
                                        /// added after it must also exist at the same position in
                                        /// the native table.
                                        /// </summary>
                                        private nint toStringPtr;
                                        
                                        /// <summary>
                                        /// Wraps slot 0 as this table's own Func_Type. It returns
                                        /// an nint and takes no receiver.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Returns the constructor delegate. Invoking it with a
                                        /// filename, type and status builds a new native instance
                                        /// and returns it as
                                        /// ModelsBinaryDataPostProcessedBinaryModel__Internal.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_PostProcessedBinaryModel PostProcessedBinaryModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_PostProcessedBinaryModel>(postProcessedBinaryModelPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// The delegate needs the instance as thiz. Its result is a
                                        /// pointer-sized value, not a managed string.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_Get_Filename Get_Filename
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_Get_Filename>(get_FilenamePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads slot 3. Note that Status comes before Type here,
                                        /// unlike in the constructor's parameter list.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_Get_Status Get_Status
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_Get_Status>(get_StatusPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads slot 4, which holds the type getter, not the
                                        /// no-argument Func_Type in slot 0.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_Get_Type Get_Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_Get_Type>(get_TypePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads slot 8, skipping the three unwrapped slots that
                                        /// lie between the getters and copy.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_Copy>(copyPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// The name KotlinEquals keeps this member apart from the
                                        /// inherited object.Equals, which compares the table struct
                                        /// itself. This delegate instead compares a native instance
                                        /// with any native object.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_Equals>(equalsPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads slot 10. The result is a 32-bit int computed on
                                        /// the native side, not the struct's own GetHashCode.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads slot 11. The text representation comes back as an
                                        /// nint that the caller has to read.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostProcessedBinaryModelVTable.Func_ToString>(toStringPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Takes the existing instance and a full set of values in
                                        /// the constructor's order, and returns a separate
                                        /// instance. The filename is marshalled to a NUL-terminated
                                        /// UTF-8 buffer that lasts only for the call, and a null
                                        /// filename is passed as a null pointer.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsBinaryDataPostProcessedBinaryModel__Internal Func_Copy(ModelsBinaryDataPostProcessedBinaryModel__Internal thiz, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string filename, ModelsBinaryDataBinaryType__Internal type, ModelsBinaryDataBinaryDownloadStatus__Internal status);
                                        
                                        /// <summary>
                                        /// U1 makes the runtime read a one-byte result. The default
                                        /// bool marshalling expects a four-byte value and could
                                        /// read bytes the native function never set.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsBinaryDataPostProcessedBinaryModel__Internal thiz, KotlinAny__Internal other);
                                        
                                        /// <summary>
                                        /// Returns an nint instead of a string, so the marshaller
                                        /// neither copies nor frees the native text.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Filename(ModelsBinaryDataPostProcessedBinaryModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Takes only thiz and returns the status value as
                                        /// ModelsBinaryDataBinaryDownloadStatus__Internal.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsBinaryDataBinaryDownloadStatus__Internal Func_Get_Status(ModelsBinaryDataPostProcessedBinaryModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Takes only thiz. It differs from Func_Type, which takes
                                        /// nothing and returns an nint.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsBinaryDataBinaryType__Internal Func_Get_Type(ModelsBinaryDataPostProcessedBinaryModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Returns a 32-bit int, so equal instances as judged by
                                        /// Func_Equals are expected to give the same value here.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsBinaryDataPostProcessedBinaryModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Same value parameters as Func_Copy but without thiz. The
                                        /// string goes through the same temporary UTF-8 conversion.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsBinaryDataPostProcessedBinaryModel__Internal Func_PostProcessedBinaryModel([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string filename, ModelsBinaryDataBinaryType__Internal type, ModelsBinaryDataBinaryDownloadStatus__Internal status);
                                        
                                        /// <summary>
                                        /// Returns the text as a raw nint for the caller to read.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsBinaryDataPostProcessedBinaryModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Takes no arguments, matching the no-receiver slot 0.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    
                                    /// <summary>
                                    /// Holds sixteen pointer-sized slots, 128 bytes in a 64-bit
                                    /// process (16 × 8). The getters run alphabetically (OwnerId,
                                    /// ParentModel, RelativeFilePath, Type, Uid), while the
                                    /// constructor and Copy take uid, type, ownerId,
                                    /// relativeFilePath, parentModel. Slot order must follow the
                                    /// native table, not either list.
                                    /// </summary>
                                    internal struct PostprocessingBinaryDataModelVTable
                                    {
                                        /// <summary>
                                        /// Slot 0, the no-receiver Func_Type.
                                        /// </summary>
                                        private nint typePtr;
                                        
                                        /// <summary>
                                        /// Slot 1, the constructor, wrapped by
                                        /// PostprocessingBinaryDataModel.
                                        /// </summary>
                                        private nint postprocessingBinaryDataModelPtr;
                                        
                                        /// <summary>
                                        /// Slot 2, offset 16 on 64-bit. Its function returns the
                                        /// owner id as an nint.
                                        /// </summary>
                                        private nint get_OwnerIdPtr;
                                        
                                        /// <summary>
                                        /// Slot 3, offset 24 on 64-bit. Its function returns
                                        /// another model as
                                        /// ModelsBinaryDataBinaryDataModel__Internal.
                                        /// </summary>
                                        private nint get_ParentModelPtr;
                                        
                                        /// <summary>
                                        /// Slot 4, offset 32 on 64-bit. Its function returns the
                                        /// relative file path as an nint.
                                        /// </summary>
                                        private nint get_RelativeFilePathPtr;
                                        
                                        /// <summary>
                                        /// Slot 5, offset 40 on 64-bit, the type getter.
                                        /// </summary>
                                        private nint get_TypePtr;
                                        
                                        /// <summary>
                                        /// Slot 6, offset 48 on 64-bit. Its function returns a
                                        /// BinaryUid__Internal.
                                        /// </summary>
                                        private nint get_UidPtr;
                                        
                                        /// <summary>
                                        /// Slots 7 to 11 (component1 through component5) have no
                                        /// property here. All five must stay so that copyPtr
                                        /// remains at slot 12.
                                        /// </summary>
                                        private nint component1;
                                        
                                        private nint component2;
                                        
                                        private nint component3;
                                        
                                        private nint component4;
                                        
                                        private nint component5;
                                        
                                        /// <summary>
                                        /// Slot 12. The offset is 12 × 8 = 96 bytes on 64-bit and
                                        /// 12 × 4 = 48 bytes on 32-bit.
                                        /// </summary>
                                        private nint copyPtr;
                                        
                                        /// <summary>
                                        /// Slot 13, offset 104 on 64-bit, wrapped by KotlinEquals.
                                        /// </summary>
                                        private nint equalsPtr;
                                        
                                        /// <summary>
                                        /// Slot 14, offset 112 on 64-bit, wrapped by
                                        /// KotlinHashCode.
                                        /// </summary>
                                        private nint hashCodePtr;
                                        
                                        /// <summary>
                                        /// Slot 15 and the last one, offset 120 on 64-bit. The
                                        /// struct ends right after it, at 128 bytes.
                                        /// </summary>
                                        private nint toStringPtr;
                                        
                                        /// <summary>
                                        /// Slot 0 wrapped as this table's own Func_Type. It is
                                        /// distinct from the same-named delegates in the other
                                        /// tables.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Returns the constructor delegate. Invoking it takes the
                                        /// five values in constructor order and returns a new
                                        /// ModelsBinaryDataPostprocessingBinaryDataModel__Internal.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_PostprocessingBinaryDataModel PostprocessingBinaryDataModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_PostprocessingBinaryDataModel>(postprocessingBinaryDataModelPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// The returned delegate gives the owner id as a raw nint,
                                        /// which the caller must read.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_Get_OwnerId Get_OwnerId
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_Get_OwnerId>(get_OwnerIdPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// The delegate returns a
                                        /// ModelsBinaryDataBinaryDataModel__Internal, the same type
                                        /// the constructor accepts as parentModel.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_Get_ParentModel Get_ParentModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_Get_ParentModel>(get_ParentModelPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Like Get_OwnerId, this yields an nint and not a string.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_Get_RelativeFilePath Get_RelativeFilePath
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_Get_RelativeFilePath>(get_RelativeFilePathPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads slot 5, the type getter, not the no-argument slot
                                        /// 0.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_Get_Type Get_Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_Get_Type>(get_TypePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Returns a BinaryUid__Internal, the same type taken as
                                        /// the first constructor argument.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_Get_Uid Get_Uid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_Get_Uid>(get_UidPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads slot 12, past the five unwrapped slots.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_Copy>(copyPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Compares a native instance against any native object
                                        /// passed as KotlinAny__Internal. It does not compare table
                                        /// structs.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_Equals>(equalsPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads slot 14. The result is a native 32-bit hash.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads slot 15, the last slot in this table.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.PostprocessingBinaryDataModelVTable.Func_ToString>(toStringPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Takes thiz and then all five values in constructor
                                        /// order, and returns a separate instance. The ownerId and
                                        /// relativeFilePath strings are each converted to a
                                        /// temporary UTF-8 buffer for the call only, and null is
                                        /// sent as a null pointer.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsBinaryDataPostprocessingBinaryDataModel__Internal Func_Copy(ModelsBinaryDataPostprocessingBinaryDataModel__Internal thiz, BinaryUid__Internal uid, ModelsBinaryDataBinaryType__Internal type, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string ownerId, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string relativeFilePath, ModelsBinaryDataBinaryDataModel__Internal parentModel);
                                        
                                        /// <summary>
                                        /// A one-byte result read through U1, as with the other
                                        /// Func_Equals.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsBinaryDataPostprocessingBinaryDataModel__Internal thiz, KotlinAny__Internal other);
                                        
                                        /// <summary>
                                        /// The nint result carries the owner id text without
                                        /// managed copying.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_OwnerId(ModelsBinaryDataPostprocessingBinaryDataModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Returns a full model value rather than an id, so no
                                        /// further lookup is needed to reach the parent.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsBinaryDataBinaryDataModel__Internal Func_Get_ParentModel(ModelsBinaryDataPostprocessingBinaryDataModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Returns the path as an nint. Converting it is left to
                                        /// the caller.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_RelativeFilePath(ModelsBinaryDataPostprocessingBinaryDataModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Receiver-based type getter, unlike the parameterless
                                        /// Func_Type.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsBinaryDataBinaryType__Internal Func_Get_Type(ModelsBinaryDataPostprocessingBinaryDataModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// The uid comes back as a BinaryUid__Internal value.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate BinaryUid__Internal Func_Get_Uid(ModelsBinaryDataPostprocessingBinaryDataModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Native 32-bit hash for the given instance.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsBinaryDataPostprocessingBinaryDataModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// The constructor signature: uid, type, ownerId,
                                        /// relativeFilePath, parentModel, with both strings
                                        /// marshalled as UTF-8.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsBinaryDataPostprocessingBinaryDataModel__Internal Func_PostprocessingBinaryDataModel(BinaryUid__Internal uid, ModelsBinaryDataBinaryType__Internal type, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string ownerId, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string relativeFilePath, ModelsBinaryDataBinaryDataModel__Internal parentModel);
                                        
                                        /// <summary>
                                        /// Text comes back as an nint.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsBinaryDataPostprocessingBinaryDataModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Takes no arguments, for slot 0.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    
                                    /// <summary>
                                    /// Combines two ModelsBinaryDataBinaryDownloadStatus__Internal
                                    /// values, a and b, into one of the same type. Because the
                                    /// result can be passed back in, a longer list of statuses can
                                    /// be folded pairwise, for example coalescing s1 with s2 and
                                    /// then that result with s3.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate ModelsBinaryDataBinaryDownloadStatus__Internal Func_CoalesceStatuses(ModelsBinaryDataBinaryDownloadStatus__Internal a, ModelsBinaryDataBinaryDownloadStatus__Internal b);
                                    
                                    /// <summary>
                                    /// Takes no arguments and returns a set as
                                    /// KotlinCollectionsSet__Internal. Reading its members is left
                                    /// to the caller.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsSet__Internal Func_Get_TerminalBinaryDownloadStatuses();
                                    
                                    /// <summary>
                                    /// Maps a single download status to a
                                    /// ModelsBinaryDataBinaryStatusClass__Internal value.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate ModelsBinaryDataBinaryStatusClass__Internal Func_StatusClassFor(ModelsBinaryDataBinaryDownloadStatus__Internal downloadStatus);
                                }
                                
                                internal partial struct SearchTextNamespace
                                {
                                    /// <summary>
                                    /// The first field in this part of the struct. The inline
                                    /// tables declared next follow it in memory.
                                    /// </summary>
                                    private nint get_Index_VersionPtr;
                                    
                                    /// <summary>
                                    /// A struct field, not a pointer, so every slot of
                                    /// SearchTextModelVTable is stored inline right after
                                    /// get_Index_VersionPtr. Adding a slot to that table therefore
                                    /// moves searchTextType as well.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SearchTextNamespace.SearchTextModelVTable searchTextModel;
                                    
                                    /// <summary>
                                    /// Also stored inline, after all of searchTextModel's slots.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SearchTextNamespace.SearchTextTypeVTable searchTextType;
                                    
                                    /// <summary>
                                    /// Wraps get_Index_VersionPtr, the only pointer read directly
                                    /// from this struct here.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SearchTextNamespace.Func_Get_Index_Version Get_Index_Version
                                    {
                                        get
                                        {
                                            // As with every property in this file, a zero slot
                                            // makes this throw ArgumentNullException on read.
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SearchTextNamespace.Func_Get_Index_Version>(get_Index_VersionPtr);
                                        }
                                    }
                                    
                                    internal partial struct SearchTextModelVTable
                                    {
                                        /// <summary>
                                        /// Slot 0 of the search text model table. The getters that
                                        /// follow run alphabetically: ReferredItemUid, SourceUid,
                                        /// Term, Type.
                                        /// </summary>
                                        private nint typePtr;
                                        
                                        /// <summary>
                                        /// Slot 1, the constructor, wrapped by SearchTextModel.
                                        /// </summary>
                                        private nint searchTextModelPtr;
                                        
                                        /// <summary>
                                        /// Slot 2, offset 16 on 64-bit.
                                        /// </summary>
                                        private nint get_ReferredItemUidPtr;
                                        
                                        /// <summary>
                                        /// Slot 3, offset 24 on 64-bit.
                                        /// </summary>
                                        private nint get_SourceUidPtr;
                                        
                                        /// <summary>
                                        /// Slot 4, offset 32 on 64-bit.
                                        /// </summary>
                                        private nint get_TermPtr;
                                        
                                        /// <summary>
                                        /// Slot 5, offset 40 on 64-bit.
                                        /// </summary>
                                        private nint get_TypePtr;
                                        
                                        /// <summary>
                                        /// Slots 6 to 9 (component1 through component4) have no
                                        /// property here. Together with the slots before them they
                                        /// keep copyPtr at slot 10.
                                        /// </summary>
                                        private nint component1;
                                        
                                        private nint component2;
                                        
                                        private nint component3;
                                        
                                        private nint component4;
                                        
                                        /// <summary>
                                        /// Slot 10. The offset within this table is 10 × 8 = 80
                                        /// bytes on 64-bit.
                                        /// </summary>
                                        private nint copyPtr;
                                        
                                        /// <summary>
                                        /// Slot 11, offset 88 on 64-bit.
                                        /// </summary>
                                        private nint equalsPtr;
                                        
                                        /// <summary>
                                        /// Slot 12, offset 96 on 64-bit.
                                        /// </summary>
                                        private nint hashCodePtr;
                                        
                                        /// <summary>
                                        /// Slot 13, offset 104 on 64-bit. It is the last slot
                                        /// declared in this part of the table.
                                        /// </summary>
                                        private nint toStringPtr;
                                        
                                        /// <summary>
                                        /// Reads slot 0 as the search text model's own Func_Type.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SearchTextNamespace.SearchTextModelVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SearchTextNamespace.SearchTextModelVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads slot 1 and wraps it as the constructor delegate
                                        /// Func_SearchTextModel.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SearchTextNamespace.SearchTextModelVTable.Func_SearchTextModel SearchTextModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SearchTextNamespace.SearchTextModelVTable.Func_SearchTextModel>(searchTextModelPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads slot 2, the first getter slot after the
                                        /// constructor.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SearchTextNamespace.SearchTextModelVTable.Func_Get_ReferredItemUid Get_ReferredItemUid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SearchTextNamespace.SearchTextModelVTable.Func_Get_ReferredItemUid>(get_ReferredItemUidPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads slot 3, between ReferredItemUid and Term.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SearchTextNamespace.SearchTextModelVTable.Func_Get_SourceUid Get_SourceUid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SearchTextNamespace.SearchTextModelVTable.Func_Get_SourceUid>(get_SourceUidPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads slot 4. It is the last getter wrapped here; the
                                        /// type getter in slot 5 has no property in this part.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SearchTextNamespace.SearchTextModelVTable.Func_Get_Term Get_Term
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SearchTextNamespace.SearchTextModelVTable.Func_Get_Term>(get_TermPtr);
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
