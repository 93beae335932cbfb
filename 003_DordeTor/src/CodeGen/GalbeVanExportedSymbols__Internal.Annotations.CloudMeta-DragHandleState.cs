/*
 * Declares, for calling into a Kotlin library, the function tables of four annotation types as C#
 * structs nested in partial structs that follow the Kotlin package path. Each table with fields is
 * a run of raw function addresses (nint) in declaration order, so field order sets every byte
 * offset and must match the native table. Their values come only from the bytes of the table the
 * struct is read from, since nothing here assigns them. A public property turns one address into a
 * typed Cdecl delegate through Marshal.GetDelegateForFunctionPointer, and Kotlin runs only when
 * that delegate is invoked. CloudMeta gets only delegate signatures here; ColorType, Description
 * and DragHandleState get slot layouts.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen;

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
                        internal partial struct AnnotationsNamespace
                        {
                            /// Holds the vtable layout for type `CloudMeta`.
                            internal partial struct CloudMetaVTable
                            {
                            #region kotlin.type Int

                                /// <summary>
                                /// Gets the `Type` that represents the type
                                /// `kotlin.Int`.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                            #endregion

                            #region com.dordetor.av2foundation.annotations.CloudMeta fun updateBorderAlpha(kotlin.Float)

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.CloudMeta updateBorderAlpha(kotlin.Float)
                                /// </code>
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationAnnotationsCloudMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsCloudMeta__Internal thiz, float alpha);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.CloudMeta fun updateBorderColor(com.dordetor.av2foundation.helpers.Color)

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.CloudMeta updateBorderColor(com.dordetor.av2foundation.helpers.Color)
                                /// </code>
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationAnnotationsCloudMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsCloudMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.CloudMeta fun updateBorderDashArray(kotlin.collections.List<kotlin.Float>)

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.CloudMeta updateBorderDashArray(kotlin.collections.List&lt;kotlin.Float&gt;)
                                /// </code>
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationAnnotationsCloudMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsCloudMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.CloudMeta fun updateBorderWidth(kotlin.Float)

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.CloudMeta updateBorderWidth(kotlin.Float)
                                /// </code>
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationAnnotationsCloudMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsCloudMeta__Internal thiz, float width);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.CloudMeta fun updateFillAlpha(kotlin.Float)

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.CloudMeta updateFillAlpha(kotlin.Float)
                                /// </code>
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationAnnotationsCloudMeta__Internal Func_UpdateFillAlpha(Av2foundationAnnotationsCloudMeta__Internal thiz, float alpha);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.CloudMeta fun updateFillColor(com.dordetor.av2foundation.helpers.Color)

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.CloudMeta updateFillColor(com.dordetor.av2foundation.helpers.Color)
                                /// </code>
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationAnnotationsCloudMeta__Internal Func_UpdateFillColor(Av2foundationAnnotationsCloudMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.CloudMeta fun updateText(kotlin.String?)

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.CloudMeta updateText(kotlin.String?)
                                /// </code>
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationAnnotationsCloudMeta__Internal Func_UpdateText(Av2foundationAnnotationsCloudMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string text);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.CloudMeta fun updateTextColor(com.dordetor.av2foundation.helpers.Color)

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.CloudMeta updateTextColor(com.dordetor.av2foundation.helpers.Color)
                                /// </code>
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationAnnotationsCloudMeta__Internal Func_UpdateTextColor(Av2foundationAnnotationsCloudMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.CloudMeta fun updateTextSize(kotlin.Float)

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.CloudMeta updateTextSize(kotlin.Float)
                                /// </code>
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationAnnotationsCloudMeta__Internal Func_UpdateTextSize(Av2foundationAnnotationsCloudMeta__Internal thiz, float size);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.CloudMeta fun updateWidthHeight(com.dordetor.av2foundation.geometry.Vector)

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.CloudMeta updateWidthHeight(com.dordetor.av2foundation.geometry.Vector)
                                /// </code>
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationAnnotationsCloudMeta__Internal Func_UpdateWidthHeight(Av2foundationAnnotationsCloudMeta__Internal thiz, Av2foundationGeometryVector__Internal span);
                            #endregion
                            }
                        }
                    }
                }
            }
        }
    }
}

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
                        internal partial struct AnnotationsNamespace
                        {
                            /// Holds the vtable layout for type `ColorType`.
                            [StructLayout(LayoutKind.Sequential)]
                            internal struct ColorTypeVTable
                            {
                            #region kotlin.type Int

                                /// <summary>
                                /// First field, so it sits at offset 0, ahead of every color slot:
                                /// the raw address behind the `Type` entry. Keeping it first is
                                /// what puts `red` at one pointer past the start; moving it would
                                /// change which native address every later property reads.
                                /// </summary>
                                private nint typePtr;

                                /// <summary>
                                /// Gets the `Type` that represents the type
                                /// `kotlin.Int`.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                                /// <summary>
                                /// Runs the conversion again on every read of the property and
                                /// calls nothing itself; invoking the delegate returns a bare nint
                                /// that the caller must interpret. If typePtr is zero,
                                /// Marshal.GetDelegateForFunctionPointer throws
                                /// ArgumentNullException instead of returning a delegate.
                                /// </summary>
                                public Func_Type
                                    Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.ColorType RED

                                /// <summary>
                                /// One-slot wrapper for the RED entry. It holds a single nint, so
                                /// it is exactly pointer-sized, and embedding it adds one slot to
                                /// the table. The declaration takes no space in ColorTypeVTable;
                                /// only the `red` field further down places it in the layout.
                                /// </summary>
                                internal struct RedNamespace
                                {
                                    /// <summary>
                                    /// The wrapper's only field, so its offset inside the table
                                    /// equals the offset of the `red` field that embeds it. It
                                    /// holds the address of the native getter for RED.
                                    /// </summary>
                                    private nint getPtr;

                                    /// <summary>
                                    /// Represents the Kotlin function:
                                    /// <br/>
                                    /// <code>
                                    /// com.dordetor.av2foundation.annotations.ColorType get() RED
                                    /// </code>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsColorType__Internal Func_Get();
                                    /// <summary>
                                    /// Invoking the delegate takes no arguments and returns the RED
                                    /// entry as an Av2foundationAnnotationsColorType__Internal
                                    /// value straight from native code. The conversion from getPtr
                                    /// is repeated on each read, so a caller that invokes it often
                                    /// can keep the delegate in a local.
                                    /// </summary>
                                    public Func_Get
                                        Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }
                            #endregion

                            #region com.dordetor.av2foundation.annotations.ColorType TAN

                                /// <summary>
                                /// Same shape as RedNamespace: one nint and nothing else. Adding
                                /// any field here would grow this wrapper and shift every later
                                /// color slot and the table size.
                                /// </summary>
                                internal struct TanNamespace
                                {
                                    /// <summary>
                                    /// Getter address for TAN. Which Kotlin entry this reaches is
                                    /// set only by the slot's position in the table, not by the
                                    /// wrapper's name.
                                    /// </summary>
                                    private nint getPtr;

                                    /// <summary>
                                    /// Represents the Kotlin function:
                                    /// <br/>
                                    /// <code>
                                    /// com.dordetor.av2foundation.annotations.ColorType get() TAN
                                    /// </code>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsColorType__Internal Func_Get();
                                    /// <summary>
                                    /// Gives a Cdecl delegate over getPtr; the ColorType handle it
                                    /// returns when invoked is passed through from native code
                                    /// unchanged.
                                    /// </summary>
                                    public Func_Get
                                        Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }
                            #endregion

                            #region com.dordetor.av2foundation.annotations.ColorType YELLOW

                                /// <summary>
                                /// Holder for the YELLOW getter. Like the other wrappers it
                                /// declares its own Func_Get, so delegates for different entries
                                /// are distinct C# types even though their signatures match.
                                /// </summary>
                                internal struct YellowNamespace
                                {
                                    /// <summary>
                                    /// Address of the native YELLOW getter, the third color slot
                                    /// after red and tan.
                                    /// </summary>
                                    private nint getPtr;

                                    /// <summary>
                                    /// Represents the Kotlin function:
                                    /// <br/>
                                    /// <code>
                                    /// com.dordetor.av2foundation.annotations.ColorType get() YELLOW
                                    /// </code>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsColorType__Internal Func_Get();
                                    /// <summary>
                                    /// Returns a delegate of type YellowNamespace.Func_Get; it
                                    /// cannot be assigned to another entry's Func_Get variable
                                    /// despite the identical signature.
                                    /// </summary>
                                    public Func_Get
                                        Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }
                            #endregion

                            #region com.dordetor.av2foundation.annotations.ColorType GREEN

                                /// <summary>
                                /// Wrapper for GREEN. C# structs default to sequential layout, so
                                /// its single field starts at the wrapper's first byte without an
                                /// explicit StructLayout attribute.
                                /// </summary>
                                internal struct GreenNamespace
                                {
                                    /// <summary>
                                    /// GREEN getter address. A zero value is not noticed when the
                                    /// table is read; it surfaces only when Get is read and the
                                    /// conversion throws.
                                    /// </summary>
                                    private nint getPtr;

                                    /// <summary>
                                    /// Represents the Kotlin function:
                                    /// <br/>
                                    /// <code>
                                    /// com.dordetor.av2foundation.annotations.ColorType get() GREEN
                                    /// </code>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsColorType__Internal Func_Get();
                                    /// <summary>
                                    /// Builds the delegate with the Cdecl convention declared on
                                    /// Func_Get; the native getter must follow the same convention
                                    /// for the call to return correctly.
                                    /// </summary>
                                    public Func_Get
                                        Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }
                            #endregion

                            #region com.dordetor.av2foundation.annotations.ColorType TEAL

                                /// <summary>
                                /// Single-slot holder for TEAL, the fifth color slot. Being a value
                                /// type, it is stored inline in the table rather than referenced.
                                /// </summary>
                                internal struct TealNamespace
                                {
                                    /// <summary>
                                    /// Raw address of the TEAL getter, read from the table bytes
                                    /// along with every other slot.
                                    /// </summary>
                                    private nint getPtr;

                                    /// <summary>
                                    /// Represents the Kotlin function:
                                    /// <br/>
                                    /// <code>
                                    /// com.dordetor.av2foundation.annotations.ColorType get() TEAL
                                    /// </code>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsColorType__Internal Func_Get();
                                    /// <summary>
                                    /// Each read of this property converts getPtr anew. Invoking
                                    /// the result with no arguments yields the TEAL entry.
                                    /// </summary>
                                    public Func_Get
                                        Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }
                            #endregion

                            #region com.dordetor.av2foundation.annotations.ColorType BLUE

                                /// <summary>
                                /// Wrapper for BLUE. Because wrappers are embedded by value,
                                /// copying the whole table struct copies this address with it.
                                /// </summary>
                                internal struct BlueNamespace
                                {
                                    /// <summary>
                                    /// BLUE getter address; a copy of the table holds the same
                                    /// value, so `blue.Get` on a copy reaches the same native
                                    /// function.
                                    /// </summary>
                                    private nint getPtr;

                                    /// <summary>
                                    /// Represents the Kotlin function:
                                    /// <br/>
                                    /// <code>
                                    /// com.dordetor.av2foundation.annotations.ColorType get() BLUE
                                    /// </code>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsColorType__Internal Func_Get();
                                    /// <summary>
                                    /// Delegate for BLUE's getter, returning that entry's ColorType
                                    /// handle when invoked.
                                    /// </summary>
                                    public Func_Get
                                        Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }
                            #endregion

                            #region com.dordetor.av2foundation.annotations.ColorType DARK_BLUE

                                /// <summary>
                                /// Wrapper for DARK_BLUE, the one entry whose Kotlin name contains
                                /// an underscore; the field that embeds it is spelled dark_Blue.
                                /// </summary>
                                internal struct DarkBlueNamespace
                                {
                                    /// <summary>
                                    /// Address of the DARK_BLUE getter, the seventh color slot.
                                    /// </summary>
                                    private nint getPtr;

                                    /// <summary>
                                    /// Represents the Kotlin function:
                                    /// <br/>
                                    /// <code>
                                    /// com.dordetor.av2foundation.annotations.ColorType get() DARK_BLUE
                                    /// </code>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsColorType__Internal Func_Get();
                                    /// <summary>
                                    /// Converts getPtr to a Cdecl delegate; calling it with no
                                    /// arguments returns the DARK_BLUE entry.
                                    /// </summary>
                                    public Func_Get
                                        Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }
                            #endregion

                            #region com.dordetor.av2foundation.annotations.ColorType PURPLE

                                /// <summary>
                                /// One-pointer wrapper for PURPLE, placed eighth among the color
                                /// slots by the order of the fields that embed the wrappers, not by
                                /// the order of these declarations.
                                /// </summary>
                                internal struct PurpleNamespace
                                {
                                    /// <summary>
                                    /// PURPLE getter address.
                                    /// </summary>
                                    private nint getPtr;

                                    /// <summary>
                                    /// Represents the Kotlin function:
                                    /// <br/>
                                    /// <code>
                                    /// com.dordetor.av2foundation.annotations.ColorType get() PURPLE
                                    /// </code>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsColorType__Internal Func_Get();
                                    /// <summary>
                                    /// Yields the PURPLE getter as a delegate; nothing runs in
                                    /// native code until it is invoked.
                                    /// </summary>
                                    public Func_Get
                                        Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }
                            #endregion

                            #region com.dordetor.av2foundation.annotations.ColorType PINK

                                /// <summary>
                                /// Wrapper for PINK, following the same single-field rule as every
                                /// other color wrapper so each stays exactly one pointer wide.
                                /// </summary>
                                internal struct PinkNamespace
                                {
                                    /// <summary>
                                    /// Address of the native PINK getter.
                                    /// </summary>
                                    private nint getPtr;

                                    /// <summary>
                                    /// Represents the Kotlin function:
                                    /// <br/>
                                    /// <code>
                                    /// com.dordetor.av2foundation.annotations.ColorType get() PINK
                                    /// </code>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsColorType__Internal Func_Get();
                                    /// <summary>
                                    /// Delegate over the PINK getter, converted again on every read
                                    /// of this property.
                                    /// </summary>
                                    public Func_Get
                                        Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }
                            #endregion

                            #region com.dordetor.av2foundation.annotations.ColorType BROWN

                                /// <summary>
                                /// Holder for BROWN, the tenth color slot.
                                /// </summary>
                                internal struct BrownNamespace
                                {
                                    /// <summary>
                                    /// BROWN getter address; like the others it is private and only
                                    /// reachable through Get.
                                    /// </summary>
                                    private nint getPtr;

                                    /// <summary>
                                    /// Represents the Kotlin function:
                                    /// <br/>
                                    /// <code>
                                    /// com.dordetor.av2foundation.annotations.ColorType get() BROWN
                                    /// </code>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsColorType__Internal Func_Get();
                                    /// <summary>
                                    /// Invoking the returned delegate gives the BROWN entry as a
                                    /// ColorType handle.
                                    /// </summary>
                                    public Func_Get
                                        Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }
                            #endregion

                            #region com.dordetor.av2foundation.annotations.ColorType WHITE

                                /// <summary>
                                /// Wrapper for WHITE. Reordering the wrapper declarations has no
                                /// effect on layout; only reordering the embedding fields does.
                                /// </summary>
                                internal struct WhiteNamespace
                                {
                                    /// <summary>
                                    /// Address of the WHITE getter.
                                    /// </summary>
                                    private nint getPtr;

                                    /// <summary>
                                    /// Represents the Kotlin function:
                                    /// <br/>
                                    /// <code>
                                    /// com.dordetor.av2foundation.annotations.ColorType get() WHITE
                                    /// </code>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsColorType__Internal Func_Get();
                                    /// <summary>
                                    /// Cdecl delegate for WHITE's getter; a zero getPtr throws here
                                    /// instead of producing a delegate.
                                    /// </summary>
                                    public Func_Get
                                        Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }
                            #endregion

                            #region com.dordetor.av2foundation.annotations.ColorType GRAY

                                /// <summary>
                                /// Single-slot wrapper for GRAY, the twelfth color slot.
                                /// </summary>
                                internal struct GrayNamespace
                                {
                                    /// <summary>
                                    /// Raw address of the GRAY getter.
                                    /// </summary>
                                    private nint getPtr;

                                    /// <summary>
                                    /// Represents the Kotlin function:
                                    /// <br/>
                                    /// <code>
                                    /// com.dordetor.av2foundation.annotations.ColorType get() GRAY
                                    /// </code>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsColorType__Internal Func_Get();
                                    /// <summary>
                                    /// Converts the GRAY getter address into a delegate that takes
                                    /// no arguments and returns a ColorType handle.
                                    /// </summary>
                                    public Func_Get
                                        Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }
                            #endregion

                            #region com.dordetor.av2foundation.annotations.ColorType BLACK

                                /// <summary>
                                /// Wrapper for BLACK, the thirteenth color slot, one before the
                                /// last.
                                /// </summary>
                                internal struct BlackNamespace
                                {
                                    /// <summary>
                                    /// Address of the BLACK getter.
                                    /// </summary>
                                    private nint getPtr;

                                    /// <summary>
                                    /// Represents the Kotlin function:
                                    /// <br/>
                                    /// <code>
                                    /// com.dordetor.av2foundation.annotations.ColorType get() BLACK
                                    /// </code>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsColorType__Internal Func_Get();
                                    /// <summary>
                                    /// Delegate over the BLACK getter; the returned handle is
                                    /// passed through from native code unchanged.
                                    /// </summary>
                                    public Func_Get
                                        Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }
                            #endregion

                            #region com.dordetor.av2foundation.annotations.ColorType TRANSPARENT

                                /// <summary>
                                /// Wrapper for TRANSPARENT, the last of the fourteen color slots
                                /// and so the last pointer in the table.
                                /// </summary>
                                internal struct TransparentNamespace
                                {
                                    /// <summary>
                                    /// TRANSPARENT getter address. It ends the table: with typePtr
                                    /// plus fourteen wrappers the struct is 15 pointers, 120 bytes
                                    /// with 8-byte pointers or 60 with 4-byte pointers.
                                    /// </summary>
                                    private nint getPtr;

                                    /// <summary>
                                    /// Represents the Kotlin function:
                                    /// <br/>
                                    /// <code>
                                    /// com.dordetor.av2foundation.annotations.ColorType get() TRANSPARENT
                                    /// </code>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsColorType__Internal Func_Get();
                                    /// <summary>
                                    /// Builds the delegate for TRANSPARENT's getter, which returns
                                    /// that entry when invoked.
                                    /// </summary>
                                    public Func_Get
                                        Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }
                            #endregion
                                /// <summary>
                                /// Embedding fields start here; their order, not the order of the
                                /// wrapper declarations above, sets the slots. `red` is slot 1, at
                                /// offset 8 with 8-byte pointers or 4 with 4-byte pointers.
                                /// </summary>
                                public RedNamespace red;
                                /// <summary>
                                /// Slot 2: offset 16, or 8 with 4-byte pointers.
                                /// </summary>
                                public TanNamespace tan;
                                /// <summary>
                                /// Slot 3: offset 24, or 12.
                                /// </summary>
                                public YellowNamespace yellow;
                                /// <summary>
                                /// Slot 4: offset 32, or 16.
                                /// </summary>
                                public GreenNamespace green;
                                /// <summary>
                                /// Slot 5: offset 40, or 20.
                                /// </summary>
                                public TealNamespace teal;
                                /// <summary>
                                /// Slot 6: offset 48, or 24.
                                /// </summary>
                                public BlueNamespace blue;
                                /// <summary>
                                /// Slot 7: offset 56, or 28. The field name keeps its odd casing;
                                /// code that reads it uses `dark_Blue`.
                                /// </summary>
                                public DarkBlueNamespace dark_Blue;
                                /// <summary>
                                /// Slot 8: offset 64, or 32.
                                /// </summary>
                                public PurpleNamespace purple;
                                /// <summary>
                                /// Slot 9: offset 72, or 36.
                                /// </summary>
                                public PinkNamespace pink;
                                /// <summary>
                                /// Slot 10: offset 80, or 40.
                                /// </summary>
                                public BrownNamespace brown;
                                /// <summary>
                                /// Slot 11: offset 88, or 44.
                                /// </summary>
                                public WhiteNamespace white;
                                /// <summary>
                                /// Slot 12: offset 96, or 48.
                                /// </summary>
                                public GrayNamespace gray;
                                /// <summary>
                                /// Slot 13: offset 104, or 52.
                                /// </summary>
                                public BlackNamespace black;
                                /// <summary>
                                /// Slot 14, the last: offset 112, or 56, ending the table at 120
                                /// bytes, or 60. Inserting a field anywhere above moves this one
                                /// and makes it read a different native address.
                                /// </summary>
                                public TransparentNamespace transparent;
                            }
                        }
                    }
                }
            }
        }
    }
}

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
                        internal partial struct AnnotationsNamespace
                        {
                            /// Holds the vtable layout for type `Description`.
                            [StructLayout(LayoutKind.Sequential)]
                            internal struct DescriptionVTable
                            {
                            #region kotlin.type String

                                /// <summary>
                                /// Slot 0 of the Description table, at offset 0. Its `Type` entry
                                /// is annotated here as kotlin.String, unlike the kotlin.Int noted
                                /// on the other tables.
                                /// </summary>
                                private nint typePtr;

                                /// <summary>
                                /// Gets the `Type` that represents the type
                                /// `kotlin.String`.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                                /// <summary>
                                /// Delegate over typePtr; invoking it takes no receiver and returns
                                /// a bare nint.
                                /// </summary>
                                public Func_Type
                                    Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.Description val description: kotlin.String

                                /// <summary>
                                /// Slot 1, at offset 8 with 8-byte pointers or 4 with 4-byte
                                /// pointers: address of the getter for the `description` property.
                                /// The table is two pointers in all.
                                /// </summary>
                                private nint get_DescriptionPtr;

                                /// <summary>
                                /// Represents the Kotlin property:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.Description val description: kotlin.String
                                /// </code>
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_Description(Av2foundationAnnotationsDescription__Internal thiz);
                                /// <summary>
                                /// The delegate takes the Description receiver as `thiz` and
                                /// returns the string as a raw nint, not a C# string, so turning it
                                /// into text is left to the caller. Reading this property with a
                                /// zero get_DescriptionPtr throws.
                                /// </summary>
                                public Func_Get_Description
                                    Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                            #endregion
                            }
                        }
                    }
                }
            }
        }
    }
}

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
                        internal partial struct AnnotationsNamespace
                        {
                            /// Holds the vtable layout for type `DragHandleState`.
                            [StructLayout(LayoutKind.Sequential)]
                            internal partial struct DragHandleStateVTable
                            {
                            #region kotlin.type Int

                                /// <summary>
                                /// Slot 0 of the DragHandleState table; every later slot lies a
                                /// whole number of pointers past this one, which the offsets noted
                                /// below count from.
                                /// </summary>
                                private nint typePtr;

                                /// <summary>
                                /// Gets the `Type` that represents the type
                                /// `kotlin.Int`.
                                /// </summary>
                                public Func_Type
                                    Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.DragHandleState val dragHandleState: kotlin.Int

                                /// <summary>
                                /// Slot 1, at offset 8 with 8-byte pointers: address behind the
                                /// DragHandleState property, annotated as the `dragHandleState` Int
                                /// value.
                                /// </summary>
                                private nint dragHandleStatePtr;

                                /// <summary>
                                /// Represents the Kotlin property:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.DragHandleState val dragHandleState: kotlin.Int
                                /// </code>
                                /// </summary>
                                public Func_DragHandleState
                                    DragHandleState => Marshal.GetDelegateForFunctionPointer<Func_DragHandleState>(dragHandleStatePtr);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.DragHandleState val dragHandleState: kotlin.Int

                                /// <summary>
                                /// Slot 2, at offset 16: a second address carrying the same
                                /// `dragHandleState` annotation, exposed as DragHandleState_. The
                                /// two are separate fields, so each keeps its own slot and removing
                                /// either shifts every later one.
                                /// </summary>
                                private nint dragHandleState_Ptr;

                                /// <summary>
                                /// Represents the Kotlin property:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.DragHandleState val dragHandleState: kotlin.Int
                                /// </code>
                                /// </summary>
                                public Func_DragHandleState_
                                    DragHandleState_ => Marshal.GetDelegateForFunctionPointer<Func_DragHandleState_>(dragHandleState_Ptr);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.DragHandleState val cumulativeDragVector: com.dordetor.av2foundation.geometry.Vector

                                /// <summary>
                                /// Slot 3, at offset 24: getter address for cumulativeDragVector,
                                /// whose value is a geometry Vector.
                                /// </summary>
                                private nint get_CumulativeDragVectorPtr;

                                /// <summary>
                                /// Represents the Kotlin property:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.DragHandleState val cumulativeDragVector: com.dordetor.av2foundation.geometry.Vector
                                /// </code>
                                /// </summary>
                                public Func_Get_CumulativeDragVector
                                    Get_CumulativeDragVector => Marshal.GetDelegateForFunctionPointer<Func_Get_CumulativeDragVector>(get_CumulativeDragVectorPtr);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.DragHandleState val currentAnnotation: com.dordetor.av2foundation.annotations.Annotation

                                /// <summary>
                                /// Slot 4, at offset 32: getter address for currentAnnotation.
                                /// </summary>
                                private nint get_CurrentAnnotationPtr;

                                /// <summary>
                                /// Represents the Kotlin property:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.DragHandleState val currentAnnotation: com.dordetor.av2foundation.annotations.Annotation
                                /// </code>
                                /// </summary>
                                public Func_Get_CurrentAnnotation
                                    Get_CurrentAnnotation => Marshal.GetDelegateForFunctionPointer<Func_Get_CurrentAnnotation>(get_CurrentAnnotationPtr);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.DragHandleState val handle: com.dordetor.av2foundation.annotations.Handle

                                /// <summary>
                                /// Slot 5, at offset 40: getter address for handle.
                                /// </summary>
                                private nint get_HandlePtr;

                                /// <summary>
                                /// Represents the Kotlin property:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.DragHandleState val handle: com.dordetor.av2foundation.annotations.Handle
                                /// </code>
                                /// </summary>
                                public Func_Get_Handle
                                    Get_Handle => Marshal.GetDelegateForFunctionPointer<Func_Get_Handle>(get_HandlePtr);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.DragHandleState val initialAnnotation: com.dordetor.av2foundation.annotations.Annotation

                                /// <summary>
                                /// Slot 6, at offset 48: getter address for initialAnnotation;
                                /// together with slot 4 it gives access to both Annotation values
                                /// the state holds.
                                /// </summary>
                                private nint get_InitialAnnotationPtr;

                                /// <summary>
                                /// Represents the Kotlin property:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.DragHandleState val initialAnnotation: com.dordetor.av2foundation.annotations.Annotation
                                /// </code>
                                /// </summary>
                                public Func_Get_InitialAnnotation
                                    Get_InitialAnnotation => Marshal.GetDelegateForFunctionPointer<Func_Get_InitialAnnotation>(get_InitialAnnotationPtr);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.DragHandleState val initialPosition: com.dordetor.av2foundation.geometry.Position

                                /// <summary>
                                /// Slot 7, at offset 56: getter address for initialPosition.
                                /// </summary>
                                private nint get_InitialPositionPtr;

                                /// <summary>
                                /// Represents the Kotlin property:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.DragHandleState val initialPosition: com.dordetor.av2foundation.geometry.Position
                                /// </code>
                                /// </summary>
                                public Func_Get_InitialPosition
                                    Get_InitialPosition => Marshal.GetDelegateForFunctionPointer<Func_Get_InitialPosition>(get_InitialPositionPtr);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.DragHandleState val previousPosition: com.dordetor.av2foundation.geometry.Position

                                /// <summary>
                                /// Slot 8, at offset 64: getter address for previousPosition, the
                                /// second Position in the state.
                                /// </summary>
                                private nint get_PreviousPositionPtr;

                                /// <summary>
                                /// Represents the Kotlin property:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.DragHandleState val previousPosition: com.dordetor.av2foundation.geometry.Position
                                /// </code>
                                /// </summary>
                                public Func_Get_PreviousPosition
                                    Get_PreviousPosition => Marshal.GetDelegateForFunctionPointer<Func_Get_PreviousPosition>(get_PreviousPositionPtr);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.DragHandleState val resolution: com.dordetor.av2foundation.geometry.Magnification

                                /// <summary>
                                /// Slot 9, at offset 72: getter address for resolution, a
                                /// Magnification.
                                /// </summary>
                                private nint get_ResolutionPtr;

                                /// <summary>
                                /// Represents the Kotlin property:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.DragHandleState val resolution: com.dordetor.av2foundation.geometry.Magnification
                                /// </code>
                                /// </summary>
                                public Func_Get_Resolution
                                    Get_Resolution => Marshal.GetDelegateForFunctionPointer<Func_Get_Resolution>(get_ResolutionPtr);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.DragHandleState fun applyAbsoluteHandleDrag(Position)

                                /// <summary>
                                /// Slot 10, at offset 80: address of applyAbsoluteHandleDrag, which
                                /// per its signature takes a Position and returns a
                                /// DragHandleState.
                                /// </summary>
                                private nint applyAbsoluteHandleDragPtr;

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.DragHandleState applyAbsoluteHandleDrag(Position)
                                /// </code>
                                /// </summary>
                                public Func_ApplyAbsoluteHandleDrag
                                    ApplyAbsoluteHandleDrag => Marshal.GetDelegateForFunctionPointer<Func_ApplyAbsoluteHandleDrag>(applyAbsoluteHandleDragPtr);
                            #endregion

                            #region com.dordetor.av2foundation.annotations.DragHandleState fun applyHandleDrag(com.dordetor.av2foundation.geometry.Vector)

                                /// <summary>
                                /// Slot 11, at offset 88: address of applyHandleDrag, which takes a
                                /// Vector instead of a Position and also returns a DragHandleState.
                                /// </summary>
                                private nint applyHandleDragPtr;

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.DragHandleState applyHandleDrag(com.dordetor.av2foundation.geometry.Vector)
                                /// </code>
                                /// </summary>
                                public Func_ApplyHandleDrag
                                    ApplyHandleDrag => Marshal.GetDelegateForFunctionPointer<Func_ApplyHandleDrag>(applyHandleDragPtr);
                            #endregion

                            #region kotlin.Int component1()

                                /// <summary>
                                /// Slots 12 to 18 hold component1 through component7, followed by
                                /// copyPtr, equalsPtr, hashCodePtr and toStringPtr in slots 19 to
                                /// 22. No property reads these fields, but each still takes one
                                /// pointer, which keeps companion at its offset; removing any of
                                /// them moves companion by one pointer.
                                /// </summary>
                                private nint
                                    component1;
                            #endregion

                            #region com.dordetor.av2foundation.geometry.Vector component2()

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.geometry.Vector component2()
                                /// </code>
                                /// </summary>
                                private nint
                                    component2;
                            #endregion

                            #region com.dordetor.av2foundation.annotations.Annotation component3()

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.Annotation component3()
                                /// </code>
                                /// </summary>
                                private nint
                                    component3;
                            #endregion

                            #region com.dordetor.av2foundation.annotations.Annotation component4()

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.Annotation component4()
                                /// </code>
                                /// </summary>
                                private nint
                                    component4;
                            #endregion

                            #region com.dordetor.av2foundation.geometry.Position component5()

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.geometry.Position component5()
                                /// </code>
                                /// </summary>
                                private nint
                                    component5;
                            #endregion

                            #region com.dordetor.av2foundation.geometry.Position component6()

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.geometry.Position component6()
                                /// </code>
                                /// </summary>
                                private nint
                                    component6;
                            #endregion

                            #region com.dordetor.av2foundation.geometry.Magnification component7()

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.geometry.Magnification component7()
                                /// </code>
                                /// </summary>
                                private nint
                                    component7;
                            #endregion

                            #region com.dordetor.av2foundation.annotations.DragHandleState copy(kotlin.Int, com.dordetor.av2foundation.geometry.Vector, com.dordetor.av2foundation.annotations.Annotation, com.dordetor.av2foundation.annotations.Handle, com.dordetor.av2foundation.geometry.Position, com.dordetor.av2foundation.geometry.Position, com.dordetor.av2foundation.geometry.Magnification)

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// com.dordetor.av2foundation.annotations.DragHandleState copy(kotlin.Int, com.dordetor.av2foundation.geometry.Vector, com.dordetor.av2foundation.annotations.Annotation, com.dordetor.av2foundation.annotations.Handle, com.dordetor.av2foundation.geometry.Position, com.dordetor.av2foundation.geometry.Position, com.dordetor.av2foundation.geometry.Magnification)
                                /// </code>
                                /// </summary>
                                private nint
                                    copyPtr;
                            #endregion

                            #region kotlin.Boolean equals(kotlin.Any?)

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// fun equals(kotlin.Any?): kotlin.Boolean
                                /// </code>
                                /// </summary>
                                private nint
                                    equalsPtr;
                            #endregion

                            #region kotlin.Int hashCode()

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// fun hashCode(): kotlin.Int
                                /// </code>
                                /// </summary>
                                private nint
                                    hashCodePtr;
                            #endregion

                            #region kotlin.String toString()

                                /// <summary>
                                /// Represents the Kotlin function:
                                /// <br/>
                                /// <code>
                                /// fun toString(): kotlin.String
                                /// </code>
                                /// </summary>
                                private nint
                                    toStringPtr;
                            #endregion
                                /// <summary>
                                /// Starts right after the 23 pointer slots, at offset 184 with
                                /// 8-byte pointers or 92 with 4-byte pointers. It is embedded by
                                /// value, not as a pointer, so its whole layout counts toward this
                                /// struct's size.
                                /// </summary>
                                public CompanionVTable companion;
                            }
                        }
                    }
                }
            }
        }
    }
}
