/*
 * Wraps a native RFI update model and gives managed code its uid and its attribute mapping.
 * Instances come only from the internal constructor, which is reached through the companion's
 * Update methods, casts, stable references or FromPinned. The uid wrapper is built lazily on its
 * first read and is owned by this object, so OnDispose releases it together with the main handle.
 */
using System;
using System.Reactive;
using System.Collections.Immutable;

using CodeGen;
using DordeTor.Foundation.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi
{
    /// <summary>
    /// Represents: <c>com.dordetor.galbevan.models.rfi.RfiUpdateModel
    /// ///////////////////////////////////////////// THIS FILE IS AUTO GENERATED ////////////////////////////////////////////
    ///----------------------------------------------------------------------------------------------------------------
    ///| DO NOT MANUALLY MODIFY THIS FILE, YOUR CHANGES __WILL__ BE OVERWRITTEN BY THE GENERATION PROCESS!       |
    ///----------------------------------------------------------------------------------------------------------------</c>
    /// </summary>
    public partial class RfiUpdateModel : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Native handle of the model. ToRfiAttribute passes its Ref, and casts and new references
        /// read its Pinned pointer.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsRfiRfiUpdateModel__Internal> pointer;
        /// <summary>
        /// Caches the uid wrapper so the native getter runs only once. Lazy's default thread-safety
        /// mode also keeps concurrent first reads from building two wrappers.
        /// </summary>
        private readonly System.Lazy<RfiUid> lazyUid;

        internal override System.IntPtr GetPinned() => pointer.Pinned;
        public RfiUid Uid  => lazyUid.Value;
        internal RfiUpdateModel(CodeGen.ModelsRfiRfiUpdateModel__Internal item)
            :base()
        {
            this.pointer = item.Wrap();
            // The lambda below captures this together with item, so the getter reads from the
            // handle given to the constructor rather than going through pointer.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel;
            this.lazyUid = new System.Lazy<RfiUid>(() => {
                // The disposed check runs only on the first read. Once the value exists, Lazy
                // returns it without calling this factory again, even after disposal.
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                return new RfiUid(model.Get_Uid(item));
            });
        }
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Checking IsValueCreated avoids reading Value, which would run the factory and build
            // a native uid only to dispose it.
            if (this.lazyUid.IsValueCreated)
            {
                this.lazyUid.Value?.Dispose();
            }
        }

        public override string ToString()
        {
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
        /// <summary>
        /// Checks whether an object can be cast to <c>RfiUpdateModel</c>
        /// </summary>
        /// <param name="other">object to check</param>
        /// <returns></returns>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(
                other.GetPinned(),
                Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.Type()
            );
        }
        /// <summary>
        /// Tries to cast the object to <c>RfiUpdateModel</c>
        /// </summary>
        /// <param name="other">object to cast</param>
        /// <returns></returns>
        public static RfiUpdateModel TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        /// <summary>
        /// Casts the object to <c>RfiUpdateModel</c>.
        /// Throws an <c>InvalidCastException</c> if the object cannot be cast to the specified target type. 
        /// </summary>
        /// <param name="other">object to cast</param>
        /// <returns></returns>
        public static RfiUpdateModel CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var result = TryCastFrom(other);
            // Null from TryCastFrom covers both a failed type check and a zero pinned pointer.
            if (result == null)
            {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to RfiUpdateModel");
            }
            return result;
        }
        internal static RfiUpdateModel FromStableRef(System.IntPtr stableRef)
            => new RfiUpdateModel(new CodeGen.ModelsRfiRfiUpdateModel__Internal()
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        internal static RfiUpdateModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }
            // The new wrapper is backed by a fresh reference from the source rather than its
            // pinned pointer, so each wrapper disposes its own handle.
            return new RfiUpdateModel(new CodeGen.ModelsRfiRfiUpdateModel__Internal()
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }
        public RfiUpdateModel CreateNewRef()
            => RfiUpdateModel.FromPinned(this);

        public DordeTor.Foundation.Models.RfiAttribute ToRfiAttribute()
        {
            if (this.isDisposed)
            {
                throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
            }
            // The native attribute is converted to the managed enum and disposed in one call,
            // leaving nothing for the caller to release.
            return EnumConverters.ToManagedAndDispose(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.ToRfiAttribute(this.pointer.Ref));
        }
    }
}
