using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime {
    public partial class AbsoluteDateTime : KotlinWrapper
    {
        public partial class AbsoluteDateTimeCompanion: KotlinWrapper
        {
            /// <summary>
            /// The companion keeps its own native reference, which OnDispose releases.
            /// </summary>
            internal readonly KotlinRef<DatetimeAbsoluteDateTimeCompanion__Internal> pointer;

            internal AbsoluteDateTimeCompanion(DatetimeAbsoluteDateTimeCompanion__Internal item)
            {
                pointer = new KotlinRef<DatetimeAbsoluteDateTimeCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned() => pointer.Pinned;

            /// <summary>
            /// Create a new instance of AbsoluteDateTimeCompanion.
            /// </summary>
            /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when an allocation exception occurs in Native code</exception>
            /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
            public AbsoluteDateTimeCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateTime.companion.Instance()) {}

            /// <summary>
            /// Only the native reference is released here; everything else in the wrapper is
            /// managed memory.
            /// </summary>
            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            /// <summary>
            /// Unlike the other wrappers, this never calls into native code, so it returns the base
            /// text even while the object is live.
            /// </summary>
            public override String ToString()
            {
                // ToString checks the flag instead of throwing, so logging a disposed wrapper
                // stays harmless.
                if (isDisposed) return "[Disposed!] " + base.ToString();
                return base.ToString();
            }

            /// <summary>
            /// Does this object belong to the <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateTime.AbsoluteDateTimeCompanion"/> type?
            /// </summary>
            /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
            public static Boolean IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateTime.companion.Type());

            /// <summary>
            /// Cast to a <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateTime.AbsoluteDateTimeCompanion"/> type. If the cast can not be made then null will be returned.
            /// </summary>
            /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
            public static AbsoluteDateTimeCompanion TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

            /// <summary>
            /// Cast to a <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateTime.AbsoluteDateTimeCompanion"/> type. If the cast can not be made then an InvalidCastException will be thrown.
            /// </summary>
            /// <returns>The instance which has been cast to a <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateTime.AbsoluteDateTimeCompanion"/> instance. </returns>
            /// <exception cref="T:System.InvalidCastException">Thrown when the passed object could not be cast to this type</exception>
            public static AbsoluteDateTimeCompanion CastFrom(KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to AbsoluteDateTimeCompanion");

            /// <summary>
            /// A stable reference is resolved to its pinned object and wrapped directly, without
            /// making a new reference first.
            /// </summary>
            internal static AbsoluteDateTimeCompanion FromStableRef(IntPtr stableRef) => new AbsoluteDateTimeCompanion(new DatetimeAbsoluteDateTimeCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            /// <summary>
            /// A null wrapper or a zero pinned pointer gives null, not a wrapper around nothing;
            /// otherwise a fresh reference is made so the new wrapper can be disposed independently
            /// of its source.
            /// </summary>
            internal static AbsoluteDateTimeCompanion FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new AbsoluteDateTimeCompanion(new DatetimeAbsoluteDateTimeCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });

            /// <inheritdoc/>
            public AbsoluteDateTimeCompanion CreateNewRef() => FromPinned(this);

            /// <summary>
            /// Returns a DateTime converted from the native result; the intermediate native value
            /// is disposed during conversion.
            /// </summary>
            public DateTime Now()
            {
                // Each native call is guarded because pointer.Ref must not be used after OnDispose
                // has released it.
                if (isDisposed) throw new System.ObjectDisposedException("AbsoluteDateTime", $"Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateTime.companion.Now(pointer.Ref).ToDateTimeAndDispose();
            }
        }

        /// <summary>
        /// Owned native reference; released exactly once in OnDispose and read by every member
        /// below.
        /// </summary>
        internal readonly KotlinRef<DatetimeAbsoluteDateTime__Internal> pointer;

        internal AbsoluteDateTime(DatetimeAbsoluteDateTime__Internal item)
        {
            pointer = new KotlinRef<DatetimeAbsoluteDateTime__Internal>(item);
        }
        internal override IntPtr GetPinned() => pointer.Pinned;

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        /// <summary>
        /// Live objects use the native text form, so two equal values print the same way.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }
        /// <summary>
        /// Does this object belong to the <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateTime"/> type?
        /// </summary>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateTime.Type());

        /// <summary>
        /// Cast to a <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateTime"/> type. If the cast can not be made then null will be returned.
        /// </summary>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public static AbsoluteDateTime TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Cast to a <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateTime"/> type. If the cast can not be made then an InvalidCastException will be thrown.
        /// </summary>
        /// <returns>The instance which has been cast to a <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateTime"/> instance. </returns>
        /// <exception cref="T:System.InvalidCastException">Thrown when the passed object could not be cast to this type</exception>
        public static AbsoluteDateTime CastFrom(KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to AbsoluteDateTime");

        /// <summary>
        /// Wraps the object behind a stable reference without calling CreateNewRef, unlike
        /// FromPinned.
        /// </summary>
        internal static AbsoluteDateTime FromStableRef(IntPtr stableRef) => new AbsoluteDateTime(new DatetimeAbsoluteDateTime__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Null input or a zero pinned pointer yields null; otherwise a new reference is taken, so
        /// disposing the result leaves the source usable.
        /// </summary>
        internal static AbsoluteDateTime FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new AbsoluteDateTime(new DatetimeAbsoluteDateTime__Internal { pinned = kotlinPinned.CreateNewRef() });

        /// <inheritdoc/>
        public AbsoluteDateTime CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Create a new instance of AbsoluteDateTime.
        /// </summary>
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when an allocation exception occurs in Native code</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        static private DatetimeAbsoluteDateTime__Internal BuildNative(String isoInstant) => Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateTime.AbsoluteDateTime(isoInstant);
        /// <summary>
        /// Create a new instance of AbsoluteDateTime.
        /// </summary>
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when an allocation exception occurs in Native code</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public AbsoluteDateTime(String isoInstant) : this(BuildNative(isoInstant)) {}
        /// <summary>
        /// Create a new instance of AbsoluteDateTime.
        /// </summary>
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when an allocation exception occurs in Native code</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        static private DatetimeAbsoluteDateTime__Internal BuildNative(long unixMillis) => Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateTime.AbsoluteDateTime_(unixMillis);
        /// <summary>
        /// Create a new instance of AbsoluteDateTime.
        /// </summary>
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when an allocation exception occurs in Native code</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public AbsoluteDateTime(long unixMillis) : this(BuildNative(unixMillis)) {}

        /// <summary>
        /// Despite the name, this returns a converted DateTime, not an AbsoluteDateTime; the native
        /// copy is disposed while it is converted.
        /// </summary>
        public DateTime Copy(long unixMillis)
        {
            if (isDisposed) throw new System.ObjectDisposedException("AbsoluteDateTime", $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateTime.Copy(pointer.Ref, unixMillis).ToDateTimeAndDispose();
        }

        /// <summary>
        /// The native string handle is unwrapped into a managed string and then released, so the
        /// caller owns only the managed copy.
        /// </summary>
        public String DatabaseString()
        {
            if (isDisposed) throw new System.ObjectDisposedException("AbsoluteDateTime", $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateTime.DatabaseString(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Equality is decided on the native side; other is passed as a raw native handle, so it
        /// has to be live.
        /// </summary>
        internal Boolean KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new System.ObjectDisposedException("AbsoluteDateTime", $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateTime.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// Uses the native hash, which matches KotlinEquals rather than reference identity.
        /// </summary>
        public Int32 KotlinHashCode()
        {
            if (isDisposed) throw new System.ObjectDisposedException("AbsoluteDateTime", $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateTime.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Throws when disposed, whereas ToString returns a marker instead.
        /// </summary>
        public String KotlinToString()
        {
            if (isDisposed) throw new System.ObjectDisposedException("AbsoluteDateTime", $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateTime.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Milliseconds since the Unix epoch as held natively; for example, 0 means
        /// 1970-01-01T00:00:00Z.
        /// </summary>
        public long UnixMillis()
        {
            if (isDisposed) throw new System.ObjectDisposedException("AbsoluteDateTime", $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateTime.UnixMillis(pointer.Ref);
        }
    }   
}
