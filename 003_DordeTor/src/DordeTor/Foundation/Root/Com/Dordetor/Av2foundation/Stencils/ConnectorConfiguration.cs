/*
 * Wraps a native connector configuration holding a position and the length of the pointing line.
 * Both values are read lazily from the native model on first access and cached; the position
 * arrives as a native enum that EnumConverters.ToManagedAndDispose turns into a managed
 * ConnectorPosition and releases. The constructor and Copy each convert the managed position to a
 * native enum inside a using block, so that temporary handle is released right after the native
 * call. Equality, hash code and text come from native implementations, and ToString uses the
 * native text unless the object is disposed.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Stencils {
    using System;
    using CodeGen;
    using DordeTor.Foundation.Models;
    /**
     * A configuration of the connector
     */
    public class ConnectorConfiguration : CodeGen.KotlinWrapper {
        /// <summary>
        /// Owns the native reference, released in OnDispose; every native call below goes through
        /// it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationStencilsConnectorConfiguration__Internal> pointer;
        internal override nint GetPinned() {
            return pointer.Pinned;
        }
        
        /// <summary>
        /// Cached after the first read, so a length read before disposal still comes back
        /// afterwards.
        /// </summary>
        private readonly Lazy<float> lazyLength;
        /**
         * the length of the pointing line
         */
        public float Length { get => lazyLength.Value;  }
        
        private readonly Lazy<ConnectorPosition> lazyPosition;
        /**
         * The position of this text, which controls the anchor origin and rotation
         */
        public ConnectorPosition Position { get => lazyPosition.Value;  }
        
        internal ConnectorConfiguration(Av2foundationStencilsConnectorConfiguration__Internal item) {
            pointer = PinnedExtensions.Wrap<Av2foundationStencilsConnectorConfiguration__Internal>(item);
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.connectorConfiguration;
            lazyLength = new Lazy<float>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(ConnectorConfiguration), "Accessing disposed object");
                return model.Get_Length(item);
                
            });
            // The native enum handle is disposed during conversion, so only the managed value is
            // cached.
            lazyPosition = new Lazy<DordeTor.Foundation.Models.ConnectorPosition>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(ConnectorConfiguration), "Accessing disposed object");
                return EnumConverters.ToManagedAndDispose(model.Get_Position(item));
            });
        }
        /// <summary>
        /// Both cached values are managed, so the pointer is the only thing to release.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            
        }
        public override string ToString()
        {
            // Checked first because KotlinToString throws on a disposed object, so ToString never
            // throws after disposal.
            if (isDisposed) return $"[Disposed!] {base.ToString()}";
            return KotlinToString();
        }
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
            // Null passes, so the cast helpers return null for null input instead of throwing.
            return (other == null) || Lib.instance.IsInstance(other.GetPinned(),  Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.connectorConfiguration.Type());
        }
        public static ConnectorConfiguration TryCastFrom(CodeGen.KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }
        public static ConnectorConfiguration CastFrom(CodeGen.KotlinWrapper other) {
            if (other == null) return null;
            var casted = TryCastFrom(other);
            // Example: a CloudArc passed here fails the native type check, so TryCastFrom gives
            // null and this throws InvalidCastException.
            return (casted != null) ? casted : throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(ConnectorConfiguration)}");
        }
        internal static ConnectorConfiguration FromStableRef(nint stableRef) {
            return new ConnectorConfiguration(new Av2foundationStencilsConnectorConfiguration__Internal() { pinned =  Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static ConnectorConfiguration FromPinned(IKotlinPinned kotlinPinned) {
            // A zero handle gives null; otherwise the new wrapper gets its own reference and must
            // be disposed separately.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new ConnectorConfiguration(new Av2foundationStencilsConnectorConfiguration__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        public ConnectorConfiguration CreateNewRef() {
            return ConnectorConfiguration.FromPinned(this);
        }
        private static Av2foundationStencilsConnectorConfiguration__Internal BuildNative(ConnectorPosition position, float length) {
            // The native enum only has to live until the native constructor returns, so using
            // releases it before the new wrapper is built.
            using (var position_native = EnumConverters.ToNative(position)) {
                return  Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.connectorConfiguration.ConnectorConfiguration(position_native.Ref, length);
            }
        }
        /**
         * A configuration of the connector
         */
        public ConnectorConfiguration(ConnectorPosition position, float length) : this (BuildNative(position, length)) {
        }
        
        /**
         * Create a copy of this ConnectorConfiguration with the given properties.
         */
        public ConnectorConfiguration Copy(ConnectorPosition position, float length) {
            // Both arguments are passed to the native copy as given, and the result is a new
            // wrapper with its own reference, independent of this one's lifetime.
            if (isDisposed) throw new System.ObjectDisposedException(nameof(ConnectorConfiguration), "Accessing disposed object");
            using (var position_native = EnumConverters.ToNative(position)) {
                
                return new ConnectorConfiguration(Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.connectorConfiguration.Copy(pointer.Ref, position_native.Ref, length));
            }
        }
        
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(ConnectorConfiguration), "Accessing disposed object");
            // Takes a raw internal handle rather than a wrapper, so the caller must supply that
            // handle from a live wrapper.
            return  Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.connectorConfiguration.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode() {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(ConnectorConfiguration), "Accessing disposed object");
            return  Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.connectorConfiguration.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString() {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(ConnectorConfiguration), "Accessing disposed object");
            // UnwrapStringAndDispose turns the native string into a managed string and releases
            // the native one.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.connectorConfiguration.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
