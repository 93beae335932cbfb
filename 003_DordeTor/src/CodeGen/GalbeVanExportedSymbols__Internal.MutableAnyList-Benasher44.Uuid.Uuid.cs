/*
 * Mirrors, as nested C# structs, a native table of function pointers for a Kotlin list wrapper,
 * its list iterator and a UUID group, and turns each stored pointer into a callable Cdecl delegate
 * when asked. Each table struct keeps private IntPtr fields in a fixed order. C# structs default
 * to sequential layout, so that order fixes each pointer's offset and lets the struct overlay the
 * native table. Properties call Marshal.GetDelegateForFunctionPointer on their matching field on
 * every read, which yields a delegate typed by one of the nested Func_ declarations. The caller
 * then passes the receiver handle (thiz) as the first argument. Inner tables are embedded by
 * value, so the size of each one moves the offset of every field declared after it.
 */
using global::System;
using global::System.Runtime.InteropServices;
using global::System.Security;

namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct MutableAnyListVTable
                {
                    /// <summary>
                    /// Returns the element count as a 32-bit int. The receiver handle struct is
                    /// passed by value, so the native side gets a copy of the handle's fields
                    /// rather than a reference to a C# variable.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate int Func_Get_Size(global::CodeGen.MutableAnyList__Internal thiz);

                    /// <summary>
                    /// The U1 return attribute makes the marshaler read a single byte. Without it,
                    /// the default bool marshaling expects a 4-byte value and can read stray upper
                    /// bits as true. Every bool-returning delegate in this file carries the same
                    /// attribute for this reason.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                    internal delegate bool Func_Add(global::CodeGen.MutableAnyList__Internal thiz, global::CodeGen.KotlinAny__Internal element);

                    /// <summary>
                    /// Takes an insertion index plus a collection handle. The trailing underscore
                    /// does not mark the indexed form consistently. Here the unsuffixed Func_AddAll
                    /// has the index and Func_AddAll_ does not, but for Add it is Func_Add_ that
                    /// takes the index. Check parameter lists before swapping one for the other.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                    internal delegate bool Func_AddAll(global::CodeGen.MutableAnyList__Internal thiz, int index, global::CodeGen.KotlinCollectionsCollection__Internal elements);

                    /// <summary>
                    /// Appends a whole collection without an index and reports the outcome through
                    /// the byte-wide bool described above.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                    internal delegate bool Func_AddAll_(global::CodeGen.MutableAnyList__Internal thiz, global::CodeGen.KotlinCollectionsCollection__Internal elements);

                    /// <summary>
                    /// This is the indexed insert. Unlike Func_Add it returns void, so a caller
                    /// gets no added or not-added signal from this form.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate void Func_Add_(global::CodeGen.MutableAnyList__Internal thiz, int index, global::CodeGen.KotlinAny__Internal element);

                    /// <summary>
                    /// Returns a collection handle for the same list. AddAll, AddAll_, ContainsAll,
                    /// RemoveAll and RetainAll all take a handle of this type, so this result can
                    /// be passed straight to them.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate global::CodeGen.KotlinCollectionsCollection__Internal Func_AsCollection(global::CodeGen.MutableAnyList__Internal thiz);

                    /// <summary>
                    /// Returns an iterable handle, a different handle type from both the collection
                    /// and list views above, so the three are not interchangeable at the C# type
                    /// level.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate global::CodeGen.KotlinCollectionsIterable__Internal Func_AsIterable(global::CodeGen.MutableAnyList__Internal thiz);

                    /// <summary>
                    /// Returns KotlinCollectionsList__Internal rather than
                    /// MutableAnyList__Internal, so the result cannot be passed to delegates in
                    /// this table that expect the mutable handle.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_AsList(global::CodeGen.MutableAnyList__Internal thiz);

                    /// <summary>
                    /// Takes only the receiver and returns nothing, so the caller gets no count of
                    /// removed elements from this entry.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate void Func_Clear(global::CodeGen.MutableAnyList__Internal thiz);

                    /// <summary>
                    /// The element is passed as a KotlinAny__Internal handle by value, the same
                    /// element type used by Add, IndexOf, Remove and Set.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                    internal delegate bool Func_Contains(global::CodeGen.MutableAnyList__Internal thiz, global::CodeGen.KotlinAny__Internal element);

                    /// <summary>
                    /// Same receiver and collection-handle pair as RemoveAll and RetainAll; only
                    /// the pointer the property reads tells these three apart.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                    internal delegate bool Func_ContainsAll(global::CodeGen.MutableAnyList__Internal thiz, global::CodeGen.KotlinCollectionsCollection__Internal elements);

                    /// <summary>
                    /// The index is a 32-bit int, so from this side a list can be addressed at
                    /// positions up to int.MaxValue (2147483647) and no further.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate global::CodeGen.KotlinAny__Internal Func_Get(global::CodeGen.MutableAnyList__Internal thiz, int index);

                    /// <summary>
                    /// Has exactly the same signature as Func_LastIndexOf, so the compiler will not
                    /// catch the two being mixed up; only the field each property converts
                    /// distinguishes them.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate int Func_IndexOf(global::CodeGen.MutableAnyList__Internal thiz, global::CodeGen.KotlinAny__Internal element);

                    /// <summary>
                    /// Takes only the receiver; like the other bool results it comes back as one
                    /// byte through the U1 attribute.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                    internal delegate bool Func_IsEmpty(global::CodeGen.MutableAnyList__Internal thiz);

                    /// <summary>
                    /// Returns a plain KotlinCollectionsIterator__Internal. ListIterator instead
                    /// returns MutableAnyListIterator__Internal, whose entries are described by
                    /// MutableAnyListIteratorVTable further down.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate global::CodeGen.KotlinCollectionsIterator__Internal Func_Iterator(global::CodeGen.MutableAnyList__Internal thiz);

                    /// <summary>
                    /// Same shape as Func_IndexOf: receiver plus element handle in, 32-bit int
                    /// position out.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate int Func_LastIndexOf(global::CodeGen.MutableAnyList__Internal thiz, global::CodeGen.KotlinAny__Internal element);

                    /// <summary>
                    /// Starts a list iterator with no index argument; compare Func_ListIterator_
                    /// directly below, which adds one.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate global::CodeGen.MutableAnyListIterator__Internal Func_ListIterator(global::CodeGen.MutableAnyList__Internal thiz);

                    /// <summary>
                    /// Like Func_ListIterator but takes a starting index, matching the underscore
                    /// pattern of Func_Add_ rather than that of Func_AddAll_.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate global::CodeGen.MutableAnyListIterator__Internal Func_ListIterator_(global::CodeGen.MutableAnyList__Internal thiz, int index);

                    /// <summary>
                    /// The only list entry without a thiz receiver: it takes an inner
                    /// KotlinCollectionsMutableList__Internal handle and returns a
                    /// MutableAnyList__Internal handle.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate global::CodeGen.MutableAnyList__Internal Func_MutableAnyList(global::CodeGen.KotlinCollectionsMutableList__Internal inner);

                    /// <summary>
                    /// Removes by element and returns a bool; removal by position goes through
                    /// Func_RemoveAt, which returns an element handle instead.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                    internal delegate bool Func_Remove(global::CodeGen.MutableAnyList__Internal thiz, global::CodeGen.KotlinAny__Internal element);

                    /// <summary>
                    /// Takes a collection handle, like ContainsAll and RetainAll, and returns a
                    /// byte-wide bool.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                    internal delegate bool Func_RemoveAll(global::CodeGen.MutableAnyList__Internal thiz, global::CodeGen.KotlinCollectionsCollection__Internal elements);

                    /// <summary>
                    /// Removal by position: the argument is an int index and the result is a
                    /// KotlinAny__Internal handle rather than a bool.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate global::CodeGen.KotlinAny__Internal Func_RemoveAt(global::CodeGen.MutableAnyList__Internal thiz, int index);

                    /// <summary>
                    /// Same signature as Func_RemoveAll and Func_ContainsAll, so a wrong field
                    /// behind the property would still compile and run.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                    internal delegate bool Func_RetainAll(global::CodeGen.MutableAnyList__Internal thiz, global::CodeGen.KotlinCollectionsCollection__Internal elements);

                    /// <summary>
                    /// Takes an index and an element and returns an element handle rather than
                    /// void, unlike the iterator's Func_Set, which returns nothing.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate global::CodeGen.KotlinAny__Internal Func_Set(global::CodeGen.MutableAnyList__Internal thiz, int index, global::CodeGen.KotlinAny__Internal element);

                    /// <summary>
                    /// Takes two int bounds and returns a MutableAnyList__Internal, so the returned
                    /// handle can be driven through this same table.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate global::CodeGen.MutableAnyList__Internal Func_SubList(global::CodeGen.MutableAnyList__Internal thiz, int fromIndex, int toIndex);

                    /// <summary>
                    /// Takes no receiver and returns a raw pointer. In the iterator table below,
                    /// the matching delegate is exposed through the Type property.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate global::System.IntPtr Func_Type();

                    /// <summary>
                    /// Each read of this property converts get_SizePtr into a new delegate via
                    /// Marshal. A zero pointer makes GetDelegateForFunctionPointer throw
                    /// ArgumentNullException, so reading before the table is filled fails here
                    /// rather than at call time.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Get_Size Get_Size
                    {
                        get
                        {
                            // Every read repeats this conversion, so a caller that invokes the
                            // delegate in a loop should read the property once into a local.
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Get_Size>(get_SizePtr);
                        }
                    }

                    /// <summary>
                    /// Converts addPtr. Property order has no effect on layout; only field order in
                    /// a sequential struct sets offsets, so properties can be moved freely but
                    /// fields cannot.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Add Add
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Add>(addPtr);
                        }
                    }

                    /// <summary>
                    /// Converts add_Ptr, the indexed insert. It is declared ahead of AddAll here
                    /// even though its delegate type comes later, which is harmless because
                    /// properties occupy no struct space.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Add_ Add_
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Add_>(add_Ptr);
                        }
                    }

                    /// <summary>
                    /// Converts addAllPtr into the indexed Func_AddAll; call it as AddAll(list,
                    /// index, collection).
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_AddAll AddAll
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_AddAll>(addAllPtr);
                        }
                    }

                    /// <summary>
                    /// Converts addAll_Ptr into the non-indexed Func_AddAll_. The underscore swap
                    /// relative to Add and Add_ makes this pair easy to confuse.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_AddAll_ AddAll_
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_AddAll_>(addAll_Ptr);
                        }
                    }

                    /// <summary>
                    /// Converts asCollectionPtr. The returned handle is the argument type for the
                    /// bulk entries such as AddAll_ and RetainAll.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_AsCollection AsCollection
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_AsCollection>(asCollectionPtr);
                        }
                    }

                    /// <summary>
                    /// Converts asIterablePtr into a delegate returning the iterable handle.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_AsIterable AsIterable
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_AsIterable>(asIterablePtr);
                        }
                    }

                    /// <summary>
                    /// Converts asListPtr into a delegate returning
                    /// KotlinCollectionsList__Internal.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_AsList AsList
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_AsList>(asListPtr);
                        }
                    }

                    /// <summary>
                    /// Converts clearPtr into a void delegate that takes only the receiver.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Clear Clear
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Clear>(clearPtr);
                        }
                    }

                    /// <summary>
                    /// Converts containsPtr; the bool result depends on the U1 marshaling on
                    /// Func_Contains.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Contains Contains
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Contains>(containsPtr);
                        }
                    }

                    /// <summary>
                    /// Converts containsAllPtr, which takes a collection handle rather than a
                    /// single element.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_ContainsAll ContainsAll
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_ContainsAll>(containsAllPtr);
                        }
                    }

                    /// <summary>
                    /// Converts getPtr; the index parameter is a 32-bit int as described on
                    /// Func_Get.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Get Get
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Get>(getPtr);
                        }
                    }

                    /// <summary>
                    /// Converts indexOfPtr. Because IndexOf and LastIndexOf share a signature, this
                    /// property's field name is the only thing keeping them apart.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_IndexOf IndexOf
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_IndexOf>(indexOfPtr);
                        }
                    }

                    /// <summary>
                    /// Converts isEmptyPtr into a receiver-only bool delegate.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_IsEmpty IsEmpty
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_IsEmpty>(isEmptyPtr);
                        }
                    }

                    /// <summary>
                    /// Converts iteratorPtr into a delegate returning the plain iterator handle.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Iterator Iterator
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Iterator>(iteratorPtr);
                        }
                    }

                    /// <summary>
                    /// Converts lastIndexOfPtr, the twin of IndexOf with an identical delegate
                    /// shape.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_LastIndexOf LastIndexOf
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_LastIndexOf>(lastIndexOfPtr);
                        }
                    }

                    /// <summary>
                    /// Converts listIteratorPtr. Its result is a MutableAnyListIterator__Internal,
                    /// to be driven through the iterator table's entries.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_ListIterator ListIterator
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_ListIterator>(listIteratorPtr);
                        }
                    }

                    /// <summary>
                    /// Converts listIterator_Ptr into the form that takes a starting index.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_ListIterator_ ListIterator_
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_ListIterator_>(listIterator_Ptr);
                        }
                    }

                    /// <summary>
                    /// Converts removePtr into the element-based remove; positional removal is
                    /// RemoveAt.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Remove Remove
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Remove>(removePtr);
                        }
                    }

                    /// <summary>
                    /// Converts removeAllPtr into a delegate taking a collection handle and
                    /// returning a byte-wide bool.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_RemoveAll RemoveAll
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_RemoveAll>(removeAllPtr);
                        }
                    }

                    /// <summary>
                    /// Converts removeAtPtr into a delegate that returns an element handle for an
                    /// int index.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_RemoveAt RemoveAt
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_RemoveAt>(removeAtPtr);
                        }
                    }

                    /// <summary>
                    /// Converts retainAllPtr; its signature matches RemoveAll's exactly.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_RetainAll RetainAll
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_RetainAll>(retainAllPtr);
                        }
                    }

                    /// <summary>
                    /// Converts setPtr into the list-level Set, which takes an index and returns an
                    /// element handle.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Set Set
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_Set>(setPtr);
                        }
                    }

                    /// <summary>
                    /// Converts subListPtr. The delegate takes two int bounds and hands back
                    /// another MutableAnyList__Internal handle.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_SubList SubList
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListVTable.Func_SubList>(subListPtr);
                        }
                    }
                }

                /// <summary>
                /// The only table struct here not declared partial, so its ten IntPtr fields are
                /// its whole layout. With IntPtr.Size 8, typePtr sits at offset 0, setPtr at 9 × 8
                /// = 72, and the struct spans 80 bytes; with IntPtr.Size 4, setPtr is at 36 and the
                /// struct spans 40.
                /// </summary>
                internal struct MutableAnyListIteratorVTable
                {
                    /// <summary>
                    /// First field, so it sits at offset 0. The Type property below converts it.
                    /// </summary>
                    private global::System.IntPtr typePtr;
                    /// <summary>
                    /// After typePtr, the fields run in alphabetical order of the member names.
                    /// Inserting a field anywhere shifts every later pointer by IntPtr.Size.
                    /// </summary>
                    private global::System.IntPtr addPtr;
                    /// <summary>
                    /// Offset 2 × IntPtr.Size, for example 16 on a 64-bit process.
                    /// </summary>
                    private global::System.IntPtr hasNextPtr;
                    private global::System.IntPtr hasPreviousPtr;
                    /// <summary>
                    /// Offset 4 × IntPtr.Size, for example 32 on a 64-bit process.
                    /// </summary>
                    private global::System.IntPtr nextPtr;
                    private global::System.IntPtr nextIndexPtr;
                    /// <summary>
                    /// Offset 6 × IntPtr.Size, for example 48 on a 64-bit process.
                    /// </summary>
                    private global::System.IntPtr previousPtr;
                    private global::System.IntPtr previousIndexPtr;
                    /// <summary>
                    /// Offset 8 × IntPtr.Size, for example 64 on a 64-bit process.
                    /// </summary>
                    private global::System.IntPtr removePtr;
                    /// <summary>
                    /// The last field, at offset 9 × IntPtr.Size; it also determines the struct's
                    /// total size of 10 × IntPtr.Size.
                    /// </summary>
                    private global::System.IntPtr setPtr;

                    /// <summary>
                    /// Iterator insert: takes the iterator handle and an element and returns
                    /// nothing, unlike the list-level Func_Add, which returns a bool.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate void Func_Add(global::CodeGen.MutableAnyListIterator__Internal thiz, global::CodeGen.KotlinAny__Internal element);

                    /// <summary>
                    /// Receiver-only bool; the U1 attribute reads the result as one byte.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                    internal delegate bool Func_HasNext(global::CodeGen.MutableAnyListIterator__Internal thiz);

                    /// <summary>
                    /// Same shape as Func_HasNext, so only the field behind each property keeps
                    /// them apart.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                    internal delegate bool Func_HasPrevious(global::CodeGen.MutableAnyListIterator__Internal thiz);

                    /// <summary>
                    /// Returns an element handle, the same KotlinAny__Internal type the list
                    /// table's Get returns.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate global::CodeGen.KotlinAny__Internal Func_Next(global::CodeGen.MutableAnyListIterator__Internal thiz);

                    /// <summary>
                    /// Returns a 32-bit int position and takes only the iterator handle.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate int Func_NextIndex(global::CodeGen.MutableAnyListIterator__Internal thiz);

                    /// <summary>
                    /// Same signature as Func_Next, which makes the pair easy to mix up when
                    /// editing the properties.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate global::CodeGen.KotlinAny__Internal Func_Previous(global::CodeGen.MutableAnyListIterator__Internal thiz);

                    /// <summary>
                    /// Same signature as Func_NextIndex; only the field read by the property
                    /// distinguishes them.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate int Func_PreviousIndex(global::CodeGen.MutableAnyListIterator__Internal thiz);

                    /// <summary>
                    /// Takes only the iterator handle: there is no element argument and no result.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate void Func_Remove(global::CodeGen.MutableAnyListIterator__Internal thiz);

                    /// <summary>
                    /// Takes an element and returns void, unlike the list table's Func_Set, which
                    /// takes an index and returns an element handle.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate void Func_Set(global::CodeGen.MutableAnyListIterator__Internal thiz, global::CodeGen.KotlinAny__Internal element);

                    /// <summary>
                    /// Parameterless and returns a raw pointer, like the list table's Func_Type.
                    /// </summary>
                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                    internal delegate global::System.IntPtr Func_Type();

                    /// <summary>
                    /// Converts typePtr, the field at offset 0. A zero pointer throws from
                    /// GetDelegateForFunctionPointer before any call is made.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_Type Type
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_Type>(typePtr);
                        }
                    }

                    /// <summary>
                    /// Converts addPtr at offset 1 × IntPtr.Size into the void-returning iterator
                    /// insert.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_Add Add
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_Add>(addPtr);
                        }
                    }

                    /// <summary>
                    /// Converts hasNextPtr; call it as HasNext(iterator) with the iterator handle.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_HasNext HasNext
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_HasNext>(hasNextPtr);
                        }
                    }

                    /// <summary>
                    /// Converts hasPreviousPtr, the backward counterpart of HasNext.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_HasPrevious HasPrevious
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_HasPrevious>(hasPreviousPtr);
                        }
                    }

                    /// <summary>
                    /// Converts nextPtr into a delegate returning the element handle.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_Next Next
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_Next>(nextPtr);
                        }
                    }

                    /// <summary>
                    /// Converts nextIndexPtr into a delegate returning an int position.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_NextIndex NextIndex
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_NextIndex>(nextIndexPtr);
                        }
                    }

                    /// <summary>
                    /// Converts previousPtr; its delegate shape matches Next.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_Previous Previous
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_Previous>(previousPtr);
                        }
                    }

                    /// <summary>
                    /// Converts previousIndexPtr; its delegate shape matches NextIndex.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_PreviousIndex PreviousIndex
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_PreviousIndex>(previousIndexPtr);
                        }
                    }

                    /// <summary>
                    /// Converts removePtr into a receiver-only void delegate.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_Remove Remove
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_Remove>(removePtr);
                        }
                    }

                    /// <summary>
                    /// Converts setPtr, the last field, into the void delegate that takes an
                    /// element.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_Set Set
                    {
                        get
                        {
                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.MutableAnyListIteratorVTable.Func_Set>(setPtr);
                        }
                    }
                }

                internal partial struct ComNamespace
                {
                    internal partial struct Benasher44Namespace
                    {
                        /// <summary>
                        /// Embedded by value, so the UuidNamespace struct, including its two inner
                        /// tables, lies inside benasher44 ahead of dordetor. It shares the name
                        /// uuid with the UuidVTable field inside UuidNamespace, but the two fields
                        /// have different types.
                        /// </summary>
                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace uuid;

                        internal partial struct UuidNamespace
                        {
                            /// <summary>
                            /// Within this declaration, the ten pointer fields come first, followed
                            /// by the embedded uuid and uuidHasher tables. Reordering them moves
                            /// those tables' offsets.
                            /// </summary>
                            private global::System.IntPtr get_BytesPtr;
                            private global::System.IntPtr get_UuidPtr;
                            private global::System.IntPtr get_VariantPtr;
                            private global::System.IntPtr get_VersionPtr;
                            /// <summary>
                            /// Converted by the NameBasedUuidOf property; it sits between the four
                            /// get_ fields and the uuid3Of/uuid4/uuid5Of group.
                            /// </summary>
                            private global::System.IntPtr nameBasedUuidOfPtr;
                            private global::System.IntPtr uuid3OfPtr;
                            private global::System.IntPtr uuid4Ptr;
                            private global::System.IntPtr uuid5OfPtr;
                            private global::System.IntPtr uuidFromPtr;
                            /// <summary>
                            /// Last pointer field of the group; the embedded uuid table follows
                            /// immediately after it in this declaration.
                            /// </summary>
                            private global::System.IntPtr uuidOfPtr;

                            /// <summary>
                            /// Embedded table for UUID values, placed directly after the ten
                            /// pointer fields. Its size moves the offset of uuidHasher.
                            /// </summary>
                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.UuidVTable uuid;

                            /// <summary>
                            /// Declared after uuid, so its offset depends on the full size of
                            /// UuidVTable.
                            /// </summary>
                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.UuidHasherVTable uuidHasher;

                            /// <summary>
                            /// Converts get_BytesPtr into Func_Get_Bytes on each read, following
                            /// the same zero-pointer rule as the list properties.
                            /// </summary>
                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_Get_Bytes Get_Bytes
                            {
                                get
                                {
                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_Get_Bytes>(get_BytesPtr);
                                }
                            }

                            /// <summary>
                            /// Converts get_UuidPtr into Func_Get_Uuid.
                            /// </summary>
                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_Get_Uuid Get_Uuid
                            {
                                get
                                {
                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_Get_Uuid>(get_UuidPtr);
                                }
                            }

                            /// <summary>
                            /// Converts get_VariantPtr into Func_Get_Variant.
                            /// </summary>
                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_Get_Variant Get_Variant
                            {
                                get
                                {
                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_Get_Variant>(get_VariantPtr);
                                }
                            }

                            /// <summary>
                            /// Converts get_VersionPtr into Func_Get_Version.
                            /// </summary>
                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_Get_Version Get_Version
                            {
                                get
                                {
                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_Get_Version>(get_VersionPtr);
                                }
                            }

                            /// <summary>
                            /// Converts nameBasedUuidOfPtr into Func_NameBasedUuidOf.
                            /// </summary>
                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_NameBasedUuidOf NameBasedUuidOf
                            {
                                get
                                {
                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_NameBasedUuidOf>(nameBasedUuidOfPtr);
                                }
                            }

                            /// <summary>
                            /// Converts uuid3OfPtr into Func_Uuid3Of.
                            /// </summary>
                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_Uuid3Of Uuid3Of
                            {
                                get
                                {
                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_Uuid3Of>(uuid3OfPtr);
                                }
                            }

                            /// <summary>
                            /// Converts uuid4Ptr into Func_Uuid4.
                            /// </summary>
                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_Uuid4 Uuid4
                            {
                                get
                                {
                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_Uuid4>(uuid4Ptr);
                                }
                            }

                            /// <summary>
                            /// Converts uuid5OfPtr into Func_Uuid5Of.
                            /// </summary>
                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_Uuid5Of Uuid5Of
                            {
                                get
                                {
                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_Uuid5Of>(uuid5OfPtr);
                                }
                            }

                            /// <summary>
                            /// Converts uuidFromPtr into Func_UuidFrom.
                            /// </summary>
                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_UuidFrom UuidFrom
                            {
                                get
                                {
                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_UuidFrom>(uuidFromPtr);
                                }
                            }

                            /// <summary>
                            /// Converts uuidOfPtr into Func_UuidOf, the last of the ten
                            /// pointer-backed properties.
                            /// </summary>
                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_UuidOf UuidOf
                            {
                                get
                                {
                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace.UuidNamespace.Func_UuidOf>(uuidOfPtr);
                                }
                            }

                            internal partial struct UuidVTable
                            {
                                /// <summary>
                                /// Starts with typePtr, matching the iterator table, so within this
                                /// declaration the type entry is at offset 0.
                                /// </summary>
                                private global::System.IntPtr typePtr;
                                /// <summary>
                                /// uuidPtr and uuid_Ptr are two separate slots, each IntPtr.Size
                                /// wide. Merging or swapping them changes which native entry each
                                /// one reads.
                                /// </summary>
                                private global::System.IntPtr uuidPtr;
                                private global::System.IntPtr uuid_Ptr;
                                /// <summary>
                                /// The two bit-half getters come next; they are read in the order
                                /// least then most significant.
                                /// </summary>
                                private global::System.IntPtr get_LeastSignificantBitsPtr;
                                private global::System.IntPtr get_MostSignificantBitsPtr;
                                /// <summary>
                                /// The remaining four entries, compareTo, equals, hashCode and
                                /// toString, follow in alphabetical order.
                                /// </summary>
                                private global::System.IntPtr compareToPtr;
                                private global::System.IntPtr equalsPtr;
                                private global::System.IntPtr hashCodePtr;
                                /// <summary>
                                /// Last field of this declaration; its offset is 8 × IntPtr.Size
                                /// from the start of the struct.
                                /// </summary>
                                private global::System.IntPtr toStringPtr;
                            }
                        }
                    }

                    /// <summary>
                    /// This follows the Benasher44Namespace type in the struct. Its place before
                    /// dordetor is part of the layout the native table expects.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.Benasher44Namespace benasher44;

                    /// <summary>
                    /// This comes after benasher44. Inserting a field between them shifts the whole
                    /// dordetor table.
                    /// </summary>
                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace dordetor;
                }
            }
        }
    }
}
