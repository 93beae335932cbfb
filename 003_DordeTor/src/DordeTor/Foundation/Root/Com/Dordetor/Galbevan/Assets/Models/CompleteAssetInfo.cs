/*
 * Wraps a Kotlin-side asset record and exposes its four values as .NET properties: asset detail,
 * status step set, custom attributes and an invalid-status flag. Each property calls into Kotlin
 * only the first time it is read, then keeps that result. An instance either takes over an
 * existing native handle (the internal constructor, FromPinned or FromStableRef) or creates a new
 * Kotlin object through BuildNative, and Copy asks Kotlin for a changed copy. Each lazy factory
 * and each Kotlin call below first checks the disposed flag, and OnDispose releases the handle
 * together with any child wrappers already fetched.
 */
using CodeGen;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.InteropServices;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets.Models {
    using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate;
    /// <summary>
    /// <para> This class is a useful encapsulation of an Asset and everything about its data. </para>
    /// </summary>
    public class CompleteAssetInfo : KotlinWrapper
    {
        /// <summary>
        /// Handle to the Kotlin object; every call below reads it through Ref or Pinned, and
        /// OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<AssetsModelsCompleteAssetInfo__Internal> pointer;
        /// <summary>
        /// The disposed check runs only inside each lazy factory, so a value read before disposal
        /// stays cached. Any child wrapper among those cached values is disposed by OnDispose.
        /// </summary>
        private readonly Lazy<GGAssetDetailModel> lazyAssetDetail;
        private readonly Lazy<ImmutableList<GGAssetCustomAttributeModel>> lazyCustomAttributes;
        private readonly Lazy<bool> lazyIsStatusInvalid;
        private readonly Lazy<CompleteAssetStatusSet> lazyStatusStepSet;
        internal override nint GetPinned() => pointer.Pinned;
        /// <summary>
        /// <para> The asset metadata. </para>
        /// </summary>
        public GGAssetDetailModel AssetDetail => lazyAssetDetail.Value;
        /// <summary>
        /// <para> All custom attributes </para>
        /// </summary>
        public ImmutableList<GGAssetCustomAttributeModel> CustomAttributes => lazyCustomAttributes.Value;
        /// <summary>
        /// <para> Indicates that the status is invalid. </para>
        /// </summary>
        public bool IsStatusInvalid => lazyIsStatusInvalid.Value;
        /// <summary>
        /// <para> The State </para>
        /// </summary>
        public CompleteAssetStatusSet StatusStepSet => lazyStatusStepSet.Value;
        /// <summary>
        /// Wraps item as this instance's handle. The factories below read from the captured item
        /// rather than from pointer.
        /// </summary>
        internal CompleteAssetInfo(AssetsModelsCompleteAssetInfo__Internal item) {
            pointer = item.Wrap();
            // Accessor table for this Kotlin class, looked up once here and shared by all four
            // factories.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.assets.models.completeAssetInfo;
            lazyAssetDetail = new Lazy<GGAssetDetailModel>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("CompleteAssetInfo", "Accessing disposed object");
                }
                return new GGAssetDetailModel(model.Get_AssetDetail(item));
            });
            lazyCustomAttributes = new Lazy<ImmutableList<GGAssetCustomAttributeModel>>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("CompleteAssetInfo", "Accessing disposed object");
                }
            // The temporary Kotlin list is disposed after conversion. Each element gets its own
            // reference through CreateNewRef, so the element wrappers stay valid after the list is
            // gone.
            using (var kotlinCollection = model.Get_CustomAttributes(item).Wrap<KotlinCollectionsList__Internal>())
            {
                return kotlinCollection.ToList<GGAssetCustomAttributeModel>(x => new GGAssetCustomAttributeModel(new ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef() }));
            }
            });
            lazyIsStatusInvalid = new Lazy<bool>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("CompleteAssetInfo", "Accessing disposed object");
                }
                // A plain bool is returned by value, so OnDispose has nothing to release for this
                // field.
                return model.Get_IsStatusInvalid(item);
            });
            lazyStatusStepSet = new Lazy<CompleteAssetStatusSet>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("CompleteAssetInfo", "Accessing disposed object");
                }
                return new CompleteAssetStatusSet(model.Get_StatusStepSet(item));
            });
        }
        /// <summary>
        /// Releases the handle first, then only those children whose lazy value was created.
        /// Checking IsValueCreated keeps disposal from reading Value and calling into Kotlin for
        /// fields that were never fetched.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyAssetDetail.IsValueCreated)
            {
                lazyAssetDetail.Value?.Dispose();
            }
            if (lazyCustomAttributes.IsValueCreated)
            {
                // Each attribute wrapper holds its own reference, so every element of the cached
                // list is disposed one by one.
                var box = lazyCustomAttributes.Value;
                if (box != null && box.Any())
                {
                    foreach (var x in box)
                    {
                        x.Dispose();
                    }
                }
            }

            if (lazyStatusStepSet.IsValueCreated)
            {
                lazyStatusStepSet.Value?.Dispose();
            }
        }
        /// <summary>
        /// After disposal this falls back to the base description, because KotlinToString would
        /// throw.
        /// </summary>
        public override string ToString() {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// Can this instance be cast into <see cref="CompleteAssetInfo"/>? This performs an ISINSTANCE call in Kotlin/Native and usually can not be used directly. Use TryCastFrom instead.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            // A null argument counts as castable. TryCastFrom then gets null back from FromPinned,
            // while CastFrom returns null before it reaches this check.
            return (other == null) || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.assets.models.completeAssetInfo.Type());
        }
        /// <summary>
        /// Tries to cast a Kotlin/Native object into <see cref="CompleteAssetInfo"/>. Returns <c>null</c> for invalid casts.
        /// </summary>
        public static CompleteAssetInfo TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
        /// <summary>
        /// Casts a Kotlin/Native object into <see cref="CompleteAssetInfo"/>. Throws an <see cref="InvalidCastException"/> for invalid casts.
        /// </summary>
        public static CompleteAssetInfo CastFrom(KotlinWrapper other) {
            // Null passes through as null. A non-null object of another Kotlin type makes
            // TryCastFrom return null, and this method then throws.
            if (other == null) return null;
            var t = TryCastFrom(other);
            if (t == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(CompleteAssetInfo)}");
            return t;
        }
        internal static CompleteAssetInfo FromStableRef(nint stableRef) {
            // Turns a stable reference into a pinned object and uses that pin directly, without
            // calling CreateNewRef.
            return new CompleteAssetInfo(new AssetsModelsCompleteAssetInfo__Internal{ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static CompleteAssetInfo FromPinned(IKotlinPinned kotlinPinned) {
            // A null wrapper or a zero pointer yields null rather than a wrapper around nothing.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            // Takes a new reference, so the source and the result can each be disposed without
            // affecting the other.
            return new CompleteAssetInfo(new AssetsModelsCompleteAssetInfo__Internal{ pinned = ((IKotlinPinned)kotlinPinned).CreateNewRef() });
        }
        public CompleteAssetInfo CreateNewRef()
        {
            return FromPinned(this);
        }
        private static AssetsModelsCompleteAssetInfo__Internal BuildNative(GGAssetDetailModel assetDetail, CompleteAssetStatusSet statusStepSet, IList<GGAssetCustomAttributeModel> customAttributes, bool isStatusInvalid) {
            // Builds a temporary Kotlin list from each element's existing pointer. The using block
            // disposes that list once the Kotlin constructor has returned.
            using (var customAttributesCollection = customAttributes.ToKotlin<GGAssetCustomAttributeModel, ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal>(_ => (_.pointer, false))) {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.models.completeAssetInfo.CompleteAssetInfo(assetDetail.pointer.Ref, statusStepSet.pointer.Ref, customAttributesCollection.Ref, isStatusInvalid);
            }
        }
        /// <param name="assetDetail"> The asset metadata. </param>
        /// <param name="statusStepSet"> The State </param>
        /// <param name="customAttributes"> All custom attributes </param>
        /// <param name="isStatusInvalid"> Indicates that the status is invalid. </param>
        public CompleteAssetInfo(GGAssetDetailModel assetDetail, CompleteAssetStatusSet statusStepSet, IList<GGAssetCustomAttributeModel> customAttributes, bool isStatusInvalid): this(BuildNative(assetDetail, statusStepSet, customAttributes, isStatusInvalid)) {
        }

        /// <param name="assetDetail"> The asset metadata. </param>
        /// <param name="statusStepSet"> The State </param>
        /// <param name="customAttributes"> All custom attributes </param>
        /// <param name="isStatusInvalid"> Indicates that the status is invalid. </param>
        public CompleteAssetInfo Copy(GGAssetDetailModel assetDetail, CompleteAssetStatusSet statusStepSet, IList<GGAssetCustomAttributeModel> customAttributes, bool isStatusInvalid) {
        // Checked before any conversion, so a disposed source throws without building the
        // temporary list.
        if (isDisposed)
        {
            throw new ObjectDisposedException("CompleteAssetInfo", "Accessing disposed object");
        }
        using (var customAttributesCollection = customAttributes.ToKotlin<GGAssetCustomAttributeModel, ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal>(_ => (_.pointer, false))) {
            // Kotlin builds the copy from this object's handle plus the four new values. The
            // result is a new wrapper holding its own handle, separate from this one.
            return new CompleteAssetInfo(Lib.instance.kotlin.root.com.dordetor.galbevan.assets.models.completeAssetInfo.Copy(pointer.Ref, assetDetail.pointer.Ref, statusStepSet.pointer.Ref, customAttributesCollection.Ref, isStatusInvalid));
            }
        }
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed)
            {
                throw new ObjectDisposedException("CompleteAssetInfo", "Accessing disposed object");
            }
            // Equality is decided on the Kotlin side against a raw object handle, not against
            // another wrapper.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.models.completeAssetInfo.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode() {
            if (isDisposed)
            {
                throw new ObjectDisposedException("CompleteAssetInfo", "Accessing disposed object");
            }
            // The hash code comes from Kotlin, so it agrees with KotlinEquals rather than with
            // .NET reference identity.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.models.completeAssetInfo.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString() {
            if (isDisposed)
            {
                throw new ObjectDisposedException("CompleteAssetInfo", "Accessing disposed object");
            }
            // The native string returned by Kotlin is converted to a .NET string, and the
            // Kotlin-side string is disposed in the same step.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.models.completeAssetInfo.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
