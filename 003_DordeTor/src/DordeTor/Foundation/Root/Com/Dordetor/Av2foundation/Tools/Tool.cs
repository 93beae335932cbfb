/*
 * Wraps a native Kotlin tool object that carries a name and an icon type. The first access reads
 * each value from the native object and caches it as a plain .NET value, so OnDispose only has to
 * release the object reference. The public constructor converts the icon type to native form,
 * calls the native factory and wraps the returned handle. The static cast helpers check the native
 * type before wrapping.
 */
using System;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using System.Collections.Immutable;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
    public class Tool : KotlinWrapper {
        internal readonly KotlinRef<Av2foundationToolsTool__Internal> pointer;
        internal override nint GetPinned() {
            return pointer.Pinned;
        }
        private readonly Lazy<IconType> lazyIconType;
        private readonly Lazy<string> lazyName;
        public IconType IconType => this.lazyIconType.Value;
        public string Name => this.lazyName.Value;
        /// <summary>
        /// A getter throws ObjectDisposedException if its first read comes after disposal; a value
        /// cached earlier stays readable.
        /// </summary>
        internal Tool(Av2foundationToolsTool__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.tool;
            this.lazyIconType = new Lazy<IconType>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException(nameof(Tool), "Accessing disposed object");
                }
                // The native value is converted to a managed IconType here, which is why OnDispose
                // has nothing to release but the reference.
                return model.Get_IconType(item).ToManagedAndDispose();
            });
            this.lazyName = new Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException(nameof(Tool), "Accessing disposed object");
                }
                return model.Get_Name(item).UnwrapStringAndDispose();
            });
        }
        protected override void OnDispose() {
            pointer?.Dispose();
        }
        public override string ToString() {
            if (this.isDisposed) return $"[Disposed!] {base.ToString()}";
            // No native toString is called here; a null base result becomes an empty string.
            return base.ToString() ?? "";
        }
        public static bool IsCastableFrom(KotlinWrapper? other) {
            // Null counts as castable, so TryCastFrom(null) returns null through FromPinned.
            return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.tool.Type());
        }
        public static Tool? TryCastFrom(KotlinWrapper? other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }
        public static Tool? CastFrom(KotlinWrapper? other) {
            if (other is null) return null;
            var result = TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other!.GetType()} to Tool");
            }
            return result;
        }
        internal static Tool FromStableRef(IntPtr stableRef) {
            return new Tool(new Av2foundationToolsTool__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static Tool? FromPinned(IKotlinPinned? kotlinPinned) {
            // A zero pinned pointer gives null; otherwise the new Tool holds its own reference
            // from CreateNewRef.
            return kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero ? null : new Tool(new Av2foundationToolsTool__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        public Tool? CreateNewRef() {
            return FromPinned(this);
        }
        private static Av2foundationToolsTool__Internal BuildNative(String name, IconType iconType) {
            // The native icon value is only needed until the factory call returns, so the using
            // declaration releases it at the end of BuildNative.
            using var iconType_ = iconType.ToNative();
            var obj = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.tool.Tool;
            return obj(name, iconType_.Ref);
        }
        public Tool(String name, IconType iconType) : this(BuildNative(name, iconType)) { }
    }
}
