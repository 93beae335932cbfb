/*
 * Wraps the companion object of the native watcher type, whose only native operation here is
 * fetching the watcher's kotlinx.serialization serializer. The parameterless constructor wraps the
 * companion instance obtained from native code. The cast helpers, FromPinned and FromStableRef
 * wrap existing references the same way the model wrappers beside it do. Unlike those wrappers, it
 * has no cached properties, and its ToString never calls into native code.
 */
using System;
using System.Runtime.CompilerServices;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal {
    public partial class GGSubmittalWatcher : KotlinWrapper {
        public partial class GGSubmittalWatcherCompanion : KotlinWrapper {
            /// <summary>
            ///  Warning: Do not use properties or methods that provide a direct native pointer here. 
            /// Internal use only.
            /// This API is a light abstraction on top of native pointers and unsafe operations
            /// to allow higher performance wrappers.
            /// </summary>
            internal readonly KotlinRef<ModelsSubmittalGGSubmittalWatcherCompanion__Internal> pointer;

            internal GGSubmittalWatcherCompanion(ModelsSubmittalGGSubmittalWatcherCompanion__Internal item)
            {
                // Builds the KotlinRef directly with new instead of item.Wrap(). This reference is
                // the only state the companion wrapper keeps.
                pointer = new KotlinRef<ModelsSubmittalGGSubmittalWatcherCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned() {
                return pointer.Pinned;
            }
            /// <summary>
            /// Each call wraps whatever Instance() returns in a new managed wrapper, so several
            /// wrappers can refer to one native companion. Disposing one of them disposes only its
            /// own pointer.
            /// </summary>
            public GGSubmittalWatcherCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalWatcher.companion.Instance()) { }
            /// <summary>
            ///  Frees the underlying native references, once the managed
            /// object is disposed.
            /// </summary>
            protected override void OnDispose() {
                pointer?.Dispose();
            }
            /// <summary>
            /// Both branches rely on base.ToString(), and the disposed branch only adds a prefix,
            /// because the companion exposes no native text conversion.
            /// </summary>
            public override string ToString() {
                if (isDisposed) {
                    return "[Disposed!] " + base.ToString();
                }
                return base.ToString();
            }
            /// <summary>
            /// Null passes this check, so TryCastFrom(null) ends in FromPinned returning null.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalWatcher.companion.Type());
            }
            public static GGSubmittalWatcher.GGSubmittalWatcherCompanion? TryCastFrom(KotlinWrapper other) {
                if (IsCastableFrom(other)) {
                    return FromPinned(other);
                }
                return null;
            }
            /// <summary>
            /// Null gives null and a companion-typed native object gives a wrapper. Anything else,
            /// or a match with a zero pinned pointer, throws InvalidCastException.
            /// </summary>
            public static GGSubmittalWatcher.GGSubmittalWatcherCompanion? CastFrom(KotlinWrapper other) {
                if (other == null) {
                    return null;
                }
                return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalWatcherCompanion");
            }
            internal static GGSubmittalWatcher.GGSubmittalWatcherCompanion FromStableRef(IntPtr stableRef) {
                return new GGSubmittalWatcher.GGSubmittalWatcherCompanion(new ModelsSubmittalGGSubmittalWatcherCompanion__Internal {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
            }
            /// <summary>
            /// Requests a new reference from the source, so this wrapper and the source are
            /// disposed separately.
            /// </summary>
            internal static GGSubmittalWatcher.GGSubmittalWatcherCompanion? FromPinned(IKotlinPinned kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                    return null;
                }
                return new GGSubmittalWatcher.GGSubmittalWatcherCompanion(new ModelsSubmittalGGSubmittalWatcherCompanion__Internal {
                    pinned = kotlinPinned.CreateNewRef()
                });
            }
            public GGSubmittalWatcher.GGSubmittalWatcherCompanion CreateNewRef() {
                return FromPinned(this);
            }
            /// <summary>
            /// The returned KotlinRef is not stored here, so the caller is its only holder. The
            /// disposal check fails fast once this companion has been released.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
                if (isDisposed) {
                    throw new ObjectDisposedException("GGSubmittalWatcher", "Accessing disposed object");
                }
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalWatcher.companion.Serializer(pointer.Ref).Wrap();
            }
        }
    }
}
