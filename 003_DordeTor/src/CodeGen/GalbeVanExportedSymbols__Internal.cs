/*
 * Keeps a set of unmanaged function pointers, grouped into nested structs, and turns each one into
 * a callable managed delegate when it is read. Every pointer is a private IntPtr field paired with
 * a read-only property that passes it to Marshal.GetDelegateForFunctionPointer with a matching
 * delegate type, so a field must hold a valid address before its property is read. Callers reach a
 * function by walking field paths such as kotlin.root.anyList.Get. The delegate types declared
 * next to each vtable fix the Cdecl calling convention and the argument and return shapes each
 * call uses.
 */
namespace CodeGen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections.Immutable;

    unsafe internal partial struct GalbeVanExportedSymbols__Internal {
        /// <summary>
        /// A C# struct defaults to sequential layout, so within this declaration each IntPtr takes
        /// the next pointer-sized slot in declaration order. Moving, adding or removing a field
        /// shifts the offset of every slot after it. Any code that fills this struct by position
        /// would then put addresses into the wrong slots.
        /// </summary>
        private IntPtr disposeStablePointerPtr;

        /// <summary>
        /// Each read of this property calls GetDelegateForFunctionPointer again, so a caller that
        /// invokes it in a loop can keep the returned delegate in a local. If
        /// disposeStablePointerPtr is still IntPtr.Zero, that call throws ArgumentNullException
        /// instead of returning null.
        /// </summary>
        public Func_DisposeStablePointer DisposeStablePointer { get => Marshal.GetDelegateForFunctionPointer<Func_DisposeStablePointer>(disposeStablePointerPtr); }
        private IntPtr disposeStringPtr;

        public Func_DisposeString DisposeString { get => Marshal.GetDelegateForFunctionPointer<Func_DisposeString>(disposeStringPtr); }
        private IntPtr isInstancePtr;

        public Func_IsInstance IsInstance { get => Marshal.GetDelegateForFunctionPointer<Func_IsInstance>(isInstancePtr); }
        private IntPtr createNullableBytePtr;

        /// <summary>
        /// The CreateNullable* slots follow one pattern, one pointer per primitive type. Each has
        /// its own delegate type, so the argument type marshalled for a byte differs from the one
        /// for a long or a double.
        /// </summary>
        public Func_CreateNullableByte CreateNullableByte { get => Marshal.GetDelegateForFunctionPointer<Func_CreateNullableByte>(createNullableBytePtr); }
        private IntPtr createNullableShortPtr;

        public Func_CreateNullableShort CreateNullableShort { get => Marshal.GetDelegateForFunctionPointer<Func_CreateNullableShort>(createNullableShortPtr); }
        private IntPtr createNullableIntPtr;

        public Func_CreateNullableInt CreateNullableInt { get => Marshal.GetDelegateForFunctionPointer<Func_CreateNullableInt>(createNullableIntPtr); }
        private IntPtr createNullableLongPtr;

        public Func_CreateNullableLong CreateNullableLong { get => Marshal.GetDelegateForFunctionPointer<Func_CreateNullableLong>(createNullableLongPtr); }
        private IntPtr createNullableFloatPtr;

        public Func_CreateNullableFloat CreateNullableFloat { get => Marshal.GetDelegateForFunctionPointer<Func_CreateNullableFloat>(createNullableFloatPtr); }
        private IntPtr createNullableDoublePtr;

        public Func_CreateNullableDouble CreateNullableDouble { get => Marshal.GetDelegateForFunctionPointer<Func_CreateNullableDouble>(createNullableDoublePtr); }
        private IntPtr createNullableCharPtr;

        public Func_CreateNullableChar CreateNullableChar { get => Marshal.GetDelegateForFunctionPointer<Func_CreateNullableChar>(createNullableCharPtr); }
        private IntPtr createNullableBooleanPtr;

        public Func_CreateNullableBoolean CreateNullableBoolean { get => Marshal.GetDelegateForFunctionPointer<Func_CreateNullableBoolean>(createNullableBooleanPtr); }
        private IntPtr createNullableUnitPtr;

        public Func_CreateNullableUnit CreateNullableUnit { get => Marshal.GetDelegateForFunctionPointer<Func_CreateNullableUnit>(createNullableUnitPtr); }
        /// <summary>
        /// kotlin is a value-type field, so its whole block of pointers sits inline right after
        /// createNullableUnitPtr rather than behind a reference. Copying the outer struct copies
        /// every slot with it.
        /// </summary>
        public KotlinNamespace kotlin;
        internal partial struct KotlinNamespace {
            /// <summary>
            /// root is also stored inline, so its slots continue the flat run of pointers that
            /// kotlin contributes.
            /// </summary>
            public RootNamespace root;
            internal partial struct RootNamespace {
                /// <summary>
                /// The AnyAs* slots are one pointer per target type, Boolean through String, and
                /// each is read the same way as the slots above.
                /// </summary>
                private IntPtr anyAsBooleanPtr;

                public Func_AnyAsBoolean AnyAsBoolean { get => Marshal.GetDelegateForFunctionPointer<Func_AnyAsBoolean>(anyAsBooleanPtr); }
                private IntPtr anyAsBytePtr;

                public Func_AnyAsByte AnyAsByte { get => Marshal.GetDelegateForFunctionPointer<Func_AnyAsByte>(anyAsBytePtr); }
                private IntPtr anyAsCharPtr;

                public Func_AnyAsChar AnyAsChar { get => Marshal.GetDelegateForFunctionPointer<Func_AnyAsChar>(anyAsCharPtr); }
                private IntPtr anyAsDoublePtr;

                public Func_AnyAsDouble AnyAsDouble { get => Marshal.GetDelegateForFunctionPointer<Func_AnyAsDouble>(anyAsDoublePtr); }
                private IntPtr anyAsFloatPtr;

                public Func_AnyAsFloat AnyAsFloat { get => Marshal.GetDelegateForFunctionPointer<Func_AnyAsFloat>(anyAsFloatPtr); }
                private IntPtr anyAsIntPtr;

                public Func_AnyAsInt AnyAsInt { get => Marshal.GetDelegateForFunctionPointer<Func_AnyAsInt>(anyAsIntPtr); }
                private IntPtr anyAsLongPtr;

                public Func_AnyAsLong AnyAsLong { get => Marshal.GetDelegateForFunctionPointer<Func_AnyAsLong>(anyAsLongPtr); }
                private IntPtr anyAsShortPtr;

                public Func_AnyAsShort AnyAsShort { get => Marshal.GetDelegateForFunctionPointer<Func_AnyAsShort>(anyAsShortPtr); }
                private IntPtr anyAsStringPtr;

                public Func_AnyAsString AnyAsString { get => Marshal.GetDelegateForFunctionPointer<Func_AnyAsString>(anyAsStringPtr); }
                /// <summary>
                /// CreateEmptyList and CreateEmptyMutableList are separate slots with separate
                /// delegate types, even though they sit side by side.
                /// </summary>
                private IntPtr createEmptyListPtr;

                public Func_CreateEmptyList CreateEmptyList { get => Marshal.GetDelegateForFunctionPointer<Func_CreateEmptyList>(createEmptyListPtr); }
                private IntPtr createEmptyMutableListPtr;

                public Func_CreateEmptyMutableList CreateEmptyMutableList { get => Marshal.GetDelegateForFunctionPointer<Func_CreateEmptyMutableList>(createEmptyMutableListPtr); }
                private IntPtr createNewRefPtr;

                public Func_CreateNewRef CreateNewRef { get => Marshal.GetDelegateForFunctionPointer<Func_CreateNewRef>(createNewRefPtr); }
                private IntPtr createStableRefPtr;

                public Func_CreateStableRef CreateStableRef { get => Marshal.GetDelegateForFunctionPointer<Func_CreateStableRef>(createStableRefPtr); }
                private IntPtr getObjectFromStableRefPtr;

                public Func_GetObjectFromStableRef GetObjectFromStableRef { get => Marshal.GetDelegateForFunctionPointer<Func_GetObjectFromStableRef>(getObjectFromStableRefPtr); }
                private IntPtr initRuntimeIfNeededPtr;

                public Func_InitRuntimeIfNeeded InitRuntimeIfNeeded { get => Marshal.GetDelegateForFunctionPointer<Func_InitRuntimeIfNeeded>(initRuntimeIfNeededPtr); }
                private IntPtr iterateMapPtr;

                public Func_IterateMap IterateMap { get => Marshal.GetDelegateForFunctionPointer<Func_IterateMap>(iterateMapPtr); }
                private IntPtr kotlinReferenceEqualsPtr;

                public Func_KotlinReferenceEquals KotlinReferenceEquals { get => Marshal.GetDelegateForFunctionPointer<Func_KotlinReferenceEquals>(kotlinReferenceEqualsPtr); }
                private IntPtr logDebugPtr;

                public Func_LogDebug LogDebug { get => Marshal.GetDelegateForFunctionPointer<Func_LogDebug>(logDebugPtr); }
                private IntPtr logInfoPtr;

                public Func_LogInfo LogInfo { get => Marshal.GetDelegateForFunctionPointer<Func_LogInfo>(logInfoPtr); }
                private IntPtr stringAsAnyPtr;

                public Func_StringAsAny StringAsAny { get => Marshal.GetDelegateForFunctionPointer<Func_StringAsAny>(stringAsAnyPtr); }
                /// <summary>
                /// Nested type declarations between fields add no storage. In this declaration,
                /// only com, anyList, anyListIterator, mutableAnyList and mutableAnyListIterator
                /// take space after stringAsAnyPtr, and they follow in that order.
                /// </summary>
                public ComNamespace com;
                internal partial struct AnyListVTable {
                    /// <summary>
                    /// typePtr is the first slot of this vtable, and the iterator and mutable
                    /// vtables start the same way. Its delegate takes no arguments and returns a
                    /// raw IntPtr.
                    /// </summary>
                    private IntPtr typePtr;

                    public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                    private IntPtr anyListPtr;

                    /// <summary>
                    /// AnyList takes a KotlinCollectionsList__Internal named inner and returns an
                    /// AnyList__Internal. That is the same type every other delegate in this vtable
                    /// takes as thiz, so its result can be passed straight into Get_Size, Get and
                    /// the rest.
                    /// </summary>
                    public Func_AnyList AnyList { get => Marshal.GetDelegateForFunctionPointer<Func_AnyList>(anyListPtr); }
                    private IntPtr get_SizePtr;

                    /// <summary>
                    /// The underscore in Get_Size is part of the name as it stands, and it does not
                    /// mark an overload as the trailing underscores do. The delegate returns a
                    /// 32-bit int.
                    /// </summary>
                    public Func_Get_Size Get_Size { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Size>(get_SizePtr); }
                    private IntPtr asCollectionPtr;

                    public Func_AsCollection AsCollection { get => Marshal.GetDelegateForFunctionPointer<Func_AsCollection>(asCollectionPtr); }
                    private IntPtr asIterablePtr;

                    public Func_AsIterable AsIterable { get => Marshal.GetDelegateForFunctionPointer<Func_AsIterable>(asIterablePtr); }
                    private IntPtr asListPtr;

                    public Func_AsList AsList { get => Marshal.GetDelegateForFunctionPointer<Func_AsList>(asListPtr); }
                    private IntPtr containsPtr;

                    public Func_Contains Contains { get => Marshal.GetDelegateForFunctionPointer<Func_Contains>(containsPtr); }
                    private IntPtr containsAllPtr;

                    public Func_ContainsAll ContainsAll { get => Marshal.GetDelegateForFunctionPointer<Func_ContainsAll>(containsAllPtr); }
                    private IntPtr getPtr;

                    public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                    private IntPtr indexOfPtr;

                    public Func_IndexOf IndexOf { get => Marshal.GetDelegateForFunctionPointer<Func_IndexOf>(indexOfPtr); }
                    private IntPtr isEmptyPtr;

                    public Func_IsEmpty IsEmpty { get => Marshal.GetDelegateForFunctionPointer<Func_IsEmpty>(isEmptyPtr); }
                    private IntPtr iteratorPtr;

                    public Func_Iterator Iterator { get => Marshal.GetDelegateForFunctionPointer<Func_Iterator>(iteratorPtr); }
                    private IntPtr lastIndexOfPtr;

                    public Func_LastIndexOf LastIndexOf { get => Marshal.GetDelegateForFunctionPointer<Func_LastIndexOf>(lastIndexOfPtr); }
                    private IntPtr listIteratorPtr;

                    public Func_ListIterator ListIterator { get => Marshal.GetDelegateForFunctionPointer<Func_ListIterator>(listIteratorPtr); }
                    private IntPtr listIterator_Ptr;

                    /// <summary>
                    /// ListIterator_ has its own pointer, separate from ListIterator. Its delegate
                    /// adds an int index argument, and the trailing underscore keeps the two names
                    /// apart.
                    /// </summary>
                    public Func_ListIterator_ ListIterator_ { get => Marshal.GetDelegateForFunctionPointer<Func_ListIterator_>(listIterator_Ptr); }
                    private IntPtr subListPtr;

                    /// <summary>
                    /// fromIndex and toIndex are passed across as plain ints. Nothing in this
                    /// struct checks them against Get_Size or against each other.
                    /// </summary>
                    public Func_SubList SubList { get => Marshal.GetDelegateForFunctionPointer<Func_SubList>(subListPtr); }

                    /// <summary>
                    /// These delegate types are nested in the vtable, so AnyListVTable.Func_Type
                    /// and AnyListIteratorVTable.Func_Type are distinct types despite sharing a
                    /// name. Cdecl tells the marshaller which calling convention to use when it
                    /// invokes the native function behind the pointer.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate IntPtr Func_Type();

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate AnyList__Internal Func_AnyList(KotlinCollectionsList__Internal inner);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate int Func_Get_Size(AnyList__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate KotlinCollectionsCollection__Internal Func_AsCollection(AnyList__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate KotlinCollectionsIterable__Internal Func_AsIterable(AnyList__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate KotlinCollectionsList__Internal Func_AsList(AnyList__Internal thiz);

                    /// <summary>
                    /// MarshalAs U1 reads the returned bool as a single byte. Without it, the
                    /// default bool return marshalling expects a four-byte value and would read
                    /// three extra bytes.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    [return: MarshalAs(UnmanagedType.U1)]
                    internal delegate bool Func_Contains(AnyList__Internal thiz, KotlinAny__Internal element);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    [return: MarshalAs(UnmanagedType.U1)]
                    internal delegate bool Func_ContainsAll(AnyList__Internal thiz, KotlinCollectionsCollection__Internal elements);

                    /// <summary>
                    /// The index crosses unchanged as a 32-bit int. The element comes back as a
                    /// KotlinAny__Internal, the same type Contains, IndexOf and LastIndexOf take as
                    /// their element.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate KotlinAny__Internal Func_Get(AnyList__Internal thiz, int index);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate int Func_IndexOf(AnyList__Internal thiz, KotlinAny__Internal element);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    [return: MarshalAs(UnmanagedType.U1)]
                    internal delegate bool Func_IsEmpty(AnyList__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate KotlinCollectionsIterator__Internal Func_Iterator(AnyList__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate int Func_LastIndexOf(AnyList__Internal thiz, KotlinAny__Internal element);

                    /// <summary>
                    /// ListIterator returns an AnyListIterator__Internal, which is the thiz type of
                    /// every delegate in AnyListIteratorVTable. The iterator it hands back is
                    /// driven through the anyListIterator slots.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate AnyListIterator__Internal Func_ListIterator(AnyList__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate AnyListIterator__Internal Func_ListIterator_(AnyList__Internal thiz, int index);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate AnyList__Internal Func_SubList(AnyList__Internal thiz, int fromIndex, int toIndex);
                }

                /// <summary>
                /// anyList follows com in RootNamespace, and its sixteen pointer slots are stored
                /// inline.
                /// </summary>
                public AnyListVTable anyList;
                internal partial struct AnyListIteratorVTable {
                    private IntPtr typePtr;

                    public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                    private IntPtr hasNextPtr;

                    /// <summary>
                    /// HasNext and HasPrevious both marshal their bool results as single bytes
                    /// through the U1 attributes on their delegate types.
                    /// </summary>
                    public Func_HasNext HasNext { get => Marshal.GetDelegateForFunctionPointer<Func_HasNext>(hasNextPtr); }
                    private IntPtr hasPreviousPtr;

                    public Func_HasPrevious HasPrevious { get => Marshal.GetDelegateForFunctionPointer<Func_HasPrevious>(hasPreviousPtr); }
                    private IntPtr nextPtr;

                    /// <summary>
                    /// Next and Previous return a KotlinAny__Internal element, while NextIndex and
                    /// PreviousIndex return plain ints. The two kinds have separate slots and
                    /// delegate types.
                    /// </summary>
                    public Func_Next Next { get => Marshal.GetDelegateForFunctionPointer<Func_Next>(nextPtr); }
                    private IntPtr nextIndexPtr;

                    public Func_NextIndex NextIndex { get => Marshal.GetDelegateForFunctionPointer<Func_NextIndex>(nextIndexPtr); }
                    private IntPtr previousPtr;

                    public Func_Previous Previous { get => Marshal.GetDelegateForFunctionPointer<Func_Previous>(previousPtr); }
                    private IntPtr previousIndexPtr;

                    public Func_PreviousIndex PreviousIndex { get => Marshal.GetDelegateForFunctionPointer<Func_PreviousIndex>(previousIndexPtr); }

                    /// <summary>
                    /// This Func_Type is declared again inside AnyListIteratorVTable, so it does
                    /// not clash with the one in AnyListVTable.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate IntPtr Func_Type();

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    [return: MarshalAs(UnmanagedType.U1)]
                    internal delegate bool Func_HasNext(AnyListIterator__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    [return: MarshalAs(UnmanagedType.U1)]
                    internal delegate bool Func_HasPrevious(AnyListIterator__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate KotlinAny__Internal Func_Next(AnyListIterator__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate int Func_NextIndex(AnyListIterator__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate KotlinAny__Internal Func_Previous(AnyListIterator__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate int Func_PreviousIndex(AnyListIterator__Internal thiz);
                }

                /// <summary>
                /// anyListIterator follows anyList, and its seven slots are stored inline.
                /// </summary>
                public AnyListIteratorVTable anyListIterator;
                internal partial struct MutableAnyListVTable {
                    /// <summary>
                    /// MutableAnyListVTable begins with typePtr and mutableAnyListPtr, and each has
                    /// a delegate property like the vtables above.
                    /// </summary>
                    private IntPtr typePtr;

                    public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                    private IntPtr mutableAnyListPtr;

                    public Func_MutableAnyList MutableAnyList { get => Marshal.GetDelegateForFunctionPointer<Func_MutableAnyList>(mutableAnyListPtr); }
                    /// <summary>
                    /// Each slot from here on is a bare pointer field, and its position alone fixes
                    /// its offset. The pairs add and add_, addAll and addAll_, and listIterator and
                    /// listIterator_ each hold two separate pointers, so the underscored names are
                    /// not duplicates.
                    /// </summary>
                    private IntPtr get_SizePtr;
                    private IntPtr addPtr;
                    private IntPtr add_Ptr;
                    private IntPtr addAllPtr;
                    private IntPtr addAll_Ptr;
                    private IntPtr asCollectionPtr;
                    private IntPtr asIterablePtr;
                    private IntPtr asListPtr;
                    private IntPtr clearPtr;
                    private IntPtr containsPtr;
                    private IntPtr containsAllPtr;
                    private IntPtr getPtr;
                    private IntPtr indexOfPtr;
                    private IntPtr isEmptyPtr;
                    private IntPtr iteratorPtr;
                    private IntPtr lastIndexOfPtr;
                    private IntPtr listIteratorPtr;
                    private IntPtr listIterator_Ptr;
                    /// <summary>
                    /// remove, removeAll and removeAt are three distinct slots. Keeping them in
                    /// this order keeps retainAll, set and subList at their current offsets.
                    /// </summary>
                    private IntPtr removePtr;
                    private IntPtr removeAllPtr;
                    private IntPtr removeAtPtr;
                    private IntPtr retainAllPtr;
                    private IntPtr setPtr;
                    private IntPtr subListPtr;
                }

                /// <summary>
                /// mutableAnyList follows anyListIterator and carries its full run of pointer slots
                /// inline.
                /// </summary>
                public MutableAnyListVTable mutableAnyList;
                /// <summary>
                /// mutableAnyListIterator is the last field in RootNamespace, so its slots end the
                /// flat block of pointers in this declaration.
                /// </summary>
                public MutableAnyListIteratorVTable mutableAnyListIterator;
            }
        }
    }
}
