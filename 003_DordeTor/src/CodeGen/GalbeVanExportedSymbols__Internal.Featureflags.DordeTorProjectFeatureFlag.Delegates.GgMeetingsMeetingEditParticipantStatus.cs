/*
 * Turns native function pointers into managed delegates that can be called from C#, one per
 * feature-flag entry. Most nested structs here hold a single private IntPtr, getPtr, with
 * sequential layout, so each struct has the size and shape of one native pointer slot. Every read
 * of their Get property passes that pointer to Marshal.GetDelegateForFunctionPointer and returns a
 * Func_Get delegate. Invoking that delegate runs a parameterless Cdecl native function that
 * returns FeatureflagsDordeTorProjectFeatureFlag__Internal by value. The structs share no state,
 * and each one's behavior depends only on the pointer value it holds.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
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
                            internal partial struct FeatureflagsNamespace
                            {
                                internal partial struct DordeTorProjectFeatureFlagVTable
                                {
                                    internal partial struct GgMeetingsMeetingEditParticipantStatusNamespace
                                    {
                                        /// <summary>
                                        /// Reads getPtr, a field of this partial struct, and wraps
                                        /// it as a Func_Get delegate. A call site such as
                                        /// value.Get() does two steps: the property read builds the
                                        /// delegate, then the invocation crosses into native code.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            // The getter does no caching and has no null check of
                                            // its own. A pointer equal to IntPtr.Zero shows up as
                                            // the ArgumentNullException that
                                            // Marshal.GetDelegateForFunctionPointer throws.
                                            get
                                            {
                                                // The generic overload returns Func_Get directly, so
                                                // no cast from Delegate is needed. It does not
                                                // inspect the target, so a nonzero pointer to
                                                // something other than a matching function is
                                                // accepted here and only misbehaves once the
                                                // delegate is invoked.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        /// <summary>
                                        /// With Cdecl, the caller clears the stack after the call.
                                        /// Without this attribute the marshaler would use the
                                        /// platform default, which is StdCall on 32-bit Windows,
                                        /// and a convention mismatch there unbalances the stack. On
                                        /// x64 Windows the setting has little effect because that
                                        /// platform uses a single convention.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// C# already gives structs sequential layout by default, so
                                    /// removing this attribute would not change the layout. With
                                    /// one IntPtr field the struct occupies IntPtr.Size bytes with
                                    /// no padding: 8 in a 64-bit process and 4 in a 32-bit one.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgProgressTrackingNamespace
                                    {
                                        /// <summary>
                                        /// Nothing in this struct writes the field. Its value is
                                        /// whatever the struct's memory holds when it is created or
                                        /// copied, and default(GgProgressTrackingNamespace) gives
                                        /// IntPtr.Zero.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        /// <summary>
                                        /// Each read repeats the
                                        /// Marshal.GetDelegateForFunctionPointer call. Code that
                                        /// calls the flag in a loop can read Get once and keep the
                                        /// returned delegate instead of asking again.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // The delegate is built from the pointer value at
                                                // this moment. Changing getPtr later does not
                                                // retarget a delegate that was already handed out.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        /// <summary>
                                        /// The native function returns
                                        /// FeatureflagsDordeTorProjectFeatureFlag__Internal by
                                        /// value, so its managed layout must match the native
                                        /// return type. A mismatch misreads the value and does not
                                        /// fail. Each struct declares its own Func_Get, so two
                                        /// switches' delegate types are distinct and cannot be
                                        /// assigned to each other even though their signatures
                                        /// match.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// A type nested inside DordeTorProjectFeatureFlagVTable adds
                                    /// no field to it. The order of these nested structs therefore
                                    /// has no effect on the enclosing struct's size or layout; only
                                    /// its fields do.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgReverseReferencesNamespace
                                    {
                                        /// <summary>
                                        /// Copying this struct copies the pointer value, not the
                                        /// function behind it, so the Get of every copy reaches the
                                        /// same native function.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        /// <summary>
                                        /// The getter is not marked readonly, so reading Get on a
                                        /// struct held in a readonly field works on a hidden copy.
                                        /// That copy is one pointer wide, so the result is
                                        /// identical.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        /// <summary>
                                        /// The empty parameter list is part of the contract with
                                        /// the native code. If parameters are added here without
                                        /// changing the native function, the call reads values that
                                        /// were never passed.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Zero-initialized instances, such as new array elements or
                                    /// default(GgRfiAllowCreateNamespace), hold IntPtr.Zero.
                                    /// Reading their Get throws before any native call is
                                    /// attempted.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgRfiAllowCreateNamespace
                                    {
                                        /// <summary>
                                        /// An IntPtr field, rather than a delegate field, keeps the
                                        /// struct blittable. It can therefore be copied to and from
                                        /// native memory bit for bit without marshaling
                                        /// conversions.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        /// <summary>
                                        /// The property exposes the delegate type, not the raw
                                        /// pointer. Callers get a typed, parameterless call and
                                        /// cannot read getPtr itself.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        /// <summary>
                                        /// Nothing in this struct catches failures from the native
                                        /// side, so whatever the invocation throws reaches the
                                        /// caller unchanged.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// The struct has no reference fields, so ValueType.Equals
                                    /// reduces to comparing the pointer bits. Two instances compare
                                    /// equal when their getPtr values match.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgRfiAllowEditNamespace
                                    {
                                        /// <summary>
                                        /// The native code that getPtr points into must stay loaded
                                        /// for as long as the struct, or any delegate built from
                                        /// it, is in use. The garbage collector does not track that
                                        /// memory.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        /// <summary>
                                        /// Because Get is a property, value.Get() reads like a
                                        /// method call even though it is a property read followed
                                        /// by a delegate invocation.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        /// <summary>
                                        /// Changing the return type here changes how the marshaler
                                        /// reads the native return value for this struct only,
                                        /// because the delegate type belongs to this struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// This struct has the same shape as its siblings: one pointer
                                    /// field, one property and one delegate type. If such structs
                                    /// sit side by side as fields of a sequential parent, each must
                                    /// stay exactly one pointer wide.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgRfiAllowStatusTransitionsNamespace
                                    {
                                        /// <summary>
                                        /// If this struct is read from native memory with
                                        /// Marshal.PtrToStructure, getPtr is filled from the first
                                        /// IntPtr.Size bytes at that address.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        /// <summary>
                                        /// The delegate is rebuilt on each read, so a hot path
                                        /// should read Get once and reuse the result.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // GetDelegateForFunctionPointer<T> throws
                                                // ArgumentException when T is a generic type.
                                                // Func_Get is a non-generic delegate, so that case
                                                // cannot occur here.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        /// <summary>
                                        /// The call takes no arguments, so the convention mainly
                                        /// governs how control returns and how the returned struct
                                        /// is handed back to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Boxing this struct, for example by passing it as object,
                                    /// copies the pointer into the box. Later changes to the
                                    /// original do not reach the boxed copy.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgRfiAllowReferencesInCreateNamespace
                                    {
                                        private IntPtr getPtr;

                                        /// <summary>
                                        /// Reading Get goes through the interop layer to build the
                                        /// delegate.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// No constructor is declared, so new GgRfiDisplayNamespace()
                                    /// yields a getPtr equal to IntPtr.Zero. A usable instance
                                    /// needs its pointer supplied from memory that already holds
                                    /// one.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgRfiDisplayNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // The delegate returned here is tied to this pointer
                                                // value, so two reads on the same instance wrap the
                                                // same native function.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// The field is private and the property is public, so code
                                    /// outside the struct can call the native function but cannot
                                    /// replace or read the pointer through normal member access.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgRfiDisplayActivityNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        /// <summary>
                                        /// The delegate type is internal while the property is
                                        /// public. The containing structs are internal, so either
                                        /// way the delegate is usable only within this assembly.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Its layout is the same as a bare IntPtr. A block of
                                    /// consecutive native pointers can therefore be viewed as
                                    /// consecutive one-pointer structs like this one, each mapping
                                    /// to one slot.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgRfiEntityLinkerNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Example: when getPtr holds a valid function address,
                                    /// flag.Get() builds a Func_Get, runs it and returns one
                                    /// FeatureflagsDordeTorProjectFeatureFlag__Internal. When
                                    /// getPtr is IntPtr.Zero, the same expression throws
                                    /// ArgumentNullException before any native code runs.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgRfiFilterEnabledNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Reading Get on an unboxed local or field needs no allocation
                                    /// for the struct itself. Only the delegate that the marshaler
                                    /// returns is a heap object.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgRfiFiltersNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Nothing ties this struct to a particular native function
                                    /// except the pointer it holds. Its return type is the same as
                                    /// the other structs' return type.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgRfiNewStatusNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// The delegate returns a struct by value, so the caller gets
                                    /// its own copy of the result on each invocation. Changing that
                                    /// copy does not write back to native memory.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgRfiDisplayNewStatusNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Reading Get leaves getPtr unchanged and does not call native
                                    /// code; only invoking the returned delegate does.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgRfiReferencePickerEnabledNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Under sequential layout getPtr sits at offset 0.
                                    /// Marshal.OffsetOf for getPtr gives 0, and Marshal.SizeOf
                                    /// gives IntPtr.Size.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgRfiSearchEnabledNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// StructLayout governs how the marshaler copies this struct to
                                    /// and from unmanaged memory. With a single field there is no
                                    /// field order to get wrong, only the field's width.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgRfiCustomAttributesEnabledNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Only field order and types decide how native memory maps
                                    /// onto the struct, so renaming getPtr would not change layout
                                    /// or interop.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgCreateRfiFromReferenceEnabledNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Inside this struct the name Func_Get resolves to the
                                    /// delegate declared below before any other Func_Get, so Get's
                                    /// type is this struct's own delegate.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgSubmittalsActivityNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Inserting another field before getPtr would move it to a
                                    /// later offset. Reads from native memory would then put the
                                    /// wrong bytes into the pointer.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgSubmittalsFilterNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// The call passes no arguments, so nothing from this struct is
                                    /// sent to the native function; its result comes from the
                                    /// native side alone.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgSubmittalsGroupByNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// A delegate obtained from Get can be stored and invoked
                                    /// later, but it is only as valid as the native code address it
                                    /// wraps.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgSubmittalsSearchNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Get is a computed property, so tools that evaluate
                                    /// properties while displaying this struct will build a
                                    /// delegate. On an instance whose pointer is zero, that
                                    /// evaluation throws.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgSubmittalsSearchReleaseNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgSubmittalsSortNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// A method that receives this struct by value gets a copy, so
                                    /// it cannot change the caller's getPtr.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgSubmittalsWatchersTitleNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// The result of Get carries nothing that identifies which
                                    /// struct produced it. Callers that gather results from several
                                    /// of these structs must track the source themselves.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgSubmittalsDetailsReferencesNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Each struct holds its own pointer, so this one can be zero
                                    /// while the others are set. A zero here affects only this
                                    /// struct's Get.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgSubmittalsNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// The getter only reads getPtr, so concurrent reads of Get do
                                    /// not interfere with each other through this struct.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgSubmittalsInnerForceUpdateNamespace
                                    {
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GgSubmittalsReferencesInMarkupsNamespace
                                    {
                                        /// <summary>
                                        /// IntPtr.Zero is the only value handled differently, and
                                        /// only indirectly: Get throws on it, while any other value
                                        /// is wrapped as it is.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>
                                                (
                                                    getPtr
                                                );
                                            }
                                        }

                                        /// <summary>
                                        /// Like the other delegate types here, this one is
                                        /// parameterless and Cdecl. A native function with a
                                        /// different signature or convention would still be wrapped
                                        /// without complaint and would fail only when called.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct HideIssueDetailsStampTitleNamespace
                                    {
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
