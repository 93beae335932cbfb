/*
 * Declares the interop shapes used to call exported native functions for a submittal package model
 * and its status values. The model part defines Cdecl delegate signatures for building, copying,
 * comparing, hashing and printing a package, and for reading each of its fifteen values. The
 * status part is a table of raw function pointers; its properties turn a stored pointer into a
 * callable delegate through Marshal.GetDelegateForFunctionPointer each time they are read. Ten
 * nested tables, one per status case, are embedded inline after the five top-level slots, and each
 * nested table shown here holds a type pointer and an instance pointer. Native objects travel as
 * opaque __Internal handle structs passed by value, strings go in as UTF-8 and come back as raw
 * pointers, and every pointer slot must be filled before its property is read.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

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
                                    internal partial struct SubmittalPackageModelVTable
                                    {
                                        /// <summary>
                                        /// Copy takes the receiver handle and then the same fifteen
                                        /// values, in the same order, as
                                        /// Func_SubmittalPackageModel, and returns a package
                                        /// handle. No parameter is optional, so to keep a value
                                        /// unchanged the caller has to read it through its getter
                                        /// first and pass it back. Each string argument is
                                        /// marshaled as a null-terminated UTF-8 buffer that exists
                                        /// only for the duration of the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalPackageModel__Internal Func_Copy(ModelsSubmittalSubmittalPackageModel__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string uid, KotlinCollectionsList__Internal ballInCourt, DatetimeRelativeDate__Internal dueDate, KotlinCollectionsList__Internal items, [MarshalAs(UnmanagedType.LPUTF8Str)] string manager, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string num, KotlinCollectionsList__Internal reviewers, ModelsSubmittalSubmittalSpecSection__Internal specSection, ModelsSubmittalSubmittalStatus__Internal status, [MarshalAs(UnmanagedType.LPUTF8Str)] string submitter, int version, KotlinCollectionsList__Internal watchers, KotlinCollectionsList__Internal files, [MarshalAs(UnmanagedType.U1)] bool shouldDisplayReviewers);

                                        /// <summary>
                                        /// The other operand is typed as the general
                                        /// KotlinAny__Internal handle, so any object handle can be
                                        /// passed, not only another package. The U1 return marshals
                                        /// a one-byte native boolean rather than the four-byte
                                        /// default that a plain bool would use.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalSubmittalPackageModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// List-valued getters return a
                                        /// KotlinCollectionsList__Internal handle by value. No
                                        /// managed collection is built here, so callers work with
                                        /// the elements through that handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_BallInCourt(ModelsSubmittalSubmittalPackageModel__Internal thiz);

                                        /// <summary>
                                        /// The due date comes back as a
                                        /// DatetimeRelativeDate__Internal handle, which is the same
                                        /// type the constructor and Copy accept for dueDate.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeRelativeDate__Internal Func_Get_DueDate(ModelsSubmittalSubmittalPackageModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the files list handle, which is the fourteenth
                                        /// constructor argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Files(ModelsSubmittalSubmittalPackageModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the items list handle, which is the fourth
                                        /// constructor argument and sits between dueDate and
                                        /// manager.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Items(ModelsSubmittalSubmittalPackageModel__Internal thiz);

                                        /// <summary>
                                        /// String getters return IntPtr instead of a marshaled
                                        /// string, so the marshaler neither decodes the text nor
                                        /// frees the native buffer, and both steps are left to the
                                        /// caller. On input, the same value is passed as a UTF-8
                                        /// string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Manager(ModelsSubmittalSubmittalPackageModel__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer for the name, with the same handling as
                                        /// the manager getter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Name(ModelsSubmittalSubmittalPackageModel__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer for num. This value is the seventh
                                        /// constructor argument, directly after name.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Num(ModelsSubmittalSubmittalPackageModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the reviewers list handle. Whether the reviewers
                                        /// are shown is a separate boolean, read through
                                        /// Func_Get_ShouldDisplayReviewers.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Reviewers(ModelsSubmittalSubmittalPackageModel__Internal thiz);

                                        /// <summary>
                                        /// U1 marshals a one-byte native boolean. Using the default
                                        /// four-byte marshaling would read three extra bytes of
                                        /// whatever the native side returned.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_ShouldDisplayReviewers(ModelsSubmittalSubmittalPackageModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the spec section as its own opaque handle type,
                                        /// which matches the specSection parameter of the
                                        /// constructor and Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalSpecSection__Internal Func_Get_SpecSection(ModelsSubmittalSubmittalPackageModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a ModelsSubmittalSubmittalStatus__Internal
                                        /// handle. This is a different type from the
                                        /// SubmittalPackageStatus cases declared further down.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalStatus__Internal Func_Get_Status(ModelsSubmittalSubmittalPackageModel__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer for the submitter, which is the
                                        /// eleventh constructor argument and the last string
                                        /// parameter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Submitter(ModelsSubmittalSubmittalPackageModel__Internal thiz);

                                        /// <summary>
                                        /// Raw text pointer for uid, which is the first argument of
                                        /// the constructor and of Copy after the receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Uid(ModelsSubmittalSubmittalPackageModel__Internal thiz);

                                        /// <summary>
                                        /// Version is a plain 32-bit int in both directions, so it
                                        /// needs no handle and no marshaling attribute.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_Version(ModelsSubmittalSubmittalPackageModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the watchers list handle, which is the
                                        /// thirteenth constructor argument and comes just before
                                        /// files.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Watchers(ModelsSubmittalSubmittalPackageModel__Internal thiz);

                                        /// <summary>
                                        /// The hash is computed on the native side. It is separate
                                        /// from GetHashCode on the managed handle struct, which
                                        /// knows nothing about the native object's contents.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalSubmittalPackageModel__Internal thiz);

                                        /// <summary>
                                        /// The constructor takes no receiver. Its order is fixed:
                                        /// five strings (uid, manager, name, num, submitter) and
                                        /// five lists (ballInCourt, items, reviewers, watchers,
                                        /// files) are interleaved with other values. Because of
                                        /// this, swapping two arguments of the same type still
                                        /// compiles but silently stores the wrong value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalPackageModel__Internal Func_SubmittalPackageModel([MarshalAs(UnmanagedType.LPUTF8Str)] string uid, KotlinCollectionsList__Internal ballInCourt, DatetimeRelativeDate__Internal dueDate, KotlinCollectionsList__Internal items, [MarshalAs(UnmanagedType.LPUTF8Str)] string manager, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string num, KotlinCollectionsList__Internal reviewers, ModelsSubmittalSubmittalSpecSection__Internal specSection, ModelsSubmittalSubmittalStatus__Internal status, [MarshalAs(UnmanagedType.LPUTF8Str)] string submitter, int version, KotlinCollectionsList__Internal watchers, KotlinCollectionsList__Internal files, [MarshalAs(UnmanagedType.U1)] bool shouldDisplayReviewers);

                                        /// <summary>
                                        /// The text form comes back as a raw pointer, for the same
                                        /// reason as the other string getters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsSubmittalSubmittalPackageModel__Internal thiz);

                                        /// <summary>
                                        /// Type takes no arguments, so the pointer it returns
                                        /// belongs to the package type as a whole and not to any
                                        /// one instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    internal partial struct SubmittalPackageStatusVTable
                                    {
                                        /// <summary>
                                        /// Slot for the status type function. With the default
                                        /// sequential layout of a C# struct, the declaration order
                                        /// of these five pointers and the ten inline tables sets
                                        /// every field offset, so reordering them changes which
                                        /// slot each property reads.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Slot for the function that the SubmittalPackageStatus
                                        /// property exposes.
                                        /// </summary>
                                        private IntPtr submittalPackageStatusPtr;

                                        /// <summary>
                                        /// Slot for the server string getter, read through
                                        /// Get_ServerString.
                                        /// </summary>
                                        private IntPtr get_ServerStringPtr;

                                        /// <summary>
                                        /// Slot for native equality, exposed as KotlinEquals.
                                        /// </summary>
                                        private IntPtr equalsPtr;

                                        /// <summary>
                                        /// Slot for native hashing. It is the last top-level
                                        /// pointer, and the approved table follows it directly in
                                        /// the layout.
                                        /// </summary>
                                        private IntPtr hashCodePtr;

                                        /// <summary>
                                        /// Every read converts typePtr into a fresh delegate call.
                                        /// If the slot is zero, GetDelegateForFunctionPointer
                                        /// throws ArgumentNullException, so reading this before the
                                        /// table is filled fails immediately.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                // The generic overload binds the pointer to
                                                // Func_Type, so the Cdecl convention and signature
                                                // declared on that delegate decide how the native
                                                // function is called.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps submittalPackageStatusPtr in the same way as Type.
                                        /// A zero slot makes this getter throw instead of returning
                                        /// null.
                                        /// </summary>
                                        public Func_SubmittalPackageStatus SubmittalPackageStatus
                                        {
                                            get
                                            {
                                                // The delegate type given here must match the native
                                                // function's real signature. A mismatch is not
                                                // detected during conversion and only shows up when
                                                // the delegate is invoked.
                                                return Marshal.GetDelegateForFunctionPointer<Func_SubmittalPackageStatus>(this.submittalPackageStatusPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Exposes the server string function from its own slot,
                                        /// following the same pattern as the other accessors.
                                        /// </summary>
                                        public Func_Get_ServerString Get_ServerString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ServerString>(this.get_ServerStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The Kotlin prefix keeps this property from hiding the
                                        /// Equals method that every struct inherits from object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                // Converts equalsPtr into Func_Equals, which is the
                                                // delegate type resolved for this status table.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// This is the native hash function, not this struct's
                                        /// GetHashCode, which would hash the table's own fields.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                // Converts hashCodePtr into Func_HashCode. As with
                                                // the other accessors, a zero pointer throws on
                                                // read.
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Each case table is stored inline rather than through a
                                        /// pointer, so its two slots occupy consecutive space
                                        /// inside this struct.
                                        /// </summary>
                                        public ApprovedVTable approved;

                                        /// <summary>
                                        /// Inline table for the awaiting design review case,
                                        /// directly after approved.
                                        /// </summary>
                                        public AwaitingDesignReviewVTable awaitingDesignReview;

                                        /// <summary>
                                        /// Inline table for the awaiting Gc review case.
                                        /// </summary>
                                        public AwaitingGcReviewVTable awaitingGcReview;

                                        /// <summary>
                                        /// Inline table for the awaiting submission case.
                                        /// </summary>
                                        public AwaitingSubmissionVTable awaitingSubmission;

                                        /// <summary>
                                        /// Inline table for the in design review case.
                                        /// </summary>
                                        public InDesignReviewVTable inDesignReview;

                                        /// <summary>
                                        /// Inline table for the in Gc review case.
                                        /// </summary>
                                        public InGcReviewVTable inGcReview;

                                        /// <summary>
                                        /// Inline table for the initial status case.
                                        /// </summary>
                                        public InitialStatusVTable initialStatus;

                                        /// <summary>
                                        /// Inline table for the published case.
                                        /// </summary>
                                        public PublishedVTable published;

                                        /// <summary>
                                        /// Inline table for the revise and resubmit case.
                                        /// </summary>
                                        public ReviseAndResubmitVTable reviseAndResubmit;

                                        /// <summary>
                                        /// Inline table for the unknown case, embedded in the same
                                        /// way as the others.
                                        /// </summary>
                                        public UnknownVTable unknown;

                                        /// <summary>
                                        /// Two-slot table for the approved case. Instance takes no
                                        /// arguments and returns the handle for that case.
                                        /// </summary>
                                        internal struct ApprovedVTable
                                        {
                                            /// <summary>
                                            /// First slot: the type function. Its position before
                                            /// instancePtr is fixed by the layout.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Second slot: the function returning the approved
                                            /// case handle.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Converts typePtr on each read, and throws if the
                                            /// slot is zero.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Converts instancePtr on each read. Invoking the
                                            /// result gives the approved handle.
                                            /// </summary>
                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Having no parameters means the case value is
                                            /// obtained without any input; the result is typed as
                                            /// the approved handle struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalPackageStatusApproved__Internal Func_Instance();

                                            /// <summary>
                                            /// Per-case type function returning a raw pointer. This
                                            /// is separate from the status-level Func_Type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Same two-slot shape as ApprovedVTable, but typed for the
                                        /// awaiting design review case.
                                        /// </summary>
                                        internal struct AwaitingDesignReviewVTable
                                        {
                                            /// <summary>
                                            /// Type function slot, placed first.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Instance function slot, placed second.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Delegate for the type slot, created on each read.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Delegate for the instance slot, created on each
                                            /// read.
                                            /// </summary>
                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the awaiting design review handle and takes
                                            /// no input.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalPackageStatusAwaitingDesignReview__Internal Func_Instance();

                                            /// <summary>
                                            /// Raw type pointer for this case.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Two-slot table for the awaiting Gc review case, laid out
                                        /// like the others.
                                        /// </summary>
                                        internal struct AwaitingGcReviewVTable
                                        {
                                            /// <summary>
                                            /// Type function slot.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Instance function slot.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Converts typePtr. A zero slot throws.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Converts instancePtr. A zero slot throws.
                                            /// </summary>
                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the awaiting Gc review handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalPackageStatusAwaitingGcReview__Internal Func_Instance();

                                            /// <summary>
                                            /// Raw type pointer for this case.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Two-slot table for the awaiting submission case.
                                        /// </summary>
                                        internal struct AwaitingSubmissionVTable
                                        {
                                            /// <summary>
                                            /// Type function slot.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Instance function slot.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Converts typePtr on each read.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Converts instancePtr on each read.
                                            /// </summary>
                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    // The delegate type fixes the return to the awaiting
                                                    // submission handle.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the awaiting submission handle and takes no
                                            /// input.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalPackageStatusAwaitingSubmission__Internal Func_Instance();

                                            /// <summary>
                                            /// Raw type pointer for this case.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Two-slot table for the in design review case.
                                        /// </summary>
                                        internal struct InDesignReviewVTable
                                        {
                                            /// <summary>
                                            /// Type function slot.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Instance function slot.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Converts typePtr on each read.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Converts instancePtr on each read.
                                            /// </summary>
                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the in design review handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalPackageStatusInDesignReview__Internal Func_Instance();

                                            /// <summary>
                                            /// Raw type pointer for this case.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Two-slot table for the in Gc review case.
                                        /// </summary>
                                        internal struct InGcReviewVTable
                                        {
                                            /// <summary>
                                            /// Type function slot.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Instance function slot.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Converts typePtr on each read.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Converts instancePtr on each read.
                                            /// </summary>
                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the in Gc review handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalPackageStatusInGcReview__Internal Func_Instance();

                                            /// <summary>
                                            /// Raw type pointer for this case.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Two-slot table for the initial status case.
                                        /// </summary>
                                        internal struct InitialStatusVTable
                                        {
                                            /// <summary>
                                            /// Type function slot.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Instance function slot.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Converts typePtr on each read.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Converts instancePtr on each read.
                                            /// </summary>
                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the initial status handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalPackageStatusInitialStatus__Internal Func_Instance();

                                            /// <summary>
                                            /// Raw type pointer for this case.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Two-slot table for the published case.
                                        /// </summary>
                                        internal struct PublishedVTable
                                        {
                                            /// <summary>
                                            /// Type function slot.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Instance function slot.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Converts typePtr on each read.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Converts instancePtr on each read.
                                            /// </summary>
                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the published handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalPackageStatusPublished__Internal Func_Instance();

                                            /// <summary>
                                            /// Raw type pointer for this case.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        internal partial struct ReviseAndResubmitVTable
                                        {
                                            /// <summary>
                                            /// Type function slot for the revise and resubmit case.
                                            /// It comes first, matching the other case tables.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Instance function slot, placed second so the
                                            /// two-pointer layout matches the sibling tables.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Converts typePtr on each read, and throws if the
                                            /// slot is zero.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                // Each access goes through
                                                // GetDelegateForFunctionPointer again, so callers
                                                // that invoke it often can keep the returned
                                                // delegate.
                                                get
                                                {
                                                    // Binds the slot to this table's own Func_Type
                                                    // delegate type.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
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
    }
}
