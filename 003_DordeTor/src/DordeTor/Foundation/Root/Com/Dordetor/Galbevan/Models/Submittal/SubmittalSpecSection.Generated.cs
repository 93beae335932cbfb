/*
 * Wraps a native Kotlin object with two string values, Name and Num, in a disposable .NET class.
 * Each instance owns one KotlinRef in pointer. GetPinned exposes that reference's pinned handle to
 * the cast and copy helpers, and OnDispose releases it. Instances come from the public
 * constructor, the serialization constructor or Copy, or they adopt an existing native object
 * through FromPinned or FromStableRef. The nested companion wrapper reaches the native companion
 * instance and its serializer. Members that touch native state check isDisposed first, so they
 * have to be called before Dispose.
 */
using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Linq;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal
{
    public partial class SubmittalSpecSection : KotlinWrapper
    {
        /// <summary>
        /// Owning handle to the native object. It is set once in the constructor and released in
        /// OnDispose.
        /// </summary>
        internal readonly KotlinRef<ModelsSubmittalSubmittalSpecSection__Internal> pointer;
        /// <summary>
        /// Each value is read from native code the first time it is asked for and then cached by
        /// the Lazy, so later reads do not cross into native code.
        /// </summary>
        private readonly Lazy<String> lazyName;
        private readonly Lazy<String> lazyNum;
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        public String Name => lazyName.Value;
        public String Num => lazyNum.Value;
        /// <summary>
        /// Both factories capture item and the native model accessor rather than pointer. The
        /// disposed check runs only inside a factory, so a value read before Dispose stays readable
        /// afterwards. A first read after Dispose throws ObjectDisposedException, and Lazy keeps
        /// that exception for later reads too.
        /// </summary>
        internal SubmittalSpecSection(ModelsSubmittalSubmittalSpecSection__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalSpecSection;
            lazyName = new Lazy<String>(() =>
                {
                    if (isDisposed) throw new ObjectDisposedException("SubmittalSpecSection", "Accessing disposed object");
                    return model.Get_Name(item).UnwrapStringAndDispose();
                }                
            );
            lazyNum = new Lazy<String>(() =>
                {
                    if (isDisposed) throw new ObjectDisposedException("SubmittalSpecSection", "Accessing disposed object");
                    return model.Get_Num(item).UnwrapStringAndDispose();
                }                
            );
        }
        /// <summary>
        /// The null-conditional tolerates a pointer that was never assigned.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }
        /// <summary>
        /// A disposed instance prints a prefixed base text instead of calling KotlinToString, which
        /// would throw.
        /// </summary>
        public override string ToString() {
            if(isDisposed)
                return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }
        /// <summary>
        /// A null argument counts as castable. So TryCastFrom(null) reaches FromPinned(null) and
        /// returns null instead of throwing. Any other wrapper passes only if the native runtime
        /// reports it as this type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            if (other == null) return true;
            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalSpecSection.Type());
        }
        public static SubmittalSpecSection TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }
        /// <summary>
        /// Null passes straight through as null. A non-null wrapper of another native type raises
        /// InvalidCastException naming its .NET type.
        /// </summary>
        public static SubmittalSpecSection CastFrom(KotlinWrapper other)
        {
            if (other == null)
                return null;
            var res = TryCastFrom(other);
            if (res == null)
                throw new InvalidCastException(String.Format("Cannot cast from {0} to SubmittalSpecSection", other.GetType()));
            return res;
        }
        /// <summary>
        /// Uses the pinned handle from the stable-reference lookup directly, without the
        /// CreateNewRef step that FromPinned takes.
        /// </summary>
        internal static SubmittalSpecSection FromStableRef(IntPtr stableRef)
        {
            return new SubmittalSpecSection(new ModelsSubmittalSubmittalSpecSection__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        /// <summary>
        /// Returns null for a null source or a zero handle. Otherwise the new wrapper gets its own
        /// reference from CreateNewRef rather than sharing the source's.
        /// </summary>
        internal static SubmittalSpecSection? FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            return new SubmittalSpecSection(new ModelsSubmittalSubmittalSpecSection__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        /// <summary>
        /// Gives a second wrapper over the same native object with a separate reference, so each
        /// wrapper has to be disposed on its own.
        /// </summary>
        public SubmittalSpecSection CreateNewRef()
        {
            return FromPinned(this);
        }
        /// <summary>
        /// Serialization path: seen1 and the marker go unchanged to the native serialization
        /// constructor together with the two strings.
        /// </summary>
        private static ModelsSubmittalSubmittalSpecSection__Internal BuildNative(Int32 seen1, String name, String num, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalSpecSection.SubmittalSpecSection(seen1, name, num, serializationConstructorMarker);
        }
        internal SubmittalSpecSection(Int32 seen1, String name, String num, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, name, num, serializationConstructorMarker))
        {
        }
        private static ModelsSubmittalSubmittalSpecSection__Internal BuildNative(String name, String num)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalSpecSection.SubmittalSpecSection_(name, num);
        }
        /// <summary>
        /// Creates a new native object from name and num and wraps it through the internal
        /// constructor.
        /// </summary>
        public SubmittalSpecSection(String name, String num) : this(BuildNative(name, num))
        {
        }
        /// <summary>
        /// Builds a fresh native object from this instance's reference and the given values. The
        /// result is a separate wrapper that needs its own disposal.
        /// </summary>
        public SubmittalSpecSection Copy(String name, String num)
        {
            if (isDisposed) throw new ObjectDisposedException("SubmittalSpecSection", "Accessing disposed object");
            return new SubmittalSpecSection(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalSpecSection.Copy(pointer.Ref, name, num));
        }
        /// <summary>
        /// Equality is decided on the native side against a raw native value, not another managed
        /// wrapper.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException("SubmittalSpecSection", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalSpecSection.KotlinEquals(pointer.Ref, other);
        }
        /// <summary>
        /// The hash is computed by the native object, not from .NET reference identity.
        /// </summary>
        public Int32 KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException("SubmittalSpecSection", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalSpecSection.KotlinHashCode(pointer.Ref);
        }
        /// <summary>
        /// The text comes from the native object's own toString and is converted to a managed
        /// string.
        /// </summary>
        public String KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException("SubmittalSpecSection", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalSpecSection.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        public partial class SubmittalSpecSectionCompanion : KotlinWrapper
        {
            /// <summary>
            /// Handle to the native companion. Unlike the outer class, it is built with the
            /// KotlinRef constructor directly rather than through Wrap.
            /// </summary>
            internal readonly KotlinRef<ModelsSubmittalSubmittalSpecSectionCompanion__Internal> pointer;

            internal SubmittalSpecSectionCompanion(ModelsSubmittalSubmittalSpecSectionCompanion__Internal item)
            {
                pointer = new KotlinRef<ModelsSubmittalSubmittalSpecSectionCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }
            /// <summary>
            /// Each call wraps the native companion instance in a new wrapper that holds its own
            /// KotlinRef.
            /// </summary>
            public SubmittalSpecSectionCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalSpecSection.companion.Instance())
            {
            }
            protected override void OnDispose()
            {
                pointer?.Dispose();
            }
            /// <summary>
            /// The companion has no native text form, so a live companion prints base.ToString.
            /// </summary>
            public override string ToString() {
                if(isDisposed)
                    return "[Disposed!] " + base.ToString();
                return base.ToString();
            }
            /// <summary>
            /// Same null-is-castable rule as the outer class, but checked against the native
            /// companion type.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other)
            {
                if (other == null) return true;
                return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalSpecSection.companion.Type());
            }
            public static SubmittalSpecSection.SubmittalSpecSectionCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                    return FromPinned(other);
                return null;
            }
            public static SubmittalSpecSection.SubmittalSpecSectionCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null)
                    return null;
                var res = TryCastFrom(other);
                if (res == null)
                    throw new InvalidCastException(String.Format("Cannot cast from {0} to SubmittalSpecSectionCompanion", other.GetType()));
                return res;
            }
            internal static SubmittalSpecSection.SubmittalSpecSectionCompanion FromStableRef(IntPtr stableRef)
            {
                return new SubmittalSpecSection.SubmittalSpecSectionCompanion(new ModelsSubmittalSubmittalSpecSectionCompanion__Internal
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
            }
            /// <summary>
            /// Null or zero-handle sources give null. Otherwise the companion wrapper takes a fresh
            /// reference.
            /// </summary>
            internal static SubmittalSpecSection.SubmittalSpecSectionCompanion? FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                    return null;
                return new SubmittalSpecSection.SubmittalSpecSectionCompanion(new ModelsSubmittalSubmittalSpecSectionCompanion__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                });
            }
            public SubmittalSpecSection.SubmittalSpecSectionCompanion CreateNewRef()
            {
                return FromPinned(this);
            }
            /// <summary>
            /// Returns the native serializer wrapped in a KotlinRef, after the disposed check.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed) throw new ObjectDisposedException("SubmittalSpecSection", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalSpecSection.companion.Serializer(pointer.Ref).Wrap();
            }
        }
    }
}
