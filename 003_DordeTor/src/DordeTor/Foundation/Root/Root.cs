// Generated file

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.InteropServices;
using CodeGen;
using DordeTor.Foundation;
using static CodeGen.GalbeVanExportedSymbols__Internal;

namespace DordeTor.Foundation.Root
{
    namespace Com.Dordetor.Galbevan.Models.Rfi
    {
        public class PermittedStatuses : KotlinWrapper
        {
            internal readonly KotlinRef<ModelsRfiPermittedStatuses__Internal> pointer;
            /// <summary>
            /// Stays unevaluated until RequiredAttributes is read, so OnDispose can check
            /// IsValueCreated and skip the cleanup without fetching anything from the native
            /// object.
            /// </summary>
            private readonly Lazy<ImmutableList<RequiredAttributes>> lazyRequiredAttributes;
            private readonly Lazy<Foundation.Models.RfiStatus> lazyStatus;

            /// <summary>
            /// Exposes the pinned handle of the owned reference, which IsCastableFrom and
            /// FromPinned read when another wrapper is cast to or cloned from this one.
            /// </summary>
            internal override IntPtr GetPinned() => pointer.Pinned;

            /// <summary>
            /// The first read fetches and caches the list, and later reads return the same list and
            /// the same RequiredAttributes instances, which this object disposes in OnDispose.
            /// </summary>
            public ImmutableList<RequiredAttributes> RequiredAttributes => lazyRequiredAttributes.Value;
            public Foundation.Models.RfiStatus Status => lazyStatus.Value;

            /// <summary>
            /// Nothing is fetched here. The lambdas capture `item` and `model`, so each property's
            /// first read queries the native object through the same internal struct that was
            /// wrapped into `pointer`.
            /// </summary>
            internal PermittedStatuses(ModelsRfiPermittedStatuses__Internal item)
            {
                pointer = item.Wrap();
                // Resolved once per instance and shared by both lazy getters.
                var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedStatuses;
                lazyRequiredAttributes = new Lazy<ImmutableList<RequiredAttributes>>(() =>
                {
                    // This check runs only while the value is first computed. Once cached, the
                    // property keeps returning the cached list, even after disposal.
                    if (isDisposed)
                        throw new ObjectDisposedException("PermittedStatuses", "Accessing disposed object");
                    // The temporary native list is disposed when the using block ends. Each
                    // element therefore gets its own reference from CreateNewRef inside ToList,
                    // and the resulting RequiredAttributes wrappers own those references.
                    using (var _requiredAttributes = model.Get_RequiredAttributes(item).Wrap())
                        return _requiredAttributes.ToList(_ => new RequiredAttributes(new ModelsRfiRequiredAttributes__Internal {pinned = ((IKotlinPinned) _).CreateNewRef()}));
                });
                lazyStatus = new Lazy<Foundation.Models.RfiStatus>(() =>
                {
                    if (isDisposed)
                        throw new ObjectDisposedException("PermittedStatuses", "Accessing disposed object");
                    // OnDispose never touches this value, so only the required-attributes list is
                    // released along with the owner.
                    return Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_Status(item));
                });
            }

            /// <summary>
            /// A null argument counts as castable. That makes TryCastFrom(null) reach
            /// FromPinned(null) and return null instead of throwing. Any other value is checked by
            /// the runtime against this model's type, using its pinned handle.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) =>
                other == null || Lib.instance.IsInstance(other.GetPinned(),
                    Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedStatuses.Type());

            /// <summary>
            /// Returns null both for null input and for a type mismatch. CastFrom separates the two
            /// cases by testing for null first.
            /// </summary>
            public static PermittedStatuses TryCastFrom(KotlinWrapper other) =>
                IsCastableFrom(other) ? FromPinned(other) : null;

            /// <summary>
            /// Null maps to null, and a non-null object of another type throws InvalidCastException
            /// naming its runtime type. On success the result is a new wrapper with its own
            /// reference, so `other` and the result are each disposed separately.
            /// </summary>
            public static PermittedStatuses CastFrom(KotlinWrapper other)
            {
                if (other == null)
                    return null;
                var casted = TryCastFrom(other);
                if (casted == null)
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to PermittedStatuses");
                return casted;
            }

            /// <summary>
            /// The pinned value from the stable-ref lookup is stored directly, without
            /// CreateNewRef, so the new wrapper takes it as its own handle.
            /// </summary>
            internal static PermittedStatuses FromStableRef(IntPtr stableRef) =>
                new PermittedStatuses(new ModelsRfiPermittedStatuses__Internal
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });

            /// <summary>
            /// Returns null for a null source or a zero pinned handle. Otherwise CreateNewRef gives
            /// the new wrapper a reference separate from the source's, so each wrapper disposes
            /// only its own.
            /// </summary>
            internal static PermittedStatuses FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                    return null;
                else
                    return new PermittedStatuses(new ModelsRfiPermittedStatuses__Internal
                        {pinned = kotlinPinned.CreateNewRef()});
            }

            /// <summary>
            /// Returns a second wrapper over the same native object. It holds its own reference and
            /// has fresh lazy caches.
            /// </summary>
            public PermittedStatuses CreateNewRef() => FromPinned(this);

            /// <summary>
            /// Releases this wrapper's handle first, then any RequiredAttributes wrappers the lazy
            /// list produced. Reading Value here cannot rerun the lambda or its disposed check,
            /// because IsValueCreated was already true.
            /// </summary>
            protected override void OnDispose()
            {
                pointer?.Dispose();
                if (lazyRequiredAttributes.IsValueCreated)
                {
                    var value = lazyRequiredAttributes.Value;
                    // If the list was read but came back empty, the loop has nothing to dispose.
                    if (value != null && value.Any())
                        foreach (var v in value)
                            v.Dispose();
                }
            }

            /// <summary>
            /// A live object gets its text from KotlinToString. After disposal the text falls back
            /// to the base type's text with a prefix, avoiding the ObjectDisposedException that
            /// KotlinToString would throw.
            /// </summary>
            public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : KotlinToString();

            /// <summary>
            /// Forwards `seen1` and the serialization constructor marker unchanged to the native
            /// constructor, together with the converted status and list. Status is nullable here,
            /// unlike in the public overload.
            /// </summary>
            private static ModelsRfiPermittedStatuses__Internal BuildNative(int seen1,
                Foundation.Models.RfiStatus? status, IList<RequiredAttributes> requiredAttributes,
                KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
            {
                // The temporary native status and list live only until the native constructor
                // returns. Each list element passes its existing `pointer`, so the caller's
                // RequiredAttributes wrappers must still be undisposed at this point.
                using (var _status = Foundation.Models.EnumConverters.ToNative(status))
                using (var _requiredAttributes = requiredAttributes.ToKotlin(_ => (_.pointer, false)))
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedStatuses
                        .PermittedStatuses(seen1, _status.Ref, _requiredAttributes.Ref, serializationConstructorMarker);
            }

            /// <summary>
            /// Chains into the item constructor, so the result owns the handle BuildNative returns
            /// and gets the same lazy properties as any other wrapper.
            /// </summary>
            internal PermittedStatuses(int seen1, Foundation.Models.RfiStatus? status,
                IList<RequiredAttributes> requiredAttributes,
                KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
                : this(BuildNative(seen1, status, requiredAttributes, serializationConstructorMarker))
            {
            }

            /// <summary>
            /// Same conversions as the serialization overload, but calls the PermittedStatuses_
            /// entry point with only status and list.
            /// </summary>
            private static ModelsRfiPermittedStatuses__Internal BuildNative(Foundation.Models.RfiStatus status,
                IList<RequiredAttributes> requiredAttributes)
            {
                using (var _status = Foundation.Models.EnumConverters.ToNative(status))
                using (var _requiredAttributes = requiredAttributes.ToKotlin(_ => (_.pointer, false)))
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedStatuses
                        .PermittedStatuses_(_status.Ref, _requiredAttributes.Ref);
            }

            /// <summary>
            /// Converts the managed arguments, creates the native object, then wraps its handle, so
            /// the caller owns a fresh object that must be disposed.
            /// </summary>
            public PermittedStatuses(Foundation.Models.RfiStatus status, IList<RequiredAttributes> requiredAttributes)
                : this(BuildNative(status, requiredAttributes))
            {
            }

            /// <returns>A copy of the object, replacing any specified properties.</returns>
            public PermittedStatuses Copy(Foundation.Models.RfiStatus status,
                IList<RequiredAttributes> requiredAttributes)
            {
                // Fails before pointer.Ref is used, so a disposed source never reaches the native
                // copy call.
                if (isDisposed)
                    throw new ObjectDisposedException("PermittedStatuses", "Accessing disposed object");
                // Arguments are converted exactly as in construction and released once the native
                // copy returns.
                using (var _status = Foundation.Models.EnumConverters.ToNative(status))
                using (var _requiredAttributes = requiredAttributes.ToKotlin(_ => (_.pointer, false)))
                {
                    // Both replacement values are mandatory here, so every call replaces status
                    // and required attributes alike.
                    var handle =
                        Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedStatuses.Copy(pointer.Ref,
                            _status.Ref, _requiredAttributes.Ref);
                    // The copy is independent of this wrapper: it has its own handle and empty
                    // lazy caches, so its list is fetched afresh on first read.
                    var ret = new PermittedStatuses(handle);
                    return ret;
                }
            }

            /// <summary>
            /// The native side decides equality against a raw internal handle. Nothing here
            /// overrides Equals, so comparing two wrappers in C# still compares references.
            /// </summary>
            internal bool KotlinEquals(KotlinAny__Internal other)
            {
                if (isDisposed)
                    throw new ObjectDisposedException("PermittedStatuses", "Accessing disposed object");
                var __result =
                    Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedStatuses.KotlinEquals(
                        pointer.Ref, other);
                return __result;
            }

            /// <summary>
            /// Throws on a disposed object. Otherwise returns the native object's hash code for
            /// `pointer.Ref`, which this class does not use for GetHashCode.
            /// </summary>
            public int KotlinHashCode()
            {
                if (isDisposed)
                    throw new ObjectDisposedException("PermittedStatuses", "Accessing disposed object");
                var __result =
                    Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedStatuses.KotlinHashCode(
                        pointer.Ref);
                return __result;
            }

            /// <summary>
            /// UnwrapStringAndDispose turns the native result into a managed string and releases
            /// the native string value.
            /// </summary>
            public string KotlinToString()
            {
                if (isDisposed)
                    throw new ObjectDisposedException("PermittedStatuses", "Accessing disposed object");
                var __result =
                    Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedStatuses.KotlinToString(
                        pointer.Ref);
                return __result.UnwrapStringAndDispose();
            }

            // CompanionObject ///////////////////////////////////////////////////////////////

            public class PermittedStatusesCompanion : KotlinWrapper
            {
                /// <summary>
                /// Handle to the companion instance, released in OnDispose.
                /// </summary>
                internal readonly KotlinRef<ModelsRfiPermittedStatusesCompanion__Internal> pointer;

                internal override IntPtr GetPinned() => pointer.Pinned;

                /// <summary>
                /// Each call fetches the native companion instance and wraps it in a new wrapper,
                /// which the caller must dispose.
                /// </summary>
                public PermittedStatusesCompanion()
                    : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedStatuses
                        .companion.Instance())
                {
                }

                internal PermittedStatusesCompanion(ModelsRfiPermittedStatusesCompanion__Internal item)
                {
                    pointer = item.Wrap();
                }

                /// <summary>
                /// The companion has no lazy fields, so disposal releases only its own handle.
                /// </summary>
                protected override void OnDispose() => pointer?.Dispose();

                /// <summary>
                /// Unlike the outer type, this never asks the native side for text and always uses
                /// the base type's text.
                /// </summary>
                public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : base.ToString();

                /// <summary>
                /// Same rule as the outer type: null passes, and anything else is checked against
                /// the companion's native type.
                /// </summary>
                public static bool IsCastableFrom(KotlinWrapper other) => other == null ||
                    Lib.instance.IsInstance(other.GetPinned(),
                        Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedStatuses.companion
                            .Type());

                public static PermittedStatusesCompanion TryCastFrom(KotlinWrapper other) =>
                    IsCastableFrom(other) ? FromPinned(other) : null;

                /// <summary>
                /// Null returns null. A non-null object of another type throws, and a match returns
                /// a new wrapper with its own reference.
                /// </summary>
                public static PermittedStatusesCompanion CastFrom(KotlinWrapper other)
                {
                    if (other == null)
                        return null;
                    var casted = TryCastFrom(other);
                    if (casted == null)
                        throw new InvalidCastException(
                            $"Cannot cast from {other.GetType()} to PermittedStatusesCompanion");
                    return casted;
                }

                /// <summary>
                /// Takes the pinned value from the stable-ref lookup directly as this wrapper's
                /// handle.
                /// </summary>
                internal static PermittedStatusesCompanion FromStableRef(IntPtr stableRef) =>
                    new PermittedStatusesCompanion(new ModelsRfiPermittedStatusesCompanion__Internal
                    {
                        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                    });

                /// <summary>
                /// Returns null for a null source or a zero handle. Otherwise it creates a separate
                /// reference for the new wrapper.
                /// </summary>
                internal static PermittedStatusesCompanion FromPinned(IKotlinPinned kotlinPinned)
                {
                    if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                        return null;
                    else
                        return new PermittedStatusesCompanion(new ModelsRfiPermittedStatusesCompanion__Internal
                            {pinned = kotlinPinned.CreateNewRef()});
                }

                /// <summary>
                /// Gives a second companion wrapper with its own reference.
                /// </summary>
                public PermittedStatusesCompanion CreateNewRef() => FromPinned(this);

                /// <returns><see cref="KotlinRef{KotlinxSerializationKSerializer__Internal}"/> because this is a serializer</returns>
                internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
                {
                    // Guards the use of pointer.Ref in the native serializer call below.
                    if (isDisposed)
                        throw new ObjectDisposedException("PermittedStatuses", "Accessing disposed object");
                    var __result =
                        Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.permittedStatuses.companion
                            .Serializer(pointer.Ref);
                    // Wrapping the result makes the caller the owner of the serializer reference,
                    // responsible for disposing it.
                    return __result.Wrap();
                }
            }
        }
    }

    namespace Com.Dordetor.Galbevan.Models.Rfi
    {
        /// <summary>
        /// Wraps a native object exposing a name and a list of RfiAttributeValue wrappers. Both are
        /// read lazily, and disposal releases the handle plus any value wrappers already created.
        /// </summary>
        public class RequiredAttributes : KotlinWrapper
        {
            /// <summary>
            /// Owned reference whose Ref every instance-level native call passes. It is released in
            /// OnDispose.
            /// </summary>
            internal readonly KotlinRef<ModelsRfiRequiredAttributes__Internal> pointer;
            private readonly Lazy<string> lazyName;
            /// <summary>
            /// Holds wrappers this object owns. OnDispose disposes them only if the list was ever
            /// read.
            /// </summary>
            private readonly Lazy<ImmutableList<RfiAttributeValue>> lazyValues;

            internal override IntPtr GetPinned() => pointer.Pinned;

            public string Name => lazyName.Value;
            /// <summary>
            /// The first read fetches and caches the list. Every later read returns the same
            /// instances.
            /// </summary>
            public ImmutableList<RfiAttributeValue> Values => lazyValues.Value;

            internal RequiredAttributes(ModelsRfiRequiredAttributes__Internal item)
            {
                // As in PermittedStatuses, the lambdas capture `item` and `model` and run only on
                // first property access.
                pointer = item.Wrap();
                var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.requiredAttributes;
                lazyName = new Lazy<string>(() =>
                {
                    if (isDisposed)
                        throw new ObjectDisposedException("RequiredAttributes", "Accessing disposed object");
                    // Copies the native string into a managed one and releases the native value,
                    // so Name needs no cleanup in OnDispose.
                    return model.Get_Name(item).UnwrapStringAndDispose();
                });
                lazyValues = new Lazy<ImmutableList<RfiAttributeValue>>(() =>
                {
                    if (isDisposed)
                        throw new ObjectDisposedException("RequiredAttributes", "Accessing disposed object");
                    // Each element gets its own reference via CreateNewRef before the temporary
                    // list wrapper is disposed, so the RfiAttributeValue wrappers stay valid and
                    // owned by this object.
                    using (var _values = model.Get_Values(item).Wrap())
                        return _values.ToList(_ => new RfiAttributeValue(new ModelsRfiRfiAttributeValue__Internal
                            {pinned = ((IKotlinPinned) _).CreateNewRef()}));
                });
            }

            /// <summary>
            /// Null passes, so TryCastFrom(null) yields null. Anything else is checked against this
            /// model's native type.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) =>
                other == null || Lib.instance.IsInstance(other.GetPinned(),
                    Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.requiredAttributes.Type());

            public static RequiredAttributes TryCastFrom(KotlinWrapper other) =>
                IsCastableFrom(other) ? FromPinned(other) : null;

            /// <summary>
            /// Null maps to null, and a mismatch throws InvalidCastException. A successful cast
            /// returns a new wrapper with its own reference.
            /// </summary>
            public static RequiredAttributes CastFrom(KotlinWrapper other)
            {
                if (other == null)
                    return null;
                var casted = TryCastFrom(other);
                if (casted == null)
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to RequiredAttributes");
                return casted;
            }

            /// <summary>
            /// The pinned value from the stable-ref lookup becomes this wrapper's handle without
            /// CreateNewRef.
            /// </summary>
            internal static RequiredAttributes FromStableRef(IntPtr stableRef) =>
                new RequiredAttributes(new ModelsRfiRequiredAttributes__Internal
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });

            /// <summary>
            /// Returns null for a null source or a zero handle. Otherwise it creates a separate
            /// reference so each wrapper disposes only its own.
            /// </summary>
            internal static RequiredAttributes FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                    return null;
                else
                    return new RequiredAttributes(new ModelsRfiRequiredAttributes__Internal
                        {pinned = kotlinPinned.CreateNewRef()});
            }

            public RequiredAttributes CreateNewRef() => FromPinned(this);

            /// <summary>
            /// Releases this wrapper's handle first, then the value wrappers, but only if Values
            /// was read. Reading Value here cannot rerun the lazy lambda.
            /// </summary>
            protected override void OnDispose()
            {
                pointer?.Dispose();
                if (lazyValues.IsValueCreated)
                {
                    var value = lazyValues.Value;
                    if (value != null && value.Any())
                        foreach (var v in value)
                            v.Dispose();
                }
            }

            /// <summary>
            /// A live object uses the native text. A disposed one falls back to the prefixed base
            /// text instead of throwing.
            /// </summary>
            public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : KotlinToString();

            /// <summary>
            /// The name is passed to the native constructor as is. Only the values list needs a
            /// temporary native list, released after the call.
            /// </summary>
            private static ModelsRfiRequiredAttributes__Internal BuildNative(int seen1, string name,
                IList<RfiAttributeValue> values,
                KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
            {
                // Each RfiAttributeValue contributes its existing `pointer`, so those wrappers
                // must not be disposed yet.
                using (var _values = values.ToKotlin(_ => (_.pointer, false)))
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.requiredAttributes
                        .RequiredAttributes(seen1, name, _values.Ref, serializationConstructorMarker);
            }

            /// <summary>
            /// Chains into the item constructor, so the new wrapper owns the handle BuildNative
            /// returns.
            /// </summary>
            internal RequiredAttributes(int seen1, string name, IList<RfiAttributeValue> values,
                KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
                : this(BuildNative(seen1, name, values, serializationConstructorMarker))
            {
            }

            /// <summary>
            /// Same conversion as above, but calls the RequiredAttributes_ entry point with only
            /// name and values.
            /// </summary>
            private static ModelsRfiRequiredAttributes__Internal BuildNative(string name,
                IList<RfiAttributeValue> values)
            {
                using (var _values = values.ToKotlin(_ => (_.pointer, false)))
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.requiredAttributes
                        .RequiredAttributes_(name, _values.Ref);
            }

            /// <summary>
            /// Creates the native object from a managed name and list, then wraps it. The caller
            /// owns the result.
            /// </summary>
            public RequiredAttributes(string name, IList<RfiAttributeValue> values) : this(BuildNative(name, values))
            {
            }

            /// <returns>A copy of the object, replacing any specified properties.</returns>
            public RequiredAttributes Copy(string name, IList<RfiAttributeValue> values)
            {
                // Fails before pointer.Ref is used on a released handle.
                if (isDisposed)
                    throw new ObjectDisposedException("RequiredAttributes", "Accessing disposed object");
                using (var _values = values.ToKotlin(_ => (_.pointer, false)))
                {
                    // Both name and values are passed, so every call replaces both fields.
                    var handle =
                        Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.requiredAttributes.Copy(
                            pointer.Ref, name, _values.Ref);
                    // The copy has its own handle and empty lazy caches, separate from this
                    // wrapper.
                    var ret = new RequiredAttributes(handle);
                    return ret;
                }
            }

            /// <summary>
            /// The native side compares against a raw internal handle. C# equality between wrappers
            /// stays reference-based.
            /// </summary>
            internal bool KotlinEquals(KotlinAny__Internal other)
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RequiredAttributes", "Accessing disposed object");
                var __result =
                    Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.requiredAttributes.KotlinEquals(
                        pointer.Ref, other);
                return __result;
            }

            /// <summary>
            /// Returns the native object's hash code. It is not used for GetHashCode here.
            /// </summary>
            public int KotlinHashCode()
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RequiredAttributes", "Accessing disposed object");
                var __result =
                    Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.requiredAttributes.KotlinHashCode(
                        pointer.Ref);
                return __result;
            }

            /// <summary>
            /// The native string result is converted and released in one step.
            /// </summary>
            public string KotlinToString()
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RequiredAttributes", "Accessing disposed object");
                var __result =
                    Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.requiredAttributes.KotlinToString(
                        pointer.Ref);
                return __result.UnwrapStringAndDispose();
            }

            // CompanionObject ///////////////////////////////////////////////////////////////

            public class RequiredAttributesCompanion : KotlinWrapper
            {
                /// <summary>
                /// Companion handle, released in OnDispose.
                /// </summary>
                internal readonly KotlinRef<ModelsRfiRequiredAttributesCompanion__Internal> pointer;

                internal override IntPtr GetPinned() => pointer.Pinned;

                /// <summary>
                /// Each call wraps the native companion instance in a new wrapper, which the caller
                /// disposes.
                /// </summary>
                public RequiredAttributesCompanion()
                    : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.requiredAttributes.companion
                        .Instance())
                {
                }

                internal RequiredAttributesCompanion(ModelsRfiRequiredAttributesCompanion__Internal item)
                {
                    pointer = item.Wrap();
                }

                /// <summary>
                /// No lazy fields, so only the handle is released.
                /// </summary>
                protected override void OnDispose() => pointer?.Dispose();

                /// <summary>
                /// Always uses the base text and never calls the native side.
                /// </summary>
                public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : base.ToString();

                /// <summary>
                /// Null passes. Anything else is checked against the companion's native type.
                /// </summary>
                public static bool IsCastableFrom(KotlinWrapper other) => other == null ||
                    Lib.instance.IsInstance(other.GetPinned(),
                        Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.requiredAttributes.companion
                            .Type());

                public static RequiredAttributesCompanion TryCastFrom(KotlinWrapper other) =>
                    IsCastableFrom(other) ? FromPinned(other) : null;

                /// <summary>
                /// Null maps to null, and a mismatch throws. A match returns a new wrapper with its
                /// own reference.
                /// </summary>
                public static RequiredAttributesCompanion CastFrom(KotlinWrapper other)
                {
                    if (other == null)
                        return null;
                    var casted = TryCastFrom(other);
                    if (casted == null)
                        throw new InvalidCastException($"Cannot cast from {other.GetType()} to RequiredAttributesCompanion");
                    return casted;
                }

                /// <summary>
                /// Takes the pinned value from the stable-ref lookup directly as the handle.
                /// </summary>
                internal static RequiredAttributesCompanion FromStableRef(IntPtr stableRef) =>
                    new RequiredAttributesCompanion(new ModelsRfiRequiredAttributesCompanion__Internal
                    {
                        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                    });

                /// <summary>
                /// Returns null for a null source or a zero handle. Otherwise it creates a separate
                /// reference.
                /// </summary>
                internal static RequiredAttributesCompanion FromPinned(IKotlinPinned kotlinPinned)
                {
                    if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                        return null;
                    else
                        return new RequiredAttributesCompanion(new ModelsRfiRequiredAttributesCompanion__Internal
                            {pinned = kotlinPinned.CreateNewRef()});
                }

                /// <summary>
                /// Gives a second companion wrapper with its own reference.
                /// </summary>
                public RequiredAttributesCompanion CreateNewRef() => FromPinned(this);

                /// <returns><see cref="KotlinRef{KotlinxSerializationKSerializer__Internal}"/> because this is a serializer</returns>
                internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
                {
                    // Guards the use of pointer.Ref in the serializer call below.
                    if (isDisposed)
                        throw new ObjectDisposedException("RequiredAttributes", "Accessing disposed object");
                    var __result =
                        Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.requiredAttributes.companion
                            .Serializer(pointer.Ref);
                    // The caller owns the wrapped serializer reference and must dispose it.
                    return __result.Wrap();
                }
            }
        }
    }
}
