/*
 * Defines the function table for a link model as sixteen private pointer fields, twelve of them
 * exposed as typed cdecl delegates that call the matching native function. A link model handle can
 * be built from an Av2foundationIxnorenLink__Internal plus an annotation uid string, or from its
 * four parts, and ToIxnorenLink turns it back into the link form. Getters read the uid,
 * destination id, annotation uid and type, while Copy rebuilds a handle from the receiver with
 * four replacement values. Strings go in as UTF-8 and come out as raw IntPtr values.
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
                                    /// <summary>
                                    /// A C# struct keeps its fields in declaration order by
                                    /// default, so each pointer's position is fixed by where it is
                                    /// listed. Inserting or reordering a field shifts every pointer
                                    /// after it.
                                    /// </summary>
                                    internal struct LinkModelVTable
                                    {
                                        /// <summary>
                                        /// typePtr is declared first, so it sits at offset zero.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr linkModelPtr;
                                        /// <summary>
                                        /// The trailing underscore separates the four-part entry
                                        /// from linkModelPtr, which takes a link and an annotation
                                        /// uid string.
                                        /// </summary>
                                        private IntPtr linkModel_Ptr;
                                        private IntPtr get_AnnotationUidPtr;
                                        private IntPtr get_DestinationIdPtr;
                                        private IntPtr get_TypePtr;
                                        private IntPtr get_UidPtr;
                                        /// <summary>
                                        /// component1 through component4 have no delegate property
                                        /// in this struct. They still take four pointer-sized
                                        /// slots, so copyPtr is at slot 11 counting typePtr as slot
                                        /// 0.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toIxnorenLinkPtr;
                                        private IntPtr toStringPtr;
                                        
                                        /// <summary>
                                        /// Each property converts its pointer with
                                        /// Marshal.GetDelegateForFunctionPointer on every read, so
                                        /// repeated calls through the property repeat that
                                        /// conversion. A zero pointer throws instead of yielding a
                                        /// delegate.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Builds a handle from a link and an annotation uid
                                        /// string, the opposite direction to ToIxnorenLink.
                                        /// </summary>
                                        public Func_LinkModel LinkModel => Marshal.GetDelegateForFunctionPointer<Func_LinkModel>(linkModelPtr);
                                        public Func_LinkModel_ LinkModel_ => Marshal.GetDelegateForFunctionPointer<Func_LinkModel_>(linkModel_Ptr);
                                        public Func_Get_AnnotationUid Get_AnnotationUid => Marshal.GetDelegateForFunctionPointer<Func_Get_AnnotationUid>(get_AnnotationUidPtr);
                                        public Func_Get_DestinationId Get_DestinationId => Marshal.GetDelegateForFunctionPointer<Func_Get_DestinationId>(get_DestinationIdPtr);
                                        public Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// These names differ from Equals, GetHashCode and
                                        /// ToString, so the System.Object members the struct
                                        /// inherits stay reachable alongside the native ones.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToIxnorenLink ToIxnorenLink => Marshal.GetDelegateForFunctionPointer<Func_ToIxnorenLink>(toIxnorenLinkPtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        
                                        /// <summary>
                                        /// Copy takes the receiver plus all four parts. For the
                                        /// call, destinationId is turned into a null-terminated
                                        /// UTF-8 buffer, and a null string becomes a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationLinkModel__Internal Func_Copy(ModelsAnnotationLinkModel__Internal thiz, LinkUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string destinationId, AnnotationUid__Internal annotationUid, Av2foundationIxnorenLinkType__Internal type);
                                        /// <summary>
                                        /// U1 reads the result as a single byte rather than the
                                        /// default four-byte BOOL. The parameter other is
                                        /// KotlinAny__Internal, so any object handle can be passed.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsAnnotationLinkModel__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AnnotationUid__Internal Func_Get_AnnotationUid(ModelsAnnotationLinkModel__Internal thiz);
                                        /// <summary>
                                        /// The destination id returns as a raw IntPtr even though
                                        /// Copy and LinkModel_ accept it as a string, so reading it
                                        /// back means decoding the text at that pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_DestinationId(ModelsAnnotationLinkModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationIxnorenLinkType__Internal Func_Get_Type(ModelsAnnotationLinkModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate LinkUid__Internal Func_Get_Uid(ModelsAnnotationLinkModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsAnnotationLinkModel__Internal thiz);
                                        /// <summary>
                                        /// Takes no receiver. Here the annotation uid arrives as a
                                        /// UTF-8 string, whereas LinkModel_ takes it as
                                        /// AnnotationUid__Internal.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationLinkModel__Internal Func_LinkModel(Av2foundationIxnorenLink__Internal ixnorenLink, [MarshalAs(UnmanagedType.LPUTF8Str)] string annotationUid);
                                        /// <summary>
                                        /// Parameter order matches Copy after thiz: uid,
                                        /// destinationId, annotationUid, type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationLinkModel__Internal Func_LinkModel_(LinkUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string destinationId, AnnotationUid__Internal annotationUid, Av2foundationIxnorenLinkType__Internal type);
                                        /// <summary>
                                        /// Returns the link form by value, the same type LinkModel
                                        /// accepts as its first argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationIxnorenLink__Internal Func_ToIxnorenLink(ModelsAnnotationLinkModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsAnnotationLinkModel__Internal thiz);
                                        /// <summary>
                                        /// Takes no arguments and returns a raw pointer, reached
                                        /// through the Type property.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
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
