/*
 * Gives managed callers typed access to two tables of native function pointers: one for an
 * annotation set and one for its companion. Each property reads one pointer field and passes it to
 * Marshal.GetDelegateForFunctionPointer. Calling the resulting delegate jumps straight into that
 * native function, using the calling convention and argument marshaling its delegate type
 * declares. Func_All and the companion delegates take the receiving handle as their first
 * parameter, named thiz. The companion's Empty and From entries need a companion handle, which
 * Instance returns. The delegate types fix the signatures, and nothing here checks that a pointer
 * really has that shape.
 */
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;
    
    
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
                        internal unsafe partial struct Av2foundationNamespace
                        {
                            internal unsafe partial struct AnnotationsNamespace
                            {
                                internal unsafe partial struct AnnotationSetVTable
                                {
                                    /// <summary>
                                    /// Reads checkBodyHitsPtr at the moment of access and wraps it
                                    /// as a Func_CheckBodyHits. The same two steps repeat in every
                                    /// property of both tables. So changing how an entry is called
                                    /// means changing its delegate type, not its getter.
                                    /// </summary>
                                    public Func_CheckBodyHits CheckBodyHits
                                    {
                                        get
                                        {
                                            // GetDelegateForFunctionPointer throws
                                            // ArgumentNullException when the pointer is zero. A
                                            // slot left at zero therefore fails only here, on the
                                            // first read of the property, and not when the table
                                            // is filled in.
                                            return Marshal.GetDelegateForFunctionPointer<Func_CheckBodyHits>(this.checkBodyHitsPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The conversion runs again on every read of the property. A
                                    /// caller that invokes CheckRectContains many times in a loop
                                    /// can read it once into a local and call the local.
                                    /// </summary>
                                    public Func_CheckRectContains CheckRectContains
                                    {
                                        get
                                        {
                                            // Nothing verifies that checkRectContainsPtr points at
                                            // a function whose parameters and return value match
                                            // Func_CheckRectContains. A mismatch is not caught at
                                            // this call. It only shows up later, as wrong values
                                            // or a crash when the delegate is invoked.
                                            return Marshal.GetDelegateForFunctionPointer<Func_CheckRectContains>(this.checkRectContainsPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Func_CheckRectHits and Func_CheckRectContains are distinct
                                    /// delegate types. The compiler refuses to pass one where the
                                    /// other is expected, even if their signatures happen to be
                                    /// identical, so the two entries cannot be confused at the call
                                    /// site.
                                    /// </summary>
                                    public Func_CheckRectHits CheckRectHits
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_CheckRectHits>(this.checkRectHitsPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Contains, ContainsAll and ContainsKey each read a different
                                    /// field. GetDelegateForFunctionPointer accepts any pointer
                                    /// value. Pairing a property with the wrong field would still
                                    /// compile, and would silently call an unrelated native
                                    /// function.
                                    /// </summary>
                                    public Func_Contains Contains
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Contains>(this.containsPtr);
                                        }
                                    }
                                    
                                    public Func_ContainsAll ContainsAll
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ContainsAll>(this.containsAllPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// ContainsKey relates to RemoveKey and RemoveKeys only by
                                    /// name. Each is an independent slot, and none of these getters
                                    /// requires another entry to be read or called first.
                                    /// </summary>
                                    public Func_ContainsKey ContainsKey
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ContainsKey>(this.containsKeyPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Reading Copy copies nothing. It only yields a delegate,
                                    /// which must then be invoked with the arguments Func_Copy
                                    /// declares to reach the function behind copyPtr.
                                    /// </summary>
                                    public Func_Copy Copy
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// A property named Equals would hide the Equals method this
                                    /// struct inherits from System.Object. The prefixed name leaves
                                    /// that inherited method reachable.
                                    /// </summary>
                                    public Func_Equals KotlinEquals
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Filter and Find are plain reads of the struct's fields.
                                    /// Calling them on a copy of the table gives delegates for the
                                    /// same native functions as calling them on the original.
                                    /// </summary>
                                    public Func_Filter Filter
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Filter>(this.filterPtr);
                                        }
                                    }
                                    
                                    public Func_Find Find
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Find>(this.findPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// First and First_ are two separate slots whose delegate types
                                    /// differ only by the trailing underscore. First_ must stay
                                    /// bound to first_Ptr: swapping the two fields still compiles,
                                    /// but calls the other entry.
                                    /// </summary>
                                    public Func_First First
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_First>(this.firstPtr);
                                        }
                                    }
                                    
                                    public Func_First_ First_
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_First_>(this.first_Ptr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// FirstOrNull has its own slot, firstOrNullPtr, apart from
                                    /// First and First_. Whatever the native side returns reaches
                                    /// the caller through Func_FirstOrNull's declared return type.
                                    /// </summary>
                                    public Func_FirstOrNull FirstOrNull
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_FirstOrNull>(this.firstOrNullPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The delegate captures forEachPtr's value at the time of the
                                    /// read. If the table is rewritten later, a delegate taken
                                    /// earlier keeps calling the old function.
                                    /// </summary>
                                    public Func_ForEach ForEach
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ForEach>(this.forEachPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Get and Get_ follow the same pairing as First and First_.
                                    /// Each has its own field, get_Ptr for the underscored one, and
                                    /// its own delegate type.
                                    /// </summary>
                                    public Func_Get Get
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                        }
                                    }
                                    
                                    public Func_Get_ Get_
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_>(this.get_Ptr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// GetBoundingBox and GetBoundingBoxForUids are independent
                                    /// entries. Reading one neither requires nor affects reading
                                    /// the other.
                                    /// </summary>
                                    public Func_GetBoundingBox GetBoundingBox
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GetBoundingBox>(this.getBoundingBoxPtr);
                                        }
                                    }
                                    
                                    public Func_GetBoundingBoxForUids GetBoundingBoxForUids
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GetBoundingBoxForUids>(this.getBoundingBoxForUidsPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Unlike KotlinEquals, the prefix here does not avoid a clash,
                                    /// since the inherited method is GetHashCode. The name just
                                    /// stands as it is, bound to hashCodePtr.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// IndexOf and LastIndexOf read indexOfPtr and lastIndexOfPtr
                                    /// respectively. Each delegate type carries its own parameter
                                    /// and return marshaling.
                                    /// </summary>
                                    public Func_IndexOf IndexOf
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_IndexOf>(this.indexOfPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// IsEmpty returns a delegate, not a bool. The caller must
                                    /// invoke it to get an answer from the native side.
                                    /// </summary>
                                    public Func_IsEmpty IsEmpty
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_IsEmpty>(this.isEmptyPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Iterator, ListIterator and ListIterator_ are three separate
                                    /// slots. The last two are told apart only by the underscore,
                                    /// both in the property name and in the delegate type.
                                    /// </summary>
                                    public Func_Iterator Iterator
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Iterator>(this.iteratorPtr);
                                        }
                                    }
                                    
                                    public Func_Last Last
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Last>(this.lastPtr);
                                        }
                                    }
                                    
                                    public Func_LastIndexOf LastIndexOf
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_LastIndexOf>(this.lastIndexOfPtr);
                                        }
                                    }
                                    
                                    public Func_ListIterator ListIterator
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ListIterator>(this.listIteratorPtr);
                                        }
                                    }
                                    
                                    public Func_ListIterator_ ListIterator_
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ListIterator_>(this.listIterator_Ptr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// MapAnnotationSet is bound to mapAnnotationSetPtr. A zero
                                    /// value there surfaces as ArgumentNullException on this read.
                                    /// </summary>
                                    public Func_MapAnnotationSet MapAnnotationSet
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_MapAnnotationSet>(this.mapAnnotationSetPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Move, RemoveKey and RemoveKeys return delegates for the
                                    /// native functions. Any change they make happens only when the
                                    /// caller invokes the delegate, never when the property is
                                    /// read.
                                    /// </summary>
                                    public Func_Move Move
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Move>(this.movePtr);
                                        }
                                    }
                                    
                                    public Func_RemoveKey RemoveKey
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_RemoveKey>(this.removeKeyPtr);
                                        }
                                    }
                                    
                                    public Func_RemoveKeys RemoveKeys
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_RemoveKeys>(this.removeKeysPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// SubList and Subset read subListPtr and subsetPtr. Their
                                    /// names differ by a single letter case, so adding or renaming
                                    /// one needs care to keep each bound to its own field.
                                    /// </summary>
                                    public Func_SubList SubList
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_SubList>(this.subListPtr);
                                        }
                                    }
                                    
                                    public Func_Subset Subset
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Subset>(this.subsetPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// A property named ToString would hide the ToString method
                                    /// inherited from System.Object. The prefixed name keeps that
                                    /// method reachable, for example in string formatting.
                                    /// </summary>
                                    public Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Uids reads uidsPtr on every access, like every other getter
                                    /// here. No delegate is cached inside the struct.
                                    /// </summary>
                                    public Func_Uids Uids
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Uids>(this.uidsPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// UnorderedArray, UnorderedCollection and UnorderedList are
                                    /// three separate entries. Each has its own field and delegate
                                    /// type.
                                    /// </summary>
                                    public Func_UnorderedArray UnorderedArray
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UnorderedArray>(this.unorderedArrayPtr);
                                        }
                                    }
                                    
                                    public Func_UnorderedCollection UnorderedCollection
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UnorderedCollection>(this.unorderedCollectionPtr);
                                        }
                                    }
                                    
                                    public Func_UnorderedList UnorderedList
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UnorderedList>(this.unorderedListPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// UpdateCalibrationContext is bound to
                                    /// updateCalibrationContextPtr. The call's arguments and result
                                    /// are whatever Func_UpdateCalibrationContext declares.
                                    /// </summary>
                                    public Func_UpdateCalibrationContext UpdateCalibrationContext
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateCalibrationContext>(this.updateCalibrationContextPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Upsert and Upsert_ are a two-slot pair. Upsert_ must keep
                                    /// reading upsert_Ptr, since swapping the fields compiles and
                                    /// calls the other function.
                                    /// </summary>
                                    public Func_Upsert Upsert
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Upsert>(this.upsertPtr);
                                        }
                                    }
                                    
                                    public Func_Upsert_ Upsert_
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Upsert_>(this.upsert_Ptr);
                                        }
                                    }
                                    
                                    internal unsafe partial struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// C# structs use sequential layout by default, so field
                                        /// order fixes each pointer's offset. In a 64-bit process,
                                        /// where nint is 8 bytes, typePtr sits at 0, instancePtr at
                                        /// 8, emptyPtr at 16, fromPtr at 24, from_Ptr at 32 and
                                        /// from__Ptr at 40, for 48 bytes in all. Reordering these
                                        /// fields shifts every later slot.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint instancePtr;
                                        private nint emptyPtr;
                                        private nint fromPtr;
                                        private nint from_Ptr;
                                        private nint from__Ptr;
                                        
                                        /// <summary>
                                        /// Type wraps typePtr. Its delegate takes no arguments, so
                                        /// it can be called without first obtaining a companion
                                        /// handle.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Instance is the entry to call first. The handle its
                                        /// delegate returns is the thiz argument that Empty, From,
                                        /// From_ and From__ all require.
                                        /// </summary>
                                        public Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Empty, From, From_ and From__ each read their own field.
                                        /// A zero in any one of them fails only when that property
                                        /// is read.
                                        /// </summary>
                                        public Func_Empty Empty
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Empty>(this.emptyPtr);
                                            }
                                        }
                                        
                                        public Func_From From
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_From>(this.fromPtr);
                                            }
                                        }
                                        
                                        public Func_From_ From_
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_From_>(this.from_Ptr);
                                            }
                                        }
                                        
                                        public Func_From__ From__
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_From__>(this.from__Ptr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Cdecl makes the caller remove the arguments from the
                                        /// stack after the call. On 32-bit x86 a mismatch with the
                                        /// native function's convention unbalances the stack. On
                                        /// x64 and ARM64 there is a single convention, so the
                                        /// attribute changes nothing there.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationAnnotationsAnnotationSet__Internal Func_Empty(Av2foundationAnnotationsAnnotationSetCompanion__Internal thiz);
                                        
                                        /// <summary>
                                        /// The companion and annotation handles are passed by value
                                        /// as __Internal structs. Their layout must match what the
                                        /// native function expects, or the callee reads shifted
                                        /// values.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationAnnotationsAnnotationSet__Internal Func_From(Av2foundationAnnotationsAnnotationSetCompanion__Internal thiz, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);
                                        
                                        /// <summary>
                                        /// Empty, From, From_ and From__ all return the same set
                                        /// handle type. The caller gets the same kind of value
                                        /// whichever factory was used; only the source argument
                                        /// differs, here an array handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationAnnotationsAnnotationSet__Internal Func_From_(Av2foundationAnnotationsAnnotationSetCompanion__Internal thiz, KotlinArray__Internal array);
                                        
                                        /// <summary>
                                        /// From__ takes a generic collection handle, whereas From
                                        /// takes a single annotation and From_ an array. Each maps
                                        /// to its own pointer slot.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationAnnotationsAnnotationSet__Internal Func_From__(Av2foundationAnnotationsAnnotationSetCompanion__Internal thiz, KotlinCollectionsCollection__Internal collection);
                                        
                                        /// <summary>
                                        /// This is the only companion delegate that returns a
                                        /// companion handle. It is therefore the way to get the
                                        /// thiz the other factory delegates need.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationAnnotationsAnnotationSetCompanion__Internal Func_Instance();
                                        
                                        /// <summary>
                                        /// Returns a raw System.IntPtr rather than a typed handle.
                                        /// Nothing here wraps or interprets that value, so its
                                        /// meaning and lifetime are up to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                    }
                                    
                                    /// <summary>
                                    ///Returns `true` if all elements match the given *predicate*.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                                    internal unsafe delegate bool Func_All(Av2foundationAnnotationsAnnotationSet__Internal thiz, KotlinFunction1__Internal predicate);
                                    
                                    /// <summary>
                                    ///Associates all IXNORENAnnotations in a collection into a new AnnotationSet.
                                    /// </summary>
                                    /// <param name="annotations">
                                    ///The base collection.
                                    /// </param>
                                    /// <param name="order">
                                    ///An optional, ordered subset of annotationsUids. Useful when duplicate annotation uids appear in the base
                                    ///collection. Otherwise, if null, the resulting AnnotationSet will
                                    ///order sequentially by the annotationUid of the given base collection.
                                    /// </param>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsAnnotationSet__Internal Func_AnnotationSet(KotlinCollectionsMap__Internal annotations, KotlinCollectionsList__Internal order);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
