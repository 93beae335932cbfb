/*
 * Declares managed views of native function-pointer tables. Each struct is a sequential block of
 * pointer-sized slots, and each public property turns one slot into a callable Cdecl delegate
 * through Marshal.GetDelegateForFunctionPointer. Tables nest: a parent table embeds one-slot
 * structs inline, and the keyboard table also embeds a three-slot companion table, so the order of
 * fields fixes the byte offset of every entry. Once a table value holds native addresses, a caller
 * reads a property to get a delegate and invokes it. Values such as the Idle struct returned by
 * Func_Idle are the kind later passed back as a thiz argument.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeGen {
    using nint = global::System.IntPtr;
    using nuint = global::System.UIntPtr;
    unsafe partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            internal partial struct ToolsNamespace {
                                internal partial struct IconTypeVTable
                                {
                                    internal partial struct ShapeLineLooseNamespace
                                    {
                                        /// <summary>
                                        /// Each read converts the stored getPtr address into a new
                                        /// delegate. That delegate takes no arguments and returns
                                        /// an Av2foundationToolsIconType__Internal struct by value,
                                        /// so its layout must match the native return type.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            // Nothing is cached between reads. A delegate kept by
                                            // a caller stays tied to the address that was in the
                                            // slot at the moment of the read.
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        /// <summary>
                                        /// Cdecl must match the convention the native function was
                                        /// built with. With a mismatch, arguments are cleaned up
                                        /// wrongly on return and the stack ends up unbalanced.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsIconType__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct ShapeMultipleNamespace
                                    {
                                        /// <summary>
                                        /// The only field, so this struct is exactly one pointer
                                        /// wide and takes up one slot wherever it is embedded in a
                                        /// parent table.
                                        /// </summary>
                                        private nint getPtr;
                                        /// <summary>
                                        /// If getPtr is zero, reading this property throws
                                        /// ArgumentNullException before any native code runs. Check
                                        /// the slot first when a table may hold empty entries.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsIconType__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct ShapePolygonNamespace
                                    {
                                        /// <summary>
                                        /// One slot, the same shape as the other shape entries.
                                        /// Only the field through which a parent table holds it
                                        /// decides where its address is read from.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsIconType__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct ShapePolylineNamespace
                                    {
                                        /// <summary>
                                        /// Single function-pointer slot. Its value comes from
                                        /// whatever native memory the surrounding struct was copied
                                        /// from or overlaid on.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsIconType__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct ShapeRectangleNamespace
                                    {
                                        /// <summary>
                                        /// One pointer wide. Adding any field here would widen
                                        /// every table that embeds this struct and shift all later
                                        /// slots.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsIconType__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct ShapeRectangleAreaNamespace
                                    {
                                        /// <summary>
                                        /// Single slot read by Get below. A zero value makes the
                                        /// getter throw rather than return a null delegate.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsIconType__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct ShapeXNamespace
                                    {
                                        /// <summary>
                                        /// One pointer-sized field, so embedding this struct costs
                                        /// exactly one slot in a parent table.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsIconType__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct TextNamespace
                                    {
                                        /// <summary>
                                        /// Single slot. Get returns the icon-type struct by value
                                        /// and takes no arguments.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsIconType__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Instance-style signature: the icon-type struct goes in by
                                    /// value as thiz, and the result comes back as a raw nint. No
                                    /// marshaling is applied to that result, so the caller must
                                    /// interpret or convert it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Value(
                                    Av2foundationToolsIconType__Internal thiz);
                                    /// <summary>
                                    /// Returns a raw pointer-sized value and takes no arguments.
                                    /// Every table here declares its own nested Func_Type, so those
                                    /// delegate types cannot be assigned to one another even though
                                    /// their signatures match.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct IdleVTable
                                {
                                    /// <summary>
                                    /// Three slots in this exact order. With 8-byte pointers,
                                    /// typePtr sits at offset 0, idlePtr at 8 and get_LockedPtr at
                                    /// 16; reordering the fields would make each property call the
                                    /// wrong native function.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint idlePtr;
                                    private nint get_LockedPtr;
                                    /// <summary>
                                    /// Reads typePtr, the first slot. A zero address throws
                                    /// ArgumentNullException here rather than at invocation.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }
                                    /// <summary>
                                    /// Converts idlePtr into a Func_Idle that takes a tool struct
                                    /// and a flag and returns an Idle struct by value.
                                    /// </summary>
                                    public Func_Idle Idle
                                    {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Idle>(idlePtr);
                                    }
                                    /// <summary>
                                    /// The delegate expects an Idle struct as thiz, such as the one
                                    /// Idle returned.
                                    /// </summary>
                                    public Func_Get_Locked Get_Locked
                                    {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Get_Locked>(get_LockedPtr);
                                    }
                                    /// <summary>
                                    /// U1 marshals the return as a single byte: zero becomes false
                                    /// and any nonzero byte becomes true. Default bool marshaling
                                    /// would instead treat the value as a 4-byte integer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_Locked(
                                    Av2foundationToolsIdle__Internal thiz);
                                    /// <summary>
                                    /// locked is sent as one byte, 1 for true and 0 for false. The
                                    /// tool struct is passed by value, and the Idle struct that
                                    /// comes back is the value Get_Locked takes as thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsIdle__Internal Func_Idle(
                                    Av2foundationToolsAnnotationTool__Internal tool,
                                    [MarshalAs(UnmanagedType.U1)] bool locked);
                                    /// <summary>
                                    /// Same no-argument shape as every other Func_Type. It is bound
                                    /// only to typePtr in this table.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct IncompletePolyBehaviorVTable
                                {
                                    /// <summary>
                                    /// typePtr must stay the first field because Type reads it, and
                                    /// the embedded entries after it are laid out from offset one
                                    /// slot onward.
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// keep_As_Polyline, discard and turn_Into_Polygon are one-slot
                                    /// structs laid inline. With 8-byte pointers they sit at
                                    /// offsets 8, 16 and 24, and the whole table spans 32 bytes.
                                    /// </summary>
                                    public KeepAsPolylineNamespace keep_As_Polyline;
                                    public DiscardNamespace discard;
                                    public TurnIntoPolygonNamespace turn_Into_Polygon;
                                    /// <summary>
                                    /// Reads typePtr only; the embedded entries are reached through
                                    /// their fields instead.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct KeepAsPolylineNamespace
                                    {
                                        /// <summary>
                                        /// Single slot for this entry. A caller reaches it as
                                        /// table.keep_As_Polyline.Get() and invokes the result.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsIncompletePolyBehavior__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct DiscardNamespace
                                    {
                                        /// <summary>
                                        /// One slot; reached through the discard field at offset 16
                                        /// with 8-byte pointers.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsIncompletePolyBehavior__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct TurnIntoPolygonNamespace
                                    {
                                        /// <summary>
                                        /// One slot, the last in this table: offset 24 with 8-byte
                                        /// pointers.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        /// <summary>
                                        /// Returns the incomplete-poly-behavior struct by value, as
                                        /// the other two entries of this table do.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsIncompletePolyBehavior__Internal Func_Get();
                                    }
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct KeyboardVTable
                                {
                                    /// <summary>
                                    /// The three leading slots are followed by seven one-slot key
                                    /// structs and the three-slot companion, thirteen pointer slots
                                    /// in all. With 8-byte pointers, space sits at 24, arrowdown at
                                    /// 72 and companion at 80, and the table ends at 104 bytes.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint get_IsArrowKeyPtr;
                                    private nint get_ValuePtr;
                                    /// <summary>
                                    /// Each key field is read in declaration order. Swapping two of
                                    /// them, for example enter and escape, would make each one call
                                    /// the other's native getter.
                                    /// </summary>
                                    public SpaceNamespace space;
                                    public EnterNamespace enter;
                                    public EscapeNamespace escape;
                                    public ArrowrightNamespace arrowright;
                                    public ArrowleftNamespace arrowleft;
                                    public ArrowupNamespace arrowup;
                                    public ArrowdownNamespace arrowdown;
                                    /// <summary>
                                    /// Embedded by value, not held as a pointer. Its typePtr,
                                    /// instancePtr and isArrowKeyPtr are read from offsets 80, 88
                                    /// and 96 of this table with 8-byte pointers.
                                    /// </summary>
                                    public CompanionVTable companion;
                                    public Func_Type Type
                                    {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }
                                    /// <summary>
                                    /// Asks the keyboard struct passed as thiz for a byte-sized
                                    /// flag. Unlike the companion IsArrowKey, which takes a string
                                    /// key, no string marshaling happens here.
                                    /// </summary>
                                    public Func_Get_IsArrowKey Get_IsArrowKey
                                    {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Get_IsArrowKey>(get_IsArrowKeyPtr);
                                    }
                                    /// <summary>
                                    /// Returns a raw nint for the given keyboard struct. The caller
                                    /// must interpret or convert it, since this table applies no
                                    /// conversion.
                                    /// </summary>
                                    public Func_Get_Value Get_Value
                                    {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct SpaceNamespace
                                    {
                                        /// <summary>
                                        /// Position in the keyboard table comes only from where the
                                        /// space field is declared, not from this struct's name.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        /// <summary>
                                        /// Returns a keyboard struct by value, the same type
                                        /// Get_IsArrowKey and Get_Value take as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsKeyboard__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct EnterNamespace
                                    {
                                        /// <summary>
                                        /// One slot, read through the enter field at offset 32 with
                                        /// 8-byte pointers.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsKeyboard__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct EscapeNamespace
                                    {
                                        /// <summary>
                                        /// One slot, at offset 40 of the keyboard table with 8-byte
                                        /// pointers.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsKeyboard__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct ArrowrightNamespace
                                    {
                                        /// <summary>
                                        /// One slot, at offset 48 with 8-byte pointers.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsKeyboard__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct ArrowleftNamespace
                                    {
                                        /// <summary>
                                        /// One slot, at offset 56 with 8-byte pointers.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsKeyboard__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct ArrowupNamespace
                                    {
                                        /// <summary>
                                        /// One slot, at offset 64 with 8-byte pointers.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsKeyboard__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct ArrowdownNamespace
                                    {
                                        /// <summary>
                                        /// One slot, at offset 72 with 8-byte pointers, directly
                                        /// before the embedded companion.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsKeyboard__Internal Func_Get();
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Three slots read in this order by Type, Instance and
                                        /// IsArrowKey. Within the companion they sit at offsets 0,
                                        /// 8 and 16 with 8-byte pointers.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint instancePtr;
                                        private nint isArrowKeyPtr;
                                        public Func_Type Type
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                        /// <summary>
                                        /// Returns the companion struct that Func_IsArrowKey
                                        /// expects as thiz, so call Instance first and pass its
                                        /// result on.
                                        /// </summary>
                                        public Func_Instance Instance
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        }
                                        /// <summary>
                                        /// Reads isArrowKeyPtr, the last slot of the companion and
                                        /// the last slot of the whole keyboard table.
                                        /// </summary>
                                        public Func_IsArrowKey IsArrowKey
                                        {
                                            get => Marshal.GetDelegateForFunctionPointer<Func_IsArrowKey>(isArrowKeyPtr);
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsKeyboardCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// key is converted to a null-terminated UTF-8 buffer for
                                        /// the duration of the call only. For example, "ab" becomes
                                        /// three bytes: 'a', 'b' and a zero. A null string is
                                        /// passed as a null pointer, and native code must not keep
                                        /// the pointer after returning. The one-byte result is read
                                        /// like the other U1 returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_IsArrowKey(
                                        Av2foundationToolsKeyboardCompanion__Internal thiz, 
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string key);
                                        /// <summary>
                                        /// No-argument delegate bound to the companion's typePtr,
                                        /// distinct from the keyboard table's own Func_Type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    /// <summary>
                                    /// One-byte return, so any nonzero byte reads as true. The
                                    /// keyboard struct goes in by value as thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_IsArrowKey(
                                    Av2foundationToolsKeyboard__Internal thiz);
                                    /// <summary>
                                    /// Same shape as the icon-type Func_Get_Value, but it takes a
                                    /// keyboard struct. The two delegate types are separate and not
                                    /// interchangeable.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Value(
                                    Av2foundationToolsKeyboard__Internal thiz);
                                    /// <summary>
                                    /// Bound to the keyboard table's own typePtr at offset 0.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct MenuItemVTable
                                {
                                    /// <summary>
                                    /// Two slots, typePtr then menuItemPtr, so the table spans 16
                                    /// bytes with 8-byte pointers.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint menuItemPtr;
                                    public Func_Type Type
                                    {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }
                                    /// <summary>
                                    /// Converts menuItemPtr; a zero slot throws
                                    /// ArgumentNullException on this read.
                                    /// </summary>
                                    public Func_MenuItem MenuItem
                                    {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_MenuItem>(menuItemPtr);
                                    }
                                    /// <summary>
                                    /// Takes no arguments and returns an
                                    /// Av2foundationToolsMenuItem__Internal by value. The struct's
                                    /// layout must match the native return type for the value to
                                    /// arrive intact.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsMenuItem__Internal Func_MenuItem();
                                    /// <summary>
                                    /// Bound only to typePtr at offset 0 of the menu-item table.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
