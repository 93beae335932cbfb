/*
 * Lays out the function table for a submittal item-details model as a row of native function
 * pointers, and wraps the leading entries in properties that turn a pointer into a callable
 * delegate. A C# struct defaults to sequential layout, so each IntPtr field's place in the
 * declaration order sets its offset, and that position rather than its name decides which native
 * function it holds. The table runs from the type query and constructor through the getters and
 * numbered component entries to copy, equals, hashCode and toString.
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
                                    internal partial struct GGSubmittalItemDetailsModelVTable
                                    {
                                        /// <summary>
                                        /// The first slot is the type query; calling Type needs no
                                        /// model instance.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Constructor slot, placed second; every later field's
                                        /// offset depends on this one staying here.
                                        /// </summary>
                                        private IntPtr gGSubmittalItemDetailsModelPtr;
                                        /// <summary>
                                        /// As with every wrapper here, each read builds a new
                                        /// delegate from the pointer, so a repeated caller can keep
                                        /// the delegate in a local.
                                        /// </summary>
                                        public Func_GGSubmittalItemDetailsModel GGSubmittalItemDetailsModel => Marshal.GetDelegateForFunctionPointer<
                                        Func_GGSubmittalItemDetailsModel>(gGSubmittalItemDetailsModelPtr);
                                        /// <summary>
                                        /// The getter slots follow ordinal name order
                                        /// (CoReviewersList sorts before ConsultantsList because an
                                        /// uppercase R orders before a lowercase n), so a new
                                        /// getter has to go where the native table puts it, not
                                        /// where it reads best.
                                        /// </summary>
                                        private IntPtr get_AssignedToPtr;
                                        public Func_Get_AssignedTo Get_AssignedTo => Marshal.GetDelegateForFunctionPointer<Func_Get_AssignedTo>(get_AssignedToPtr);
                                        private IntPtr get_CcListPtr;
                                        public Func_Get_CcList Get_CcList => Marshal.GetDelegateForFunctionPointer<Func_Get_CcList>(get_CcListPtr);
                                        private IntPtr get_CoReviewersListPtr;
                                        public Func_Get_CoReviewersList Get_CoReviewersList => Marshal.GetDelegateForFunctionPointer<Func_Get_CoReviewersList>
                                        (get_CoReviewersListPtr);
                                        private IntPtr get_ConsultantsListPtr;
                                        public Func_Get_ConsultantsList Get_ConsultantsList => Marshal.GetDelegateForFunctionPointer<Func_Get_ConsultantsList>
                                        (get_ConsultantsListPtr);
                                        private IntPtr get_DescriptionPtr;
                                        public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                                        /// <summary>
                                        /// The due date gets its own slot; the responded-at slot
                                        /// further down is a separate entry.
                                        /// </summary>
                                        private IntPtr get_DueDatePtr;
                                        public Func_Get_DueDate Get_DueDate => Marshal.GetDelegateForFunctionPointer<Func_Get_DueDate>(get_DueDatePtr);
                                        private IntPtr get_IdentifierPtr;
                                        public Func_Get_Identifier Get_Identifier => Marshal.GetDelegateForFunctionPointer<Func_Get_Identifier>(get_IdentifierPtr);
                                        private IntPtr get_ManagerPtr;
                                        public Func_Get_Manager Get_Manager => Marshal.GetDelegateForFunctionPointer<Func_Get_Manager>(get_ManagerPtr);
                                        private IntPtr get_PackageIdentifierPtr;
                                        public Func_Get_PackageIdentifier Get_PackageIdentifier => Marshal.GetDelegateForFunctionPointer<Func_Get_PackageIdentifier>
                                        (get_PackageIdentifierPtr);
                                        private IntPtr get_PackageSpecIdentifierPtr;
                                        public Func_Get_PackageSpecIdentifier Get_PackageSpecIdentifier => Marshal.GetDelegateForFunctionPointer<
                                        Func_Get_PackageSpecIdentifier>(get_PackageSpecIdentifierPtr);
                                        private IntPtr get_PackageTitlePtr;
                                        public Func_Get_PackageTitle Get_PackageTitle => Marshal.GetDelegateForFunctionPointer<Func_Get_PackageTitle>(get_PackageTitlePtr);
                                        private IntPtr get_PriorityPtr;
                                        public Func_Get_Priority Get_Priority => Marshal.GetDelegateForFunctionPointer<Func_Get_Priority>(get_PriorityPtr);
                                        /// <summary>
                                        /// RespondedAt and RespondedBy sit next to each other
                                        /// because of name order, not because of any link between
                                        /// them.
                                        /// </summary>
                                        private IntPtr get_RespondedAtPtr;
                                        public Func_Get_RespondedAt Get_RespondedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_RespondedAt>(get_RespondedAtPtr);
                                        private IntPtr get_RespondedByPtr;
                                        public Func_Get_RespondedBy Get_RespondedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_RespondedBy>(get_RespondedByPtr);
                                        private IntPtr get_ResponseCommentPtr;
                                        public Func_Get_ResponseComment Get_ResponseComment => Marshal.GetDelegateForFunctionPointer<Func_Get_ResponseComment>
                                        (get_ResponseCommentPtr);
                                        private IntPtr get_ResponseIdPtr;
                                        public Func_Get_ResponseId Get_ResponseId => Marshal.GetDelegateForFunctionPointer<Func_Get_ResponseId>(get_ResponseIdPtr);
                                        /// <summary>
                                        /// From here on the slots are stored only as raw pointers
                                        /// in this file; calling one needs
                                        /// GetDelegateForFunctionPointer with a delegate type that
                                        /// matches its native signature, as the properties above
                                        /// do.
                                        /// </summary>
                                        private IntPtr get_ReviewerPtr;
                                        private IntPtr get_RevisionPtr;
                                        private IntPtr get_SpecIdentifierPtr;
                                        private IntPtr get_SpecUidPtr;
                                        private IntPtr get_StateIdPtr;
                                        private IntPtr get_StatusIdPtr;
                                        private IntPtr get_SubcontractorPtr;
                                        private IntPtr get_TitlePtr;
                                        private IntPtr get_TypeUidPtr;
                                        private IntPtr get_UidPtr;
                                        private IntPtr get_WatchersPtr;
                                        /// <summary>
                                        /// The 27 component slots are ordered as text, so
                                        /// component10 through component19 come between component1
                                        /// and component2. Sorting them by number would move most
                                        /// of them to other offsets and make each read return the
                                        /// wrong function.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component10;
                                        private IntPtr component11;
                                        private IntPtr component12;
                                        private IntPtr component13;
                                        private IntPtr component14;
                                        private IntPtr component15;
                                        private IntPtr component16;
                                        private IntPtr component17;
                                        private IntPtr component18;
                                        private IntPtr component19;
                                        private IntPtr component2;
                                        private IntPtr component20;
                                        private IntPtr component21;
                                        private IntPtr component22;
                                        private IntPtr component23;
                                        private IntPtr component24;
                                        private IntPtr component25;
                                        private IntPtr component26;
                                        private IntPtr component27;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        private IntPtr component9;
                                        /// <summary>
                                        /// The closing four slots, copy, equals, hashCode and
                                        /// toString, follow the component entries in this fixed
                                        /// order.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        /// <summary>
                                        /// This is the last of the 60 pointer fields declared in
                                        /// this file, which take 60 × 8 = 480 bytes in a 64-bit
                                        /// process and half that in a 32-bit one.
                                        /// </summary>
                                        private IntPtr toStringPtr;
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
