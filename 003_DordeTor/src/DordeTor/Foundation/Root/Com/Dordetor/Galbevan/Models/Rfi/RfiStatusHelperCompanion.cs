/*
 * Wraps the native companion object of the RFI status helper so managed code can call its two
 * status mappings. A wrapper is built from the handle returned by the native Instance() call, or
 * from a cast, a stable reference or a pinned handle. Each status call first refuses a disposed
 * wrapper. It then converts the managed RfiStatus to a native value, calls the companion function
 * with this wrapper's reference, and converts the native result back. Native temporaries are
 * released by using declarations when each call ends, and the wrapper's own handle is released in
 * OnDispose.
 */
using System;
using System.Reactive;
using System.Collections.Immutable;

using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root;
using DordeTor.Foundation.Root.Com;
using DordeTor.Foundation.Root.Com.Dordetor;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi
{
    public partial class RfiStatusHelper : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Represents: <c>com.dordetor.galbevan.models.rfi.RfiStatusHelper.Companion
        /// ///////////////////////////////////////////// THIS FILE IS AUTO GENERATED ////////////////////////////////////////////
        ///----------------------------------------------------------------------------------------------------------------
        ///| DO NOT MANUALLY MODIFY THIS FILE, YOUR CHANGES __WILL__ BE OVERWRITTEN BY THE GENERATION PROCESS!       |
        ///----------------------------------------------------------------------------------------------------------------</c>
        /// </summary>
        public partial class RfiStatusHelperCompanion : CodeGen.KotlinWrapper
        {
            /// <summary>
            /// Native handle of the companion. Both status calls pass its Ref, and GetPinned
            /// exposes its Pinned pointer for type checks and new references.
            /// </summary>
            internal readonly CodeGen.KotlinRef<CodeGen.ModelsRfiRfiStatusHelperCompanion__Internal> pointer;

            /// <summary>
            /// Every construction path funnels through here, and the given handle is wrapped in a
            /// new KotlinRef that this object then disposes.
            /// </summary>
            internal RfiStatusHelperCompanion(CodeGen.ModelsRfiRfiStatusHelperCompanion__Internal item)
            {
                pointer = new CodeGen.KotlinRef<CodeGen.ModelsRfiRfiStatusHelperCompanion__Internal>(item);
            }

            internal override System.IntPtr GetPinned() => pointer.Pinned;
            /// <summary>
            /// Wraps whatever native companion Instance() returns, so no argument is needed to
            /// reach the status mappings.
            /// </summary>
            public RfiStatusHelperCompanion()
                :this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiStatusHelper.companion.Instance())
            {
            }
            protected override void OnDispose()
            {
                // The null-conditional call keeps disposal from throwing if the handle was never
                // assigned.
                pointer?.Dispose();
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
            /// Checks whether an object can be cast to <c>RfiStatusHelper.RfiStatusHelperCompanion</c>
            /// </summary>
            /// <param name="other">object to check</param>
            /// <returns></returns>
            public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
            {
                // Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
                // yields null instead of throwing.
                return other == null || Lib.instance.IsInstance(
                    other.GetPinned(),
                    Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiStatusHelper.companion.Type()
                );
            }
            /// <summary>
            /// Tries to cast the object to <c>RfiStatusHelper.RfiStatusHelperCompanion</c>
            /// </summary>
            /// <param name="other">object to cast</param>
            /// <returns></returns>
            public static RfiStatusHelper.RfiStatusHelperCompanion TryCastFrom(CodeGen.KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                {
                    return FromPinned(other);
                }
                return null;
            }
            /// <summary>
            /// Casts the object to <c>RfiStatusHelper.RfiStatusHelperCompanion</c>.
            /// Throws an <c>InvalidCastException</c> if the object cannot be cast to the specified target type. 
            /// </summary>
            /// <param name="other">object to cast</param>
            /// <returns></returns>
            public static RfiStatusHelper.RfiStatusHelperCompanion CastFrom(CodeGen.KotlinWrapper other)
            {
                if (other == null)
                {
                    return null;
                }
                var result = TryCastFrom(other);
                // Null here means either the native type check failed or the object's pinned
                // pointer was zero, because FromPinned also returns null in that case.
                if (result == null)
                {
                    throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to RfiStatusHelperCompanion");
                }
                return result;
            }
            /// <summary>
            /// Wraps the resolved object's pinned pointer as is, without asking for a new reference
            /// the way FromPinned does.
            /// </summary>
            internal static RfiStatusHelper.RfiStatusHelperCompanion FromStableRef(System.IntPtr stableRef)
                => new RfiStatusHelper.RfiStatusHelperCompanion(new CodeGen.ModelsRfiRfiStatusHelperCompanion__Internal()
                {
                    pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
                });
            internal static RfiStatusHelper.RfiStatusHelperCompanion FromPinned(CodeGen.IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
                {
                    return null;
                }
                // Asks the source for a new reference instead of reusing its pinned pointer, so
                // the new wrapper disposes a handle of its own.
                return new RfiStatusHelper.RfiStatusHelperCompanion(new CodeGen.ModelsRfiRfiStatusHelperCompanion__Internal()
                {
                    pinned = kotlinPinned.CreateNewRef(),
                });
            }
            public RfiStatusHelper.RfiStatusHelperCompanion CreateNewRef()
                => RfiStatusHelper.RfiStatusHelperCompanion.FromPinned(this);

            public System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Models.RfiStatus> MapSingleStatusToStatuses(DordeTor.Foundation.Models.RfiStatus status)
            {
                if (this.isDisposed)
                {
                    // A disposed companion throws here before any status is converted or any
                    // native call is made.
                    throw new System.ObjectDisposedException("RfiStatusHelper", "Accessing disposed object");
                }
                // The using declaration releases the native status when the method returns, which
                // is after the native call has finished.
                using var statusPtr = EnumConverters.ToNative(status);
                using var apiResult = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiStatusHelper.companion.MapSingleStatusToStatuses(this.pointer.Ref, statusPtr.Ref).Wrap();
                // Each native element is rewrapped as a native RfiStatus value and converted to
                // the managed enum. The return expression runs before apiResult is disposed, so
                // the list is fully built first.
                return apiResult.ToList((x) => EnumConverters.ToManaged(new CodeGen.ModelsRfiRfiEnumsRfiStatus__Internal()
                {
                    pinned = x.pinned,
                }));
            }
            public DordeTor.Foundation.Models.RfiStatus NewToOldStatus(DordeTor.Foundation.Models.RfiStatus status)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiStatusHelper", "Accessing disposed object");
                }
                using var statusPtr = EnumConverters.ToNative(status);
                // The native result is converted to the managed enum and disposed in the same
                // step, so the caller has nothing to free.
                return EnumConverters.ToManagedAndDispose(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiStatusHelper.companion.NewToOldStatus(this.pointer.Ref, statusPtr.Ref));
            }
        }
    }
}
