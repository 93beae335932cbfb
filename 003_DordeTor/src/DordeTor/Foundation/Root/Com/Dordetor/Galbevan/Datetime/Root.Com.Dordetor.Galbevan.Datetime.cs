/*
 * Wraps a native date-range object for .NET code and exposes its two ends as nullable DateTime
 * values. Both constructors end in the internal one. It stores the handle as pointer and sets up
 * lazy getters that read each end from the shared library model on first use. The cast helpers
 * check the native type before wrapping, and FromPinned takes a fresh reference, so each wrapper
 * releases only its own pointer in OnDispose. Instance calls throw ObjectDisposedException once
 * isDisposed is set.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime
{
    public class AbsoluteDateRange : KotlinWrapper
    {
        /// <summary>
        /// Holds the reference to the native object; instance calls pass pointer.Ref, and OnDispose
        /// releases it.
        /// </summary>
        internal readonly KotlinRef<DatetimeAbsoluteDateRange__Internal> pointer;
        
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Lazy caches the first result, so an end that was already read stays readable after
        /// disposal. A first read after disposal throws, and under Lazy's default mode that
        /// exception is cached and rethrown.
        /// </summary>
        private readonly Lazy<DateTime?> lazyFrom;

        private readonly Lazy<DateTime?> lazyTo;

        public DateTime? From => lazyFrom.Value;

        public DateTime? To => lazyTo.Value;

        internal AbsoluteDateRange(DatetimeAbsoluteDateRange__Internal item) 
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateRange;
            // The getter reads through the captured item, not through pointer, so the isDisposed
            // check is the only guard against reading after disposal.
            lazyFrom = new Lazy<DateTime?>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(AbsoluteDateRange), "Accessing disposed object");
                var _result = model.Get_From(item);
                return (_result).ToNullableDateTimeAndDispose();
            });
            lazyTo = new Lazy<DateTime?>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(AbsoluteDateRange), "Accessing disposed object");
                var _result = model.Get_To(item);
                return (_result).ToNullableDateTimeAndDispose();
            });
        }
        
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }
        
        /// <summary>
        /// After disposal this falls back to the default object string, because KotlinToString
        /// would throw.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
        
        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
        /// returns null instead of failing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null ? true : Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateRange.Type());

        public static new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateRange TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null; 

        /// <summary>
        /// Null in gives null out; a non-null object of another native type throws
        /// InvalidCastException.
        /// </summary>
        public static new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateRange CastFrom(KotlinWrapper other) => 
            other == null ? null :
            (TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to AbsoluteDateRange"));

        internal static new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateRange FromStableRef(IntPtr stableRef) => 
            new Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateRange
            (
                new DatetimeAbsoluteDateRange__Internal
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                }
            );
        
        /// <summary>
        /// Returns null for a null or zero handle; otherwise the new wrapper holds its own
        /// reference from CreateNewRef, separate from the source's pointer.
        /// </summary>
        internal static new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateRange FromPinned(IKotlinPinned kotlinPinned) => 
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : 
            new Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateRange
            (
                new DatetimeAbsoluteDateRange__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                }
            );
        
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateRange CreateNewRef() => FromPinned(this);
        
        /// <summary>
        /// This must be static because it runs in the constructor initializer, before the instance
        /// exists. The native date handles are disposed by the using blocks once the native
        /// constructor returns.
        /// </summary>
        private static DatetimeAbsoluteDateRange__Internal BuildNative(DateTime? from, DateTime? to) {
            using (var _p_from = from.ToNative())
            using (var _p_to = to.ToNative())
            return Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateRange.AbsoluteDateRange(_p_from.Ref, _p_to.Ref);
        }
        
        public AbsoluteDateRange(DateTime? from, DateTime? to) : this(BuildNative(from, to)) {}

        /// <summary>
        /// Builds a new wrapper from this object's handle and the given ends; the caller must
        /// dispose it separately from this one.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateRange Copy(DateTime? from, DateTime? to) {
            if (isDisposed) throw new ObjectDisposedException(nameof(AbsoluteDateRange), "Accessing disposed object");
            using (var _p_from = from.ToNative())
            using (var _p_to = to.ToNative())
            return new AbsoluteDateRange(Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateRange.Copy(pointer.Ref, _p_from.Ref, _p_to.Ref));
        }

        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) throw new ObjectDisposedException(nameof(AbsoluteDateRange), "Accessing disposed object");
            return (Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateRange.KotlinEquals(pointer.Ref, other));
        }

        public int KotlinHashCode() {
            if (isDisposed) throw new ObjectDisposedException(nameof(AbsoluteDateRange), "Accessing disposed object");
            return (Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateRange.KotlinHashCode(pointer.Ref));
        }

        public string KotlinToString() {
            if (isDisposed) throw new ObjectDisposedException(nameof(AbsoluteDateRange), "Accessing disposed object");
            return (Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateRange.KotlinToString(pointer.Ref)).UnwrapStringAndDispose();
        }
    }
}
