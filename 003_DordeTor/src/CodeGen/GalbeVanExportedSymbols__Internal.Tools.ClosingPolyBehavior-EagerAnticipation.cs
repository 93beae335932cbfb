#pragma warning disable 1591

namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        [StructLayout(LayoutKind.Sequential)]
        internal unsafe partial struct KotlinNamespace
        {
            [StructLayout(LayoutKind.Sequential)]
            internal unsafe partial struct RootNamespace
            {
                [StructLayout(LayoutKind.Sequential)]
                internal unsafe partial struct ComNamespace
                {
                    [StructLayout(LayoutKind.Sequential)]
                    internal unsafe partial struct DordetorNamespace
                    {
                        [StructLayout(LayoutKind.Sequential)]
                        internal unsafe partial struct Av2foundationNamespace
                        {
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe partial struct ToolsNamespace
                            {
                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct ClosingPolyBehaviorVTable
                                {
                                    /// <summary>
                                    /// No-argument Cdecl signature that returns a bare pointer, the
                                    /// same shape as the Type entries of the other tables below.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct TurnIntoPolygonNamespace
                                    {
                                        /// <summary>
                                        /// Only slot of this one-pointer table, so the struct is
                                        /// exactly one pointer wide, 8 bytes in a 64-bit process;
                                        /// adding a field would change that size and the offset of
                                        /// anything laid out after it.
                                        /// </summary>
                                        private System.IntPtr getPtr;
                                        /// <summary>
                                        /// Each read of this property wraps the slot in a Func_Get
                                        /// delegate; invoking that delegate calls native code with
                                        /// no arguments and returns a ClosingPolyBehavior handle
                                        /// for this entry.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // If the slot still holds zero,
                                                // GetDelegateForFunctionPointer throws
                                                // ArgumentNullException, so the native table must be
                                                // filled before this property is read.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Cdecl has the caller clear the stack after the call, and
                                        /// the native entry must use the same convention for
                                        /// arguments and return to line up.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.Av2foundationToolsClosingPolyBehavior__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct KeepPolylineOpenNamespace
                                    {
                                        /// <summary>
                                        /// Same single-slot layout as TurnIntoPolygonNamespace, so
                                        /// the two structs are interchangeable in size while
                                        /// pointing at different native entries.
                                        /// </summary>
                                        private System.IntPtr getPtr;
                                        /// <summary>
                                        /// Yields a delegate that returns the ClosingPolyBehavior
                                        /// handle for this entry; the call itself takes no input.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // The delegate is only built here, when the property
                                                // is read, so a bad slot surfaces at this line
                                                // rather than when the struct is read from memory.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.Av2foundationToolsClosingPolyBehavior__Internal Func_Get();
                                    }

                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct CreateContextVTable
                                {
                                    /// <summary>
                                    /// Sixteen pointer slots follow in this exact order, matching
                                    /// the native table: in a 64-bit process typePtr is at offset
                                    /// 0, createContextPtr at 8 and toStringPtr at 15 × 8 = 120, so
                                    /// inserting, removing or reordering any field shifts every
                                    /// later entry onto the wrong function.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    private System.IntPtr createContextPtr;
                                    private System.IntPtr get_BoundEntityInfoPtr;
                                    private System.IntPtr get_IsPublishedPtr;
                                    private System.IntPtr get_PaletteOverridePtr;
                                    private System.IntPtr get_TextContentPtr;
                                    private System.IntPtr get_UidPtr;
                                    /// <summary>
                                    /// component1 to component5 have no property here, yet they
                                    /// still hold five slots, which places copyPtr at index 12,
                                    /// offset 96 in a 64-bit process; without them copyPtr would
                                    /// fall to index 7 and Copy would call the native component1
                                    /// entry.
                                    /// </summary>
                                    private System.IntPtr component1;
                                    private System.IntPtr component2;
                                    private System.IntPtr component3;
                                    private System.IntPtr component4;
                                    private System.IntPtr component5;
                                    private System.IntPtr copyPtr;
                                    private System.IntPtr equalsPtr;
                                    private System.IntPtr hashCodePtr;
                                    private System.IntPtr toStringPtr;
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                    /// <summary>
                                    /// Reads slot 0; the delegate takes no arguments and returns a
                                    /// bare pointer that nothing in this struct decodes.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Constructor-style entry: the two struct handles pass by
                                    /// value, isPublished goes as a single byte, and uid and
                                    /// textContent become zero-terminated UTF-8 native copies that
                                    /// live only for the duration of the call, with a null string
                                    /// arriving as a null pointer; the returned handle is the thiz
                                    /// for the getters below.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.Av2foundationToolsCreateContext__Internal Func_CreateContext(
                                        global::CodeGen.Av2foundationToolsPalette__Internal paletteOverride,
                                        global::CodeGen.Av2foundationToolsBoundEntityInfo__Internal boundEntityInfo,
                                        [MarshalAs(UnmanagedType.U1)]bool isPublished,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]string uid,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]string textContent);
                                    /// <summary>
                                    /// Reads slot 1; calling the result is the way to obtain a
                                    /// context handle for every other entry in this table.
                                    /// </summary>
                                    public Func_CreateContext CreateContext
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_CreateContext>(this.createContextPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// thiz is the context whose bound entity info is read, as
                                    /// returned by CreateContext or Copy; the result comes back as
                                    /// a handle struct by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.Av2foundationToolsBoundEntityInfo__Internal Func_Get_BoundEntityInfo(
                                        global::CodeGen.Av2foundationToolsCreateContext__Internal thiz);
                                    /// <summary>
                                    /// Reads slot 2, the first of the five getters that take only
                                    /// thiz.
                                    /// </summary>
                                    public Func_Get_BoundEntityInfo Get_BoundEntityInfo
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_BoundEntityInfo>(this.get_BoundEntityInfoPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// U1 on the return makes the marshaller read one byte, zero as
                                    /// false and anything else as true, instead of the four-byte
                                    /// BOOL it assumes for bool by default.
                                    /// </summary>
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate bool Func_Get_IsPublished(
                                        global::CodeGen.Av2foundationToolsCreateContext__Internal thiz);
                                    public Func_Get_IsPublished Get_IsPublished
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_IsPublished>(this.get_IsPublishedPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Returns the palette handle held by the context passed as
                                    /// thiz, the counterpart of the paletteOverride argument to
                                    /// CreateContext.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.Av2foundationToolsPalette__Internal Func_Get_PaletteOverride(
                                        global::CodeGen.Av2foundationToolsCreateContext__Internal thiz);
                                    public Func_Get_PaletteOverride Get_PaletteOverride
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_PaletteOverride>(this.get_PaletteOverridePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Returned as a bare pointer rather than a string, so the
                                    /// marshaller neither decodes nor frees the native text; the
                                    /// caller reads it itself, for example with
                                    /// Marshal.PtrToStringUTF8 when the text is UTF-8 like the
                                    /// string arguments.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Get_TextContent(
                                        global::CodeGen.Av2foundationToolsCreateContext__Internal thiz);
                                    public Func_Get_TextContent Get_TextContent
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_TextContent>(this.get_TextContentPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Same bare-pointer return as Func_Get_TextContent, with the
                                    /// same need for the caller to decode it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Get_Uid(
                                        global::CodeGen.Av2foundationToolsCreateContext__Internal thiz);
                                    public Func_Get_Uid Get_Uid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(this.get_UidPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Takes the source context as thiz, then the same five values
                                    /// as Func_CreateContext in the same order, and returns a
                                    /// context handle; the bool and string arguments marshal
                                    /// exactly as they do there.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.Av2foundationToolsCreateContext__Internal Func_Copy(
                                        global::CodeGen.Av2foundationToolsCreateContext__Internal thiz,
                                        global::CodeGen.Av2foundationToolsPalette__Internal paletteOverride,
                                        global::CodeGen.Av2foundationToolsBoundEntityInfo__Internal boundEntityInfo,
                                        [MarshalAs(UnmanagedType.U1)]bool isPublished,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]string uid,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]string textContent);
                                    /// <summary>
                                    /// Reads slot 12, the one that sits after the five component
                                    /// slots.
                                    /// </summary>
                                    public Func_Copy Copy
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The two attributes may be given in either order; the return
                                    /// still crosses as one byte, and other is a KotlinAny handle,
                                    /// so the comparison target is not limited to contexts.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(
                                        global::CodeGen.Av2foundationToolsCreateContext__Internal thiz,
                                        global::CodeGen.KotlinAny__Internal other);
                                    /// <summary>
                                    /// The Kotlin prefix keeps this member apart from the Equals,
                                    /// GetHashCode and ToString methods every struct inherits from
                                    /// ValueType, which a member with the same name would hide.
                                    /// </summary>
                                    public Func_Equals KotlinEquals
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Returns a 32-bit int that crosses the boundary as is, with
                                    /// no marshalling step.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(
                                        global::CodeGen.Av2foundationToolsCreateContext__Internal thiz);
                                    public Func_HashCode KotlinHashCode
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Like the text getters, returns a bare pointer that the
                                    /// caller decodes itself; nothing here releases it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_ToString(
                                        global::CodeGen.Av2foundationToolsCreateContext__Internal thiz);
                                    public Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                        }
                                    }

                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct CreateTypeVTable
                                {
                                    /// <summary>
                                    /// Layout is typePtr, get_ValuePtr, then the five embedded
                                    /// one-slot structs click, drag, duplicate, multi_Tap and
                                    /// unknown, seven pointer slots in all; in a 64-bit process
                                    /// click.getPtr sits at offset 16 and unknown.getPtr at 48.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    private System.IntPtr get_ValuePtr;
                                    /// <summary>
                                    /// Public so a caller reaches the entry through the field, as
                                    /// in table.click.Get; each embedded struct adds exactly one
                                    /// pointer, so the order of these five fields must match the
                                    /// native table.
                                    /// </summary>
                                    public ClickNamespace click;

                                    public DragNamespace drag;

                                    public DuplicateNamespace duplicate;

                                    public MultiTapNamespace multi_Tap;

                                    public UnknownNamespace unknown;

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Given a CreateType handle, returns a bare pointer for its
                                    /// value, which the caller decodes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Get_Value(
                                        global::CodeGen.Av2foundationToolsCreateType__Internal thiz);
                                    /// <summary>
                                    /// Reads slot 1; this getter works on any handle returned by
                                    /// the Get entries of the five embedded structs.
                                    /// </summary>
                                    public Func_Get_Value Get_Value
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(this.get_ValuePtr);
                                        }
                                    }

                                    [StructLayout(LayoutKind.Sequential)]

                                    internal unsafe partial struct ClickNamespace
                                    {
                                        /// <summary>
                                        /// Slot at offset 16 in a 64-bit process, two pointers
                                        /// after the start of CreateTypeVTable.
                                        /// </summary>
                                        private System.IntPtr getPtr;

                                        /// <summary>
                                        /// Produces a delegate whose call returns the CreateType
                                        /// handle for this entry.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// No arguments, so every call depends only on native
                                        /// state, not on caller input.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.Av2foundationToolsCreateType__Internal Func_Get();
                                    }


                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct DragNamespace
                                    {
                                        /// <summary>
                                        /// Slot at offset 24 in a 64-bit process.
                                        /// </summary>
                                        private System.IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // Reading this property with a zero slot throws, as
                                                // with every GetDelegateForFunctionPointer call in
                                                // this file.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.Av2foundationToolsCreateType__Internal Func_Get();
                                    }


                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct DuplicateNamespace
                                    {
                                        /// <summary>
                                        /// Slot at offset 32 in a 64-bit process.
                                        /// </summary>
                                        private System.IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.Av2foundationToolsCreateType__Internal Func_Get();
                                    }


                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct MultiTapNamespace
                                    {
                                        /// <summary>
                                        /// Slot at offset 40 in a 64-bit process; the field that
                                        /// holds this struct is named multi_Tap.
                                        /// </summary>
                                        private System.IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.Av2foundationToolsCreateType__Internal Func_Get();
                                    }


                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct UnknownNamespace
                                    {
                                        /// <summary>
                                        /// Last slot of CreateTypeVTable, at offset 48 in a 64-bit
                                        /// process.
                                        /// </summary>
                                        private System.IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns a CreateType handle like the other four entries,
                                        /// so Get_Value can read it the same way.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.Av2foundationToolsCreateType__Internal Func_Get();
                                    }

                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct DisambiguationActiveVTable
                                {
                                    /// <summary>
                                    /// Two slots: the type entry at offset 0, then the no-argument
                                    /// factory one pointer further.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    private System.IntPtr disambiguationActivePtr;
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Takes no arguments, so the returned handle never depends on
                                    /// caller input.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.Av2foundationToolsDisambiguationActive__Internal Func_DisambiguationActive();
                                    public Func_DisambiguationActive DisambiguationActive
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_DisambiguationActive>(this.disambiguationActivePtr);
                                        }
                                    }

                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct DraggingHandleVTable
                                {
                                    /// <summary>
                                    /// Four slots in this order: type, constructor, handle state
                                    /// getter, locked getter; in a 64-bit process get_LockedPtr
                                    /// sits at offset 24.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    private System.IntPtr draggingHandlePtr;
                                    private System.IntPtr get_HandleStatePtr;
                                    private System.IntPtr get_LockedPtr;
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Builds the state from a tool handle, a handle state and a
                                    /// lock flag that crosses as one byte; the returned handle is
                                    /// the thiz for the two getters below.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.Av2foundationToolsDraggingHandle__Internal Func_DraggingHandle(
                                        global::CodeGen.Av2foundationToolsAnnotationTool__Internal tool,
                                        global::CodeGen.Av2foundationAnnotationsDragHandleState__Internal handleState,
                                        [MarshalAs(UnmanagedType.U1)]bool locked);
                                    public Func_DraggingHandle DraggingHandle
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_DraggingHandle>(this.draggingHandlePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Returns the handle state stored in the DraggingHandle passed
                                    /// as thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.Av2foundationAnnotationsDragHandleState__Internal Func_Get_HandleState(
                                        global::CodeGen.Av2foundationToolsDraggingHandle__Internal thiz);
                                    public Func_Get_HandleState Get_HandleState
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_HandleState>(this.get_HandleStatePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The one-byte return matches the one-byte locked argument of
                                    /// the constructor above.
                                    /// </summary>
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate bool Func_Get_Locked(
                                        global::CodeGen.Av2foundationToolsDraggingHandle__Internal thiz);
                                    public Func_Get_Locked Get_Locked
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Locked>(this.get_LockedPtr);
                                        }
                                    }

                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct DrawingVTable
                                {
                                    /// <summary>
                                    /// Two slots: type at offset 0 and the constructor one pointer
                                    /// after it.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    private System.IntPtr drawingPtr;
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Takes the same tool and handle state as Func_DraggingHandle
                                    /// but has no lock flag.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.Av2foundationToolsDrawing__Internal Func_Drawing(
                                        global::CodeGen.Av2foundationToolsAnnotationTool__Internal tool,
                                        global::CodeGen.Av2foundationAnnotationsDragHandleState__Internal handleState);
                                    public Func_Drawing Drawing
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Drawing>(this.drawingPtr);
                                        }
                                    }

                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct EagerAnticipationVTable
                                {
                                    /// <summary>
                                    /// Four slots in this order, at offsets 0, 8, 16 and 24 in a
                                    /// 64-bit process; each property below reads exactly one of
                                    /// them.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    private System.IntPtr eagerAnticipationPtr;
                                    private System.IntPtr get_LockedPtr;
                                    private System.IntPtr get_PointerDownPositionPtr;
                                    /// <summary>
                                    /// Reads slot 0 and wraps it with the Func_Type signature.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Reads slot 1, the constructor-style entry of this table.
                                    /// </summary>
                                    public Func_EagerAnticipation EagerAnticipation
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_EagerAnticipation>(this.eagerAnticipationPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Reads slot 2, the locked getter.
                                    /// </summary>
                                    public Func_Get_Locked Get_Locked
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Locked>(this.get_LockedPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Reads slot 3, the last in the table.
                                    /// </summary>
                                    public Func_Get_PointerDownPosition Get_PointerDownPosition
                                    {
                                        get
                                        {
                                            // Like every property here, this builds the delegate
                                            // only when read, so a slot left at zero fails on this
                                            // call, not when the table is read from memory.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_PointerDownPosition>(this.get_PointerDownPositionPtr);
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
