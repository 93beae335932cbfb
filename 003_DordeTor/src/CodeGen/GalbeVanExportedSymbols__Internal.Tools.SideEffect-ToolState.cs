/*
 * Binds native functions for a group of Kotlin tool types (side effects, upserts, markup types,
 * state transitions, tools, tool menus and tool state) to callable C# delegates. The vtable
 * structs keep raw function addresses in private IntPtr fields and expose them through properties
 * that wrap an address with Marshal.GetDelegateForFunctionPointer, using the Cdecl delegate type
 * declared beside it. Objects cross the boundary as __Internal handle structs, so every call
 * passes and returns handles rather than managed objects. No pointer field is assigned in this
 * code, so the addresses must be filled in before a property is read;
 * Marshal.GetDelegateForFunctionPointer throws on a zero address.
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
                        internal partial struct ToolsNamespace
                        {
                            internal partial struct SideEffectVTable
                            {
                                /// <summary>
                                /// Takes no arguments and returns a SideEffect handle, so the value
                                /// it produces is decided entirely on the native side.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationToolsSideEffect__Internal Func_SideEffect();

                                /// <summary>
                                /// Returns a bare pointer rather than a marshaled object, so the
                                /// caller must interpret the address itself.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();

                                internal partial struct UpsertVTable
                                {
                                    /// <summary>
                                    /// The receiver comes first and the replacement annotation set
                                    /// second; the result is an Upsert handle returned by the
                                    /// native side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsSideEffectUpsert__Internal Func_Copy(
                                        Av2foundationToolsSideEffectUpsert__Internal thiz,
                                        Av2foundationAnnotationsAnnotationSet__Internal annotationSet);

                                    /// <summary>
                                    /// Without the U1 return attribute, bool is marshaled as a
                                    /// four-byte Win32 BOOL, and bytes the native side never set
                                    /// could turn false into true. The other argument is typed as
                                    /// any Kotlin object, so the native side may compare against an
                                    /// unrelated type and return false.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(
                                        Av2foundationToolsSideEffectUpsert__Internal thiz,
                                        KotlinAny__Internal other);

                                    /// <summary>
                                    /// Reads the annotation set held by an Upsert and returns it as
                                    /// a handle, not as a copied managed value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_Get_AnnotationSet(
                                        Av2foundationToolsSideEffectUpsert__Internal thiz);

                                    /// <summary>
                                    /// The hash is computed natively. By the Kotlin equals and
                                    /// hashCode contract, it agrees with Func_Equals for two
                                    /// handles that compare equal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(
                                        Av2foundationToolsSideEffectUpsert__Internal thiz);

                                    /// <summary>
                                    /// The text comes back as a raw IntPtr and not as a marshaled
                                    /// string, so the caller must convert it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(
                                        Av2foundationToolsSideEffectUpsert__Internal thiz);

                                    /// <summary>
                                    /// Has the same signature as the outer Func_Type, but it is a
                                    /// separate delegate type, so each property must use the one
                                    /// nested with it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// Constructor entry point: it takes no receiver, only the
                                    /// annotation set, and returns a new Upsert handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsSideEffectUpsert__Internal Func_Upsert(
                                        Av2foundationAnnotationsAnnotationSet__Internal annotationSet);

                                    /// <summary>
                                    /// Nothing is cached, so every read of this property converts
                                    /// upsertPtr again. Callers that invoke it often can keep the
                                    /// delegate in a local.
                                    /// </summary>
                                    public Func_Upsert Upsert =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Upsert>(upsertPtr);

                                    /// <summary>
                                    /// Reading this property calls
                                    /// Marshal.GetDelegateForFunctionPointer on
                                    /// get_AnnotationSetPtr and yields a delegate that takes the
                                    /// Upsert handle.
                                    /// </summary>
                                    public Func_Get_AnnotationSet Get_AnnotationSet =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get_AnnotationSet>(
                                            get_AnnotationSetPtr);

                                    /// <summary>
                                    /// The returned delegate expects arguments in the order thiz,
                                    /// annotationSet, as declared in Func_Copy.
                                    /// </summary>
                                    public Func_Copy Copy =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                    /// <summary>
                                    /// The Kotlin prefix keeps these properties from hiding
                                    /// object.Equals, GetHashCode and ToString, which still act on
                                    /// the C# struct itself and not on the native object.
                                    /// </summary>
                                    public Func_Equals KotlinEquals =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                    /// <summary>
                                    /// Like the other properties, it converts its pointer on each
                                    /// access, here hashCodePtr to Func_HashCode.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode =>
                                        Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                    /// <summary>
                                    /// The delegate returns an IntPtr, so reading text through it
                                    /// takes a further conversion step.
                                    /// </summary>
                                    public Func_ToString KotlinToString =>
                                        Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                }
                            }

                            /// <summary>
                            /// Groups the native entry points for SpecialMarkupType: a type query,
                            /// a constructor, two getters, copy, equality, hash and text. Each
                            /// pointer field sits just before the property that wraps it.
                            /// </summary>
                            internal struct SpecialMarkupTypeVTable
                            {
                                /// <summary>
                                /// The argument order must match the native function: receiver,
                                /// then ixnorenType, then boundEntityType. Both argument types are
                                /// struct handles, so swapping them still compiles.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationToolsSpecialMarkupType__Internal Func_Copy(
                                    Av2foundationToolsSpecialMarkupType__Internal thiz,
                                    Av2foundationIxnorenType__Internal ixnorenType,
                                    Av2foundationBoundEntityType__Internal boundEntityType);

                                /// <summary>
                                /// As in the Upsert table, U1 makes the marshaler read a one-byte
                                /// bool from the native return.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(
                                    Av2foundationToolsSpecialMarkupType__Internal thiz,
                                    KotlinAny__Internal other);

                                /// <summary>
                                /// Returns the BoundEntityType handle stored in the receiver.
                                /// Paired with Func_Get_IxnorenType, it reads back the two values
                                /// the constructor takes.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationBoundEntityType__Internal Func_Get_BoundEntityType(
                                    Av2foundationToolsSpecialMarkupType__Internal thiz);

                                /// <summary>
                                /// Returns the IxnorenType handle of the receiver.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationIxnorenType__Internal Func_Get_IxnorenType(
                                    Av2foundationToolsSpecialMarkupType__Internal thiz);

                                /// <summary>
                                /// Computed natively, so it stays consistent with KotlinEquals, not
                                /// with the C# GetHashCode of the handle struct.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(
                                    Av2foundationToolsSpecialMarkupType__Internal thiz);

                                /// <summary>
                                /// This is the constructor entry point, with no receiver. The
                                /// argument order is ixnorenType then boundEntityType, the same as
                                /// Copy without thiz.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationToolsSpecialMarkupType__Internal Func_SpecialMarkupType(
                                    Av2foundationIxnorenType__Internal ixnorenType,
                                    Av2foundationBoundEntityType__Internal boundEntityType);

                                /// <summary>
                                /// The result is a raw pointer to text that the caller converts.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(
                                    Av2foundationToolsSpecialMarkupType__Internal thiz);

                                /// <summary>
                                /// A no-argument query returning a raw pointer whose meaning the
                                /// caller supplies.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();

                                /// <summary>
                                /// A struct's default layout is sequential, so the declaration
                                /// order of these private fields fixes their offsets; moving one
                                /// changes which address each property reads when the struct is
                                /// filled as a block.
                                /// </summary>
                                private IntPtr typePtr;

                                /// <summary>
                                /// Converts typePtr into a callable Func_Type on each access.
                                /// </summary>
                                public Func_Type Type =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                /// <summary>
                                /// Holds the address of the constructor entry point, which takes no
                                /// receiver.
                                /// </summary>
                                private IntPtr specialMarkupTypePtr;

                                /// <summary>
                                /// The delegate takes ixnorenType and then boundEntityType, the
                                /// order described on Func_SpecialMarkupType.
                                /// </summary>
                                public Func_SpecialMarkupType SpecialMarkupType =>
                                    Marshal.GetDelegateForFunctionPointer<Func_SpecialMarkupType>(specialMarkupTypePtr);

                                /// <summary>
                                /// The getter slots come after the constructor slot in this layout.
                                /// </summary>
                                private IntPtr get_BoundEntityTypePtr;

                                /// <summary>
                                /// Wraps get_BoundEntityTypePtr; invoking the delegate needs a
                                /// SpecialMarkupType handle as its only argument.
                                /// </summary>
                                public Func_Get_BoundEntityType Get_BoundEntityType =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Get_BoundEntityType>(
                                        get_BoundEntityTypePtr);

                                /// <summary>
                                /// Holds the getter for the IxnorenType value.
                                /// </summary>
                                private IntPtr get_IxnorenTypePtr;

                                /// <summary>
                                /// Wraps get_IxnorenTypePtr in a Func_Get_IxnorenType delegate.
                                /// </summary>
                                public Func_Get_IxnorenType Get_IxnorenType =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Get_IxnorenType>(get_IxnorenTypePtr);

                                /// <summary>
                                /// No property reads this slot or component2, but each one takes an
                                /// IntPtr of space; removing them would shift copyPtr and every
                                /// later field to a different offset.
                                /// </summary>
                                private IntPtr component1;

                                private IntPtr component2;

                                /// <summary>
                                /// The copy slot follows the two component slots.
                                /// </summary>
                                private IntPtr copyPtr;

                                /// <summary>
                                /// Gives a delegate whose arguments must be passed as receiver,
                                /// ixnorenType, boundEntityType.
                                /// </summary>
                                public Func_Copy Copy =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                /// <summary>
                                /// The equality slot sits after copy and before hash code and text.
                                /// </summary>
                                private IntPtr equalsPtr;

                                public Func_Equals KotlinEquals =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                /// <summary>
                                /// Holds the native hash function that KotlinHashCode wraps.
                                /// </summary>
                                private IntPtr hashCodePtr;

                                public Func_HashCode KotlinHashCode =>
                                    Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                /// <summary>
                                /// Holds the last slot of this table.
                                /// </summary>
                                private IntPtr toStringPtr;

                                /// <summary>
                                /// Returns a delegate that yields the text pointer for a
                                /// SpecialMarkupType handle.
                                /// </summary>
                                public Func_ToString KotlinToString =>
                                    Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                            }

                            /// <summary>
                            /// Groups the native entry points for StateTransition: a type query,
                            /// two constructors, getters for the next state and side effects, copy,
                            /// equality, hash and text.
                            /// </summary>
                            internal struct StateTransitionVTable
                            {
                                /// <summary>
                                /// Copy takes the receiver, then the next state, then a whole list
                                /// of side effects. This matches the list constructor, not the
                                /// single side-effect one.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationToolsStateTransition__Internal Func_Copy(
                                    Av2foundationToolsStateTransition__Internal thiz,
                                    Av2foundationToolsToolState__Internal nextState,
                                    KotlinCollectionsList__Internal sideEffects);

                                /// <summary>
                                /// The other value can be any Kotlin object handle; the one-byte
                                /// bool result is read as U1.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(
                                    Av2foundationToolsStateTransition__Internal thiz,
                                    KotlinAny__Internal other);

                                /// <summary>
                                /// Returns the ToolState handle that the transition leads to.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationToolsToolState__Internal Func_Get_NextState(
                                    Av2foundationToolsStateTransition__Internal thiz);

                                /// <summary>
                                /// Returns the side effects as a Kotlin list handle. The list form
                                /// is returned even when the transition was built from a single
                                /// side effect.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_Get_SideEffects(
                                    Av2foundationToolsStateTransition__Internal thiz);

                                /// <summary>
                                /// The hash comes from the native object and not from the handle
                                /// struct.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(
                                    Av2foundationToolsStateTransition__Internal thiz);

                                /// <summary>
                                /// Constructor for a transition with exactly one side effect,
                                /// passed as a SideEffect handle after the next state.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationToolsStateTransition__Internal Func_StateTransition(
                                    Av2foundationToolsToolState__Internal nextState,
                                    Av2foundationToolsSideEffect__Internal sideEffect);

                                /// <summary>
                                /// Constructor taking a list of side effects. C# delegate types
                                /// cannot be overloaded, so this second constructor is told apart
                                /// by its trailing underscore.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationToolsStateTransition__Internal Func_StateTransition_(
                                    Av2foundationToolsToolState__Internal nextState,
                                    KotlinCollectionsList__Internal sideEffects);

                                /// <summary>
                                /// Returns the text pointer for a StateTransition handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(
                                    Av2foundationToolsStateTransition__Internal thiz);

                                /// <summary>
                                /// No-argument query returning a raw pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();

                                /// <summary>
                                /// The field order of this table follows the same pattern as
                                /// SpecialMarkupTypeVTable: type, constructors, getters, two
                                /// component slots, then copy, equality, hash and text.
                                /// </summary>
                                private IntPtr typePtr;

                                public Func_Type Type =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                /// <summary>
                                /// Holds the single side-effect constructor.
                                /// </summary>
                                private IntPtr stateTransitionPtr;

                                /// <summary>
                                /// Wraps stateTransitionPtr in Func_StateTransition; the delegate
                                /// takes a ToolState handle and one SideEffect handle.
                                /// </summary>
                                public Func_StateTransition StateTransition =>
                                    Marshal.GetDelegateForFunctionPointer<Func_StateTransition>(stateTransitionPtr);

                                /// <summary>
                                /// Holds the list constructor, kept separate from
                                /// stateTransitionPtr.
                                /// </summary>
                                private IntPtr stateTransition_Ptr;

                                /// <summary>
                                /// Wraps stateTransition_Ptr; mixing it up with StateTransition
                                /// would pass a list handle where the other entry point expects a
                                /// single side effect.
                                /// </summary>
                                public Func_StateTransition_ StateTransition_ =>
                                    Marshal.GetDelegateForFunctionPointer<Func_StateTransition_>(stateTransition_Ptr);

                                /// <summary>
                                /// Holds the getter for the next state.
                                /// </summary>
                                private IntPtr get_NextStatePtr;

                                /// <summary>
                                /// Converts get_NextStatePtr on each access.
                                /// </summary>
                                public Func_Get_NextState Get_NextState =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Get_NextState>(get_NextStatePtr);

                                /// <summary>
                                /// Holds the getter for the side-effect list.
                                /// </summary>
                                private IntPtr get_SideEffectsPtr;

                                /// <summary>
                                /// Converts get_SideEffectsPtr on each access.
                                /// </summary>
                                public Func_Get_SideEffects Get_SideEffects =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Get_SideEffects>(get_SideEffectsPtr);

                                /// <summary>
                                /// Not wrapped by any property, but together with component2 it
                                /// keeps copyPtr and the fields after it at their offsets.
                                /// </summary>
                                private IntPtr component1;

                                private IntPtr component2;

                                /// <summary>
                                /// Holds the copy entry point.
                                /// </summary>
                                private IntPtr copyPtr;

                                /// <summary>
                                /// Yields a delegate that takes the receiver, the next state and
                                /// the side-effect list.
                                /// </summary>
                                public Func_Copy Copy =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                /// <summary>
                                /// Holds the native equality function.
                                /// </summary>
                                private IntPtr equalsPtr;

                                public Func_Equals KotlinEquals =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                /// <summary>
                                /// Holds the native hash function.
                                /// </summary>
                                private IntPtr hashCodePtr;

                                public Func_HashCode KotlinHashCode =>
                                    Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                /// <summary>
                                /// Holds the native text conversion.
                                /// </summary>
                                private IntPtr toStringPtr;

                                public Func_ToString KotlinToString =>
                                    Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                            }

                            /// <summary>
                            /// Groups the native entry points for Tool: a type query, a constructor
                            /// taking a name and an icon type, and getters for both values.
                            /// </summary>
                            internal struct ToolVTable
                            {
                                /// <summary>
                                /// Returns the icon type of a Tool as an IconType handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationToolsIconType__Internal Func_Get_IconType(
                                    Av2foundationToolsTool__Internal thiz);

                                /// <summary>
                                /// The name comes back as a raw pointer, even though the
                                /// constructor takes a managed string.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_Name(Av2foundationToolsTool__Internal thiz);

                                /// <summary>
                                /// The marshaler turns name into a null-terminated UTF-8 buffer
                                /// that lasts only for the call; a null string is passed as a null
                                /// pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationToolsTool__Internal Func_Tool(
                                    [MarshalAs(UnmanagedType.LPUTF8Str)]
                                    string name,
                                    Av2foundationToolsIconType__Internal iconType);

                                /// <summary>
                                /// No-argument query returning a raw pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();

                                /// <summary>
                                /// The order is type, constructor, icon type getter, then name
                                /// getter.
                                /// </summary>
                                private IntPtr typePtr;

                                public Func_Type Type =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                /// <summary>
                                /// Holds the constructor entry point.
                                /// </summary>
                                private IntPtr toolPtr;

                                /// <summary>
                                /// Gives a delegate that expects name first and iconType second.
                                /// </summary>
                                public Func_Tool Tool =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Tool>(toolPtr);

                                /// <summary>
                                /// Holds the icon type getter.
                                /// </summary>
                                private IntPtr get_IconTypePtr;

                                public Func_Get_IconType Get_IconType =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Get_IconType>(get_IconTypePtr);

                                /// <summary>
                                /// Holds the name getter.
                                /// </summary>
                                private IntPtr get_NamePtr;

                                /// <summary>
                                /// Converts get_NamePtr on each access; the delegate returns an
                                /// IntPtr, not a string.
                                /// </summary>
                                public Func_Get_Name Get_Name =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                            }

                            /// <summary>
                            /// Groups the native entry points for ToolMenu: a type query, a
                            /// constructor, a tools getter and a membership test.
                            /// </summary>
                            internal struct ToolMenuVTable
                            {
                                /// <summary>
                                /// Asks the native side whether the menu holds the given Tool
                                /// handle; the one-byte result is read as U1.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Contains(
                                    Av2foundationToolsToolMenu__Internal thiz,
                                    Av2foundationToolsTool__Internal tool);

                                /// <summary>
                                /// Returns the menu's tools as a Kotlin list handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_Get_Tools(
                                    Av2foundationToolsToolMenu__Internal thiz);

                                /// <summary>
                                /// Constructor taking a UTF-8 marshaled name, an icon type, and a
                                /// list handle of tools, in that order.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationToolsToolMenu__Internal Func_ToolMenu(
                                    [MarshalAs(UnmanagedType.LPUTF8Str)]
                                    string name,
                                    Av2foundationToolsIconType__Internal iconType,
                                    KotlinCollectionsList__Internal tools);

                                /// <summary>
                                /// No-argument query returning a raw pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();

                                /// <summary>
                                /// The order is type, constructor, tools getter, then membership
                                /// test.
                                /// </summary>
                                private IntPtr typePtr;

                                public Func_Type Type =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                /// <summary>
                                /// Holds the constructor entry point.
                                /// </summary>
                                private IntPtr toolMenuPtr;

                                /// <summary>
                                /// Converts toolMenuPtr into Func_ToolMenu on each access.
                                /// </summary>
                                public Func_ToolMenu ToolMenu =>
                                    Marshal.GetDelegateForFunctionPointer<Func_ToolMenu>(toolMenuPtr);

                                /// <summary>
                                /// Holds the tools getter.
                                /// </summary>
                                private IntPtr get_ToolsPtr;

                                public Func_Get_Tools Get_Tools =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Get_Tools>(get_ToolsPtr);

                                /// <summary>
                                /// Holds the membership test.
                                /// </summary>
                                private IntPtr containsPtr;

                                /// <summary>
                                /// Gives a delegate that takes the menu handle first and the tool
                                /// handle second.
                                /// </summary>
                                public Func_Contains Contains =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Contains>(containsPtr);
                            }

                            internal partial struct ToolStateVTable
                            {
                                /// <summary>
                                /// No-argument query returning a raw pointer, declared separately
                                /// for this table.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();

                                /// <summary>
                                /// Only this slot gets a property here. The fields after it are
                                /// still laid out in order, so their offsets depend on this field
                                /// staying first.
                                /// </summary>
                                private IntPtr typePtr;

                                public Func_Type Type =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                /// <summary>
                                /// Holds the constructor slot, placed between the type slot and the
                                /// getters.
                                /// </summary>
                                private IntPtr toolStatePtr;

                                /// <summary>
                                /// The getter slots run in the order beforeExit, keyDown, keyUp,
                                /// loseFocus, makeSceneNodes, pointerDown, pointerMove, pointerUp,
                                /// tap and tool, and inserting one in the middle shifts all the
                                /// slots after it.
                                /// </summary>
                                private IntPtr get_BeforeExitPtr;

                                private IntPtr get_KeyDownPtr;

                                private IntPtr get_KeyUpPtr;

                                private IntPtr get_LoseFocusPtr;

                                private IntPtr get_MakeSceneNodesPtr;

                                private IntPtr get_PointerDownPtr;

                                private IntPtr get_PointerMovePtr;

                                private IntPtr get_PointerUpPtr;

                                private IntPtr get_TapPtr;

                                /// <summary>
                                /// The tool getter is the last getter slot, directly before
                                /// changeTool.
                                /// </summary>
                                private IntPtr get_ToolPtr;

                                /// <summary>
                                /// The final slot of the table, placed after every getter.
                                /// </summary>
                                private IntPtr changeToolPtr;
                            }
                        }
                    }
                }
            }
        }
    }
}
