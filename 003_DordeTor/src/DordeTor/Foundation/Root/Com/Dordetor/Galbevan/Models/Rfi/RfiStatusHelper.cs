using System;
using System.Reactive;
using System.Collections.Immutable;

using CodeGen;
using DordeTor.Foundation.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi
{
    /// <summary>
    /// Represents: <c>com.dordetor.galbevan.models.rfi.RfiStatusHelper
    /// ///////////////////////////////////////////// THIS FILE IS AUTO GENERATED ////////////////////////////////////////////
    ///----------------------------------------------------------------------------------------------------------------
    ///| DO NOT MANUALLY MODIFY THIS FILE, YOUR CHANGES __WILL__ BE OVERWRITTEN BY THE GENERATION PROCESS!       |
    ///----------------------------------------------------------------------------------------------------------------</c>
    /// </summary>
    public partial class RfiStatusHelper : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Handle to the native object. Each wrapper owns its own reference and releases it in
        /// OnDispose, so two wrappers never share one.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsRfiRfiStatusHelper__Internal> pointer;

        internal override System.IntPtr GetPinned() => pointer.Pinned;
        /// <summary>
        /// Builds a fresh native instance through the generated library entry point. Only the
        /// public constructor uses it.
        /// </summary>
        private static CodeGen.ModelsRfiRfiStatusHelper__Internal BuildNative()
            => Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiStatusHelper.RfiStatusHelper();
        public RfiStatusHelper()
            :this(BuildNative())
        {
        }
        /// <summary>
        /// Takes ownership of the item. Wrap() turns the raw pinned handle into a disposable
        /// reference held by this wrapper.
        /// </summary>
        internal RfiStatusHelper(CodeGen.ModelsRfiRfiStatusHelper__Internal item)
            :base()
        {
            this.pointer = item.Wrap();
        }
        protected override void OnDispose()
        {
            // The null check guards against Dispose running on a wrapper whose constructor threw
            // before the pointer was set.
            pointer?.Dispose();
        }

        public override string ToString()
        {
            // A disposed wrapper still prints, with a prefix, so logging a stale object never
            // touches the released native handle.
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
        /// <summary>
        /// Checks whether an object can be cast to <c>RfiStatusHelper</c>
        /// </summary>
        /// <param name="other">object to check</param>
        /// <returns></returns>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            // A null input counts as castable, so TryCastFrom and CastFrom pass null through
            // instead of rejecting it.
            return other == null || Lib.instance.IsInstance(
                other.GetPinned(),
                Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiStatusHelper.Type()
            );
        }
        /// <summary>
        /// Tries to cast the object to <c>RfiStatusHelper</c>
        /// </summary>
        /// <param name="other">object to cast</param>
        /// <returns></returns>
        public static RfiStatusHelper TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        /// <summary>
        /// Casts the object to <c>RfiStatusHelper</c>.
        /// Throws an <c>InvalidCastException</c> if the object cannot be cast to the specified target type. 
        /// </summary>
        /// <param name="other">object to cast</param>
        /// <returns></returns>
        public static RfiStatusHelper CastFrom(CodeGen.KotlinWrapper other)
        {
            // Null in gives null out; only a non-null object of the wrong native type throws.
            if (other == null)
            {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to RfiStatusHelper");
            }
            return result;
        }
        /// <summary>
        /// The native object from the stable reference is adopted as it is, without CreateNewRef,
        /// so this wrapper takes over that pinned handle.
        /// </summary>
        internal static RfiStatusHelper FromStableRef(System.IntPtr stableRef)
            => new RfiStatusHelper(new CodeGen.ModelsRfiRfiStatusHelper__Internal()
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        internal static RfiStatusHelper FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            // A null wrapper or a zero handle yields null rather than a wrapper around an invalid
            // pointer.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }
            // CreateNewRef gives the new wrapper its own reference, so disposing either wrapper
            // leaves the other usable.
            return new RfiStatusHelper(new CodeGen.ModelsRfiRfiStatusHelper__Internal()
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }
        /// <summary>
        /// Returns an independent wrapper over the same native object that must be disposed
        /// separately.
        /// </summary>
        public RfiStatusHelper CreateNewRef()
            => RfiStatusHelper.FromPinned(this);

    }
}
