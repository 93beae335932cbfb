/*
 * Describes native function tables for several issue-related Kotlin model types and turns their
 * raw entries into callable .NET delegates. Each table struct holds one IntPtr per native
 * function, in a fixed sequential order, so a table read from native memory maps each pointer to
 * its slot by position. A property reads one slot and wraps it with
 * Marshal.GetDelegateForFunctionPointer as a Cdecl delegate. Instance functions take the object
 * handle as their first `thiz` argument, while the factory functions (Title, Watchers,
 * IssueAnnotationTransformer and others) and Type take no handle. The nested structs repeat the
 * Kotlin package path, so each table sits under its own name.
 */
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;

    internal partial struct GalbeVanExportedSymbols__Internal {
        // struct KotlinNamespace
        internal partial struct KotlinNamespace {
            // struct RootNamespace
            internal partial struct RootNamespace {
                // struct ComNamespace
                internal partial struct ComNamespace {
                    // struct DordetorNamespace
                    internal partial struct DordetorNamespace {
                        // struct GalbevanNamespace
                        internal partial struct GalbevanNamespace {
                            // struct ModelsNamespace
                            internal partial struct ModelsNamespace {
                                // struct IssuesNamespace
                                internal partial struct IssuesNamespace {
                                    // struct GGIssueUpdateModelVTable
                                    internal partial struct GGIssueUpdateModelVTable {
                                        // struct TitleVTable
                                        internal partial struct TitleVTable {
                                            /// <summary>
                                            /// Each read converts the stored pointer into a new
                                            /// delegate call. If the slot holds IntPtr.Zero,
                                            /// GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException rather than returning a
                                            /// delegate that would fail later.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Title Title => Marshal.GetDelegateForFunctionPointer<Func_Title>(titlePtr);
                                            public Func_Get_Title Get_Title => Marshal.GetDelegateForFunctionPointer<Func_Get_Title>(get_TitlePtr);
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            /// <summary>
                                            /// The Kotlin prefix keeps these properties from hiding
                                            /// the Equals, GetHashCode and ToString members that
                                            /// every struct inherits from object. Because of this,
                                            /// `table.Equals(x)` still compares the table struct
                                            /// itself and does not call the native function.
                                            /// </summary>
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            
                                            /// <summary>
                                            /// Builds a new Title value from `thiz`, with the given
                                            /// uid and title put in place of the old ones. The
                                            /// title string is passed to native code as
                                            /// null-terminated UTF-8. For example, "é" is sent as
                                            /// two bytes followed by a zero byte.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelTitle__Internal Func_Copy(ModelsIssuesGGIssueUpdateModelTitle__Internal thiz, GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string title);
                                            
                                            /// <summary>
                                            /// U1 reads the native boolean as one byte. The default
                                            /// bool marshalling would read four bytes as a Win32
                                            /// BOOL, and a one-byte result could then be read
                                            /// wrongly. `other` is typed as any Kotlin object, so
                                            /// it can be a value that is not a Title at all.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsIssuesGGIssueUpdateModelTitle__Internal thiz, KotlinAny__Internal other);
                                            
                                            /// <summary>
                                            /// Returns a raw pointer rather than a string, so the
                                            /// marshaller neither converts nor frees the native
                                            /// text. The caller must read the pointer itself, for
                                            /// example with Marshal.PtrToStringUTF8.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Title(ModelsIssuesGGIssueUpdateModelTitle__Internal thiz);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate GGIssueUid__Internal Func_Get_Uid(ModelsIssuesGGIssueUpdateModelTitle__Internal thiz);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Int32 Func_HashCode(ModelsIssuesGGIssueUpdateModelTitle__Internal thiz);
                                            
                                            /// <summary>
                                            /// Factory function: it takes no `thiz` and creates a
                                            /// new Title value from a uid and a UTF-8 title.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelTitle__Internal Func_Title(GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string title);
                                            
                                            /// <summary>
                                            /// Like Get_Title, the text comes back as an
                                            /// unconverted pointer that the caller must read.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsIssuesGGIssueUpdateModelTitle__Internal thiz);
                                            
                                            /// <summary>
                                            /// Takes no arguments, so it describes the Kotlin type
                                            /// itself rather than any one instance.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        
                                        // struct WatchersVTable
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct WatchersVTable {
                                            /// <summary>
                                            /// Sequential layout makes the field order the binary
                                            /// contract. Ten pointer slots are read in this order,
                                            /// so moving, adding or removing a field shifts every
                                            /// later slot onto the wrong native function.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr watchersPtr;
                                            private IntPtr get_UidPtr;
                                            private IntPtr get_WatchersPtr;
                                            /// <summary>
                                            /// The two component slots have no delegate property.
                                            /// They still take up space, which keeps copyPtr and
                                            /// the fields after it at the offsets the native table
                                            /// uses.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            private IntPtr copyPtr;
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;
                                            
                                            /// <summary>
                                            /// Inside this struct the names Func_Type, Func_Get_Uid
                                            /// and the others refer to the nested delegates below,
                                            /// not to those of the enclosing
                                            /// GGIssueUpdateModelVTable. Get_Uid here therefore
                                            /// takes a Watchers handle.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Watchers Watchers => Marshal.GetDelegateForFunctionPointer<Func_Watchers>(watchersPtr);
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            public Func_Get_Watchers Get_Watchers => Marshal.GetDelegateForFunctionPointer<Func_Get_Watchers>(get_WatchersPtr);
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            
                                            /// <summary>
                                            /// Builds a new Watchers value from `thiz` with the
                                            /// given uid and watcher list. The list is passed as a
                                            /// Kotlin collection handle, not as a .NET collection.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelWatchers__Internal Func_Copy(ModelsIssuesGGIssueUpdateModelWatchers__Internal thiz, GGIssueUid__Internal uid, KotlinCollectionsList__Internal watchers);
                                            
                                            /// <summary>
                                            /// Returns a one-byte boolean for the same reason as
                                            /// Title's Func_Equals, and also accepts any Kotlin
                                            /// object as `other`.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsIssuesGGIssueUpdateModelWatchers__Internal thiz, KotlinAny__Internal other);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate GGIssueUid__Internal Func_Get_Uid(ModelsIssuesGGIssueUpdateModelWatchers__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the watcher list as a Kotlin list handle.
                                            /// Reading its elements needs that list's own native
                                            /// functions.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Get_Watchers(ModelsIssuesGGIssueUpdateModelWatchers__Internal thiz);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Int32 Func_HashCode(ModelsIssuesGGIssueUpdateModelWatchers__Internal thiz);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsIssuesGGIssueUpdateModelWatchers__Internal thiz);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                            
                                            /// <summary>
                                            /// Factory function that takes no `thiz` and creates a
                                            /// Watchers value from a uid and a Kotlin list.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueUpdateModelWatchers__Internal Func_Watchers(GGIssueUid__Internal uid, KotlinCollectionsList__Internal watchers);
                                        }
                                        
                                        /// <summary>
                                        /// Function types for the base update model. Its factory
                                        /// takes only a uid, while Title and Watchers each add one
                                        /// field to it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesGGIssueUpdateModel__Internal Func_GGIssueUpdateModel(GGIssueUid__Internal uid);
                                        
                                        /// <summary>
                                        /// Takes the base-model handle, whereas the nested Get_Uid
                                        /// delegates take the Title or Watchers handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGIssueUid__Internal Func_Get_Uid(ModelsIssuesGGIssueUpdateModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    
                                    // struct IssueAnnotationTransformerVTable
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct IssueAnnotationTransformerVTable {
                                        /// <summary>
                                        /// Five pointer slots, read by position under sequential
                                        /// layout, so their order must stay as it is.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr issueAnnotationTransformerPtr;
                                        private IntPtr canPerformPtr;
                                        private IntPtr transformPtr;
                                        /// <summary>
                                        /// The trailing underscore separates this slot from
                                        /// transformPtr. The two functions share a name but have
                                        /// different parameter lists, and each delegate type and
                                        /// field needs its own name.
                                        /// </summary>
                                        private IntPtr transform_Ptr;
                                        
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_IssueAnnotationTransformer IssueAnnotationTransformer => Marshal.GetDelegateForFunctionPointer<Func_IssueAnnotationTransformer>(issueAnnotationTransformerPtr);
                                        /// <summary>
                                        /// Checks whether the given annotation action may be
                                        /// applied to the annotation. The result comes back as a
                                        /// one-byte boolean.
                                        /// </summary>
                                        public Func_CanPerform CanPerform => Marshal.GetDelegateForFunctionPointer<Func_CanPerform>(canPerformPtr);
                                        public Func_Transform Transform => Marshal.GetDelegateForFunctionPointer<Func_Transform>(transformPtr);
                                        public Func_Transform_ Transform_ => Marshal.GetDelegateForFunctionPointer<Func_Transform_>(transform_Ptr);
                                        
                                        /// <summary>
                                        /// U1 makes the marshaller read one byte for the boolean
                                        /// result instead of a four-byte Win32 BOOL.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_CanPerform(ModelsIssuesIssueAnnotationTransformer__Internal thiz, ModelsAnnotationPermissionsAnnotationAction__Internal action, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);
                                        
                                        /// <summary>
                                        /// Factory function that builds a transformer from an issue
                                        /// repository and an issue type repository, both passed as
                                        /// native handles.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesIssueAnnotationTransformer__Internal Func_IssueAnnotationTransformer(RepositoriesIssuesGGIssueRepository__Internal issuesRepository, RepositoriesIssuesGGIssueTypeRepository__Internal issueTypesRepository);
                                        
                                        /// <summary>
                                        /// Takes an annotation and returns an annotation handle.
                                        /// Func_Transform_ below does the same but also passes a
                                        /// feature-bound transformation context.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Transform(ModelsIssuesIssueAnnotationTransformer__Internal thiz, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);
                                        
                                        /// <summary>
                                        /// Same as Func_Transform with one extra context argument.
                                        /// The two use different function pointers, so calling one
                                        /// does not reach the other.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Transform_(ModelsIssuesIssueAnnotationTransformer__Internal thiz, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation, ModelsAnnotationFeatureBoundTransformationContext__Internal context);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    
                                    // struct IssuesAnnotationFilterVTable
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct IssuesAnnotationFilterVTable {
                                        /// <summary>
                                        /// Sixteen pointer slots: the type and factory slots, five
                                        /// getters, five component slots, and then copy, equals,
                                        /// hashCode and toString. Under sequential layout a change
                                        /// to this order breaks every slot after it.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr issuesAnnotationFilterPtr;
                                        private IntPtr get_AssignedToUidListPtr;
                                        private IntPtr get_CategoryUidListPtr;
                                        private IntPtr get_DueDateFilterPtr;
                                        private IntPtr get_StatusListPtr;
                                        private IntPtr get_TypeUidListPtr;
                                        /// <summary>
                                        /// Five component slots with no delegate property. They
                                        /// take up space so that copyPtr and the slots after it
                                        /// keep their native offsets.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        
                                        /// <summary>
                                        /// Every property below wraps its slot into a delegate at
                                        /// each read, and throws ArgumentNullException if that slot
                                        /// is IntPtr.Zero.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_IssuesAnnotationFilter IssuesAnnotationFilter => Marshal.GetDelegateForFunctionPointer<Func_IssuesAnnotationFilter>(issuesAnnotationFilterPtr);
                                        /// <summary>
                                        /// The five getters return the filter's assignee, category,
                                        /// due-date, status and type-uid criteria. Each one is read
                                        /// through its own function pointer.
                                        /// </summary>
                                        public Func_Get_AssignedToUidList Get_AssignedToUidList => Marshal.GetDelegateForFunctionPointer<Func_Get_AssignedToUidList>(get_AssignedToUidListPtr);
                                        public Func_Get_CategoryUidList Get_CategoryUidList => Marshal.GetDelegateForFunctionPointer<Func_Get_CategoryUidList>(get_CategoryUidListPtr);
                                        public Func_Get_DueDateFilter Get_DueDateFilter => Marshal.GetDelegateForFunctionPointer<Func_Get_DueDateFilter>(get_DueDateFilterPtr);
                                        public Func_Get_StatusList Get_StatusList => Marshal.GetDelegateForFunctionPointer<Func_Get_StatusList>(get_StatusListPtr);
                                        public Func_Get_TypeUidList Get_TypeUidList => Marshal.GetDelegateForFunctionPointer<Func_Get_TypeUidList>(get_TypeUidListPtr);
                                        /// <summary>
                                        /// Copy, equality, hash and text form are reached through
                                        /// the last four slots, with the same Kotlin prefix used in
                                        /// the other tables so that object's own members stay
                                        /// unhidden.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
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
