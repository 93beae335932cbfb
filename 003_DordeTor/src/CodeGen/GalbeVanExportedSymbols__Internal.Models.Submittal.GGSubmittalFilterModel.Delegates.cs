/*
 * Declares the native call signatures for a submittal filter model's function table and exposes
 * each stored function pointer as a callable delegate. Each property builds its delegate with
 * Marshal.GetDelegateForFunctionPointer on every read, so each delegate type has to match the
 * native function's parameter order, types, return type and calling convention exactly. Every
 * signature here takes the model handle as thiz except the constructor-style delegate and the
 * parameterless type query. Booleans cross the boundary as single bytes, and text comes back as a
 * raw pointer rather than a managed string.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace CodeGen {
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
                                internal partial struct SubmittalNamespace
                                {
                                    internal partial struct GGSubmittalFilterModelVTable
                                    {
                                        /// <summary>
                                        /// The property keeps no delegate of its own: each read
                                        /// calls GetDelegateForFunctionPointer on the current
                                        /// pointer, so a caller invoking it many times can hold the
                                        /// returned delegate in a local instead. The result is an
                                        /// opaque list handle, not a managed collection.
                                        /// </summary>
                                        public Func_Get_Priorities Get_Priorities => Marshal.GetDelegateForFunctionPointer<Func_Get_Priorities>(get_PrioritiesPtr);
                                        public Func_Get_ResponseIds Get_ResponseIds => Marshal.GetDelegateForFunctionPointer<Func_Get_ResponseIds>(get_ResponseIdsPtr);
                                        public Func_Get_ReviewerIds Get_ReviewerIds => Marshal.GetDelegateForFunctionPointer<Func_Get_ReviewerIds>(get_ReviewerIdsPtr);
                                        /// <summary>
                                        /// Unlike the list getters, this returns a sort model
                                        /// handle, the same type Copy and the constructor take as
                                        /// their last argument.
                                        /// </summary>
                                        public Func_Get_Sort Get_Sort => Marshal.GetDelegateForFunctionPointer<Func_Get_Sort>(get_SortPtr);
                                        public Func_Get_SpecIdentifiers Get_SpecIdentifiers => Marshal.GetDelegateForFunctionPointer<Func_Get_SpecIdentifiers>(get_SpecIdentifiersPtr);
                                        /// <summary>
                                        /// Returns a status filter model handle, matching the
                                        /// second value passed to Copy and the constructor.
                                        /// </summary>
                                        public Func_Get_StatusFilter Get_StatusFilter => Marshal.GetDelegateForFunctionPointer<Func_Get_StatusFilter>(get_StatusFilterPtr);
                                        public Func_Get_SubcontractorIds Get_SubcontractorIds => Marshal.GetDelegateForFunctionPointer<Func_Get_SubcontractorIds>
                                        (get_SubcontractorIdsPtr);
                                        public Func_Get_TypeUids Get_TypeUids => Marshal.GetDelegateForFunctionPointer<Func_Get_TypeUids>(get_TypeUidsPtr);
                                        /// <summary>
                                        /// Copy builds a new model from thiz plus a full set of
                                        /// field values, so a caller changing one field still has
                                        /// to pass all fourteen values.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// The Kotlin prefix keeps these properties apart from the
                                        /// Equals and ToString members every struct inherits from
                                        /// object, which same-named properties would hide.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Arguments are matched by position, not name, so the
                                        /// order here (specIdentifiers first, sort last) must
                                        /// follow the native function; swapping two list parameters
                                        /// of the same handle type would still compile but pass the
                                        /// wrong lists. Cdecl means the caller clears the arguments
                                        /// from the stack.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalFilterModel__Internal Func_Copy(ModelsSubmittalGGSubmittalFilterModel__Internal
                                        thiz, KotlinCollectionsList__Internal specIdentifiers, ModelsSubmittalGGSubmittalStatusFilterModel__Internal
                                        statusFilter, KotlinCollectionsList__Internal assignedToIds, DatetimeRelativeDate__Internal dueDateFrom,
                                        DatetimeRelativeDate__Internal dueDateTo, KotlinCollectionsList__Internal responseIds, KotlinCollectionsList__Internal
                                        priorities, KotlinCollectionsList__Internal packageUids, KotlinCollectionsList__Internal typeUids, KotlinCollectionsList__Internal
                                        managerIds, KotlinCollectionsList__Internal reviewerIds, KotlinCollectionsList__Internal subcontractorIds,
                                        [MarshalAs(UnmanagedType.U1)] bool filterOutVoided, ModelsSubmittalGGSortModel__Internal sort);

                                        /// <summary>
                                        /// U1 makes the marshaller read a one-byte result; without
                                        /// it a bool return is read as a four-byte value. The other
                                        /// argument is a generic any handle, so a model can be
                                        /// compared against an object of any type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalGGSubmittalFilterModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Takes the same fourteen values as Copy in the same order
                                        /// but no thiz, so it creates a model from scratch rather
                                        /// than from an existing one.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalFilterModel__Internal Func_GGSubmittalFilterModel(KotlinCollectionsList__Internal
                                        specIdentifiers, ModelsSubmittalGGSubmittalStatusFilterModel__Internal statusFilter, KotlinCollectionsList__Internal
                                        assignedToIds, DatetimeRelativeDate__Internal dueDateFrom, DatetimeRelativeDate__Internal dueDateTo,
                                        KotlinCollectionsList__Internal responseIds, KotlinCollectionsList__Internal priorities,
                                        KotlinCollectionsList__Internal packageUids, KotlinCollectionsList__Internal typeUids, KotlinCollectionsList__Internal
                                        managerIds, KotlinCollectionsList__Internal reviewerIds, KotlinCollectionsList__Internal subcontractorIds,
                                        [MarshalAs(UnmanagedType.U1)] bool filterOutVoided, ModelsSubmittalGGSortModel__Internal sort);

                                        /// <summary>
                                        /// Like the other list getters, this hands back the list as
                                        /// an opaque handle that needs the list's own functions to
                                        /// read.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_AssignedToIds(ModelsSubmittalGGSubmittalFilterModel__Internal
                                        thiz);

                                        /// <summary>
                                        /// The due-date range is two relative date handles, passed
                                        /// to Copy and the constructor as the fourth and fifth
                                        /// values.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeRelativeDate__Internal Func_Get_DueDateFrom(ModelsSubmittalGGSubmittalFilterModel__Internal
                                        thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeRelativeDate__Internal Func_Get_DueDateTo(ModelsSubmittalGGSubmittalFilterModel__Internal
                                        thiz);

                                        /// <summary>
                                        /// The one-byte return mirrors how filterOutVoided is
                                        /// passed into Copy and the constructor with the same U1
                                        /// marshalling.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_FilterOutVoided(ModelsSubmittalGGSubmittalFilterModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_ManagerIds(ModelsSubmittalGGSubmittalFilterModel__Internal
                                        thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_PackageUids(ModelsSubmittalGGSubmittalFilterModel__Internal
                                        thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Priorities(ModelsSubmittalGGSubmittalFilterModel__Internal
                                        thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_ResponseIds(ModelsSubmittalGGSubmittalFilterModel__Internal
                                        thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_ReviewerIds(ModelsSubmittalGGSubmittalFilterModel__Internal
                                        thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSortModel__Internal Func_Get_Sort(ModelsSubmittalGGSubmittalFilterModel__Internal
                                        thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_SpecIdentifiers(ModelsSubmittalGGSubmittalFilterModel__Internal
                                        thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalStatusFilterModel__Internal Func_Get_StatusFilter(ModelsSubmittalGGSubmittalFilterModel__Internal
                                        thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_SubcontractorIds(ModelsSubmittalGGSubmittalFilterModel__Internal
                                        thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_TypeUids(ModelsSubmittalGGSubmittalFilterModel__Internal
                                        thiz);

                                        /// <summary>
                                        /// A plain int crosses the boundary unchanged, so no
                                        /// marshalling attribute is needed.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalGGSubmittalFilterModel__Internal thiz);

                                        /// <summary>
                                        /// The text is returned as a native pointer, not a string,
                                        /// so the marshaller does no conversion and the caller must
                                        /// turn it into managed text.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsSubmittalGGSubmittalFilterModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no model handle: it asks for the type itself
                                        /// rather than for anything about an instance.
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
