/*
 * Wraps the native companion of the RFI update model. Each Update method returns a new update
 * model built by the native function of the same name from a uid and one value. Every Update
 * method follows the same path. It refuses a disposed companion, converts the value to a native
 * form when it is a list, an enum or a date, and calls the companion function with the companion's
 * reference, the uid's reference and the value. It then wraps the returned handle in a new
 * RfiUpdateModel. Converted values are released by using declarations when the method returns, and
 * the returned model belongs to the caller, which disposes it.
 */
using System;
using System.Reactive;
using System.Collections.Immutable;

using CodeGen;
using DordeTor.Foundation.Models;
using System.Collections.Generic;
using DordeTor.Foundation.Root;
using DordeTor.Foundation.Root.Com;
using DordeTor.Foundation.Root.Com.Dordetor;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi
{
    public partial class RfiUpdateModel : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Represents: <c>com.dordetor.galbevan.models.rfi.RfiUpdateModel.Companion
        /// ///////////////////////////////////////////// THIS FILE IS AUTO GENERATED ////////////////////////////////////////////
        ///----------------------------------------------------------------------------------------------------------------
        ///| DO NOT MANUALLY MODIFY THIS FILE, YOUR CHANGES __WILL__ BE OVERWRITTEN BY THE GENERATION PROCESS!       |
        ///----------------------------------------------------------------------------------------------------------------</c>
        /// </summary>
        public partial class RfiUpdateModelCompanion : CodeGen.KotlinWrapper
        {
            /// <summary>
            /// Native handle of the companion; its Ref is the first argument of every Update call.
            /// </summary>
            internal readonly CodeGen.KotlinRef<CodeGen.ModelsRfiRfiUpdateModelCompanion__Internal> pointer;

            /// <summary>
            /// Wraps the given handle in a new KotlinRef that this wrapper disposes in OnDispose.
            /// </summary>
            internal RfiUpdateModelCompanion(CodeGen.ModelsRfiRfiUpdateModelCompanion__Internal item)
            {
                pointer = new CodeGen.KotlinRef<CodeGen.ModelsRfiRfiUpdateModelCompanion__Internal>(item);
            }

            internal override System.IntPtr GetPinned() => pointer.Pinned;
            /// <summary>
            /// Wraps whatever native companion Instance() returns, so a caller can construct one
            /// and call the Update methods directly.
            /// </summary>
            public RfiUpdateModelCompanion()
                :this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.Instance())
            {
            }
            protected override void OnDispose()
            {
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
            /// Checks whether an object can be cast to <c>RfiUpdateModel.RfiUpdateModelCompanion</c>
            /// </summary>
            /// <param name="other">object to check</param>
            /// <returns></returns>
            public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
            {
                // Null counts as castable, so TryCastFrom(null) returns null through FromPinned
                // instead of throwing.
                return other == null || Lib.instance.IsInstance(
                    other.GetPinned(),
                    Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.Type()
                );
            }
            /// <summary>
            /// Tries to cast the object to <c>RfiUpdateModel.RfiUpdateModelCompanion</c>
            /// </summary>
            /// <param name="other">object to cast</param>
            /// <returns></returns>
            public static RfiUpdateModel.RfiUpdateModelCompanion TryCastFrom(CodeGen.KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                {
                    return FromPinned(other);
                }
                return null;
            }
            /// <summary>
            /// Casts the object to <c>RfiUpdateModel.RfiUpdateModelCompanion</c>.
            /// Throws an <c>InvalidCastException</c> if the object cannot be cast to the specified target type. 
            /// </summary>
            /// <param name="other">object to cast</param>
            /// <returns></returns>
            public static RfiUpdateModel.RfiUpdateModelCompanion CastFrom(CodeGen.KotlinWrapper other)
            {
                if (other == null)
                {
                    return null;
                }
                var result = TryCastFrom(other);
                // This is reached only for a non-null object whose type check failed or whose
                // pinned pointer is zero.
                if (result == null)
                {
                    throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to RfiUpdateModelCompanion");
                }
                return result;
            }
            /// <summary>
            /// Wraps the pinned pointer of the object behind the stable reference as is, without
            /// requesting a new reference.
            /// </summary>
            internal static RfiUpdateModel.RfiUpdateModelCompanion FromStableRef(System.IntPtr stableRef)
                => new RfiUpdateModel.RfiUpdateModelCompanion(new CodeGen.ModelsRfiRfiUpdateModelCompanion__Internal()
                {
                    pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
                });
            internal static RfiUpdateModel.RfiUpdateModelCompanion FromPinned(CodeGen.IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
                {
                    return null;
                }
                // Takes a new reference from the source rather than sharing its pinned pointer, so
                // disposing this wrapper does not dispose the source's handle.
                return new RfiUpdateModel.RfiUpdateModelCompanion(new CodeGen.ModelsRfiRfiUpdateModelCompanion__Internal()
                {
                    pinned = kotlinPinned.CreateNewRef(),
                });
            }
            public RfiUpdateModel.RfiUpdateModelCompanion CreateNewRef()
                => RfiUpdateModel.RfiUpdateModelCompanion.FromPinned(this);

            public RfiUpdateModel UpdateAssignedTo(RfiUid uid, string value)
            {
                // Each Update method begins with this check, so a disposed companion throws
                // ObjectDisposedException before any value is converted.
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                // The string goes to the native call unconverted. The uid is read through
                // uid.pointer.Ref, so a null uid throws NullReferenceException before the native
                // call is made.
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdateAssignedTo(this.pointer.Ref, uid.pointer.Ref, value));
            }
            public RfiUpdateModel UpdateCoReviewers(RfiUid uid, System.Collections.Generic.IList<string> value)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                // The strings are copied into a native list, with each element converted through
                // ToKotlinNullable.
                using var valuePtr = value.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
                // valuePtr is disposed only when the method returns, which is after the native
                // call and after the new RfiUpdateModel has been constructed from its result.
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdateCoReviewers(this.pointer.Ref, uid.pointer.Ref, valuePtr.Ref));
            }
            public RfiUpdateModel UpdateCostImpact(RfiUid uid, DordeTor.Foundation.Models.RfiCostImpact? value)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                // The nullable enum goes through the same EnumConverters.ToNative call used for
                // non-nullable enums, and its native value is released once the method returns.
                using var valuePtr = EnumConverters.ToNative(value);
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdateCostImpact(this.pointer.Ref, uid.pointer.Ref, valuePtr.Ref));
            }
            public RfiUpdateModel UpdateCustomIdentifier(RfiUid uid, string value)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                // The returned handle goes straight to the internal constructor, without the
                // zero-pointer check that FromPinned makes.
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdateCustomIdentifier(this.pointer.Ref, uid.pointer.Ref, value));
            }
            public RfiUpdateModel UpdateDisciplines(RfiUid uid, System.Collections.Generic.IList<DordeTor.Foundation.Models.RfiDiscipline> value)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                // Each discipline is converted with EnumConverters.ToNative as the native list is
                // built, and the list is disposed at the end of the method.
                using var valuePtr = value.ToKotlin(genericParam => (EnumConverters.ToNative(genericParam), true));
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdateDisciplines(this.pointer.Ref, uid.pointer.Ref, valuePtr.Ref));
            }
            public RfiUpdateModel UpdateDistributionList(RfiUid uid, System.Collections.Generic.IList<string> value)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                // Built like UpdateCoReviewers: the strings become a native list of nullable
                // strings that lives until the method returns.
                using var valuePtr = value.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdateDistributionList(this.pointer.Ref, uid.pointer.Ref, valuePtr.Ref));
            }
            public RfiUpdateModel UpdateDueDate(RfiUid uid, System.DateTime? value)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                // The date, null or not, goes through the ToNative extension on DateTime?, and its
                // native handle is released when the method ends.
                using var valuePtr = value.ToNative();
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdateDueDate(this.pointer.Ref, uid.pointer.Ref, valuePtr.Ref));
            }
            public RfiUpdateModel UpdateLinkedDocument(RfiUid uid, string value)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                // The disposed check above covers only this companion; the uid's own state is not
                // checked here.
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdateLinkedDocument(this.pointer.Ref, uid.pointer.Ref, value));
            }
            public RfiUpdateModel UpdateLocation(RfiUid uid, string value)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                // Every call builds a new model, so calling this twice for the same uid gives two
                // wrappers, and each must be disposed.
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdateLocation(this.pointer.Ref, uid.pointer.Ref, value));
            }
            public RfiUpdateModel UpdateOfficialResponse(RfiUid uid, string value)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdateOfficialResponse(this.pointer.Ref, uid.pointer.Ref, value));
            }
            public RfiUpdateModel UpdatePriority(RfiUid uid, DordeTor.Foundation.Models.RfiPriority? value)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                // Same nullable-enum path as UpdateCostImpact, with the priority converted by
                // EnumConverters.ToNative.
                using var valuePtr = EnumConverters.ToNative(value);
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdatePriority(this.pointer.Ref, uid.pointer.Ref, valuePtr.Ref));
            }
            public RfiUpdateModel UpdateQuestion(RfiUid uid, string value)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                // The string is passed as is, and the companion reference comes first, followed by
                // the uid reference.
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdateQuestion(this.pointer.Ref, uid.pointer.Ref, value));
            }
            public RfiUpdateModel UpdateReference(RfiUid uid, string value)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdateReference(this.pointer.Ref, uid.pointer.Ref, value));
            }
            public RfiUpdateModel UpdateRfiCategories(RfiUid uid, System.Collections.Generic.IList<DordeTor.Foundation.Models.RfiCategory> value)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                // Categories follow the disciplines pattern: a native list of enum values built
                // element by element and released when the method exits.
                using var valuePtr = value.ToKotlin(genericParam => (EnumConverters.ToNative(genericParam), true));
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdateRfiCategories(this.pointer.Ref, uid.pointer.Ref, valuePtr.Ref));
            }
            public RfiUpdateModel UpdateScheduleImpact(RfiUid uid, DordeTor.Foundation.Models.RfiScheduleImpact? value)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                // The nullable schedule impact is converted like cost impact and priority, and
                // released after the native call.
                using var valuePtr = EnumConverters.ToNative(value);
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdateScheduleImpact(this.pointer.Ref, uid.pointer.Ref, valuePtr.Ref));
            }
            public RfiUpdateModel UpdateStatus(RfiUid uid, DordeTor.Foundation.Models.RfiStatus value)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                // Unlike the other enum setters, the status here is not nullable, so a value must
                // be given. It is converted the same way.
                using var valuePtr = EnumConverters.ToNative(value);
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdateStatus(this.pointer.Ref, uid.pointer.Ref, valuePtr.Ref));
            }
            public RfiUpdateModel UpdateSuggestedAnswer(RfiUid uid, string value)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                // The suggested answer string goes through unconverted, like the other string
                // setters.
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdateSuggestedAnswer(this.pointer.Ref, uid.pointer.Ref, value));
            }
            public RfiUpdateModel UpdateTitle(RfiUid uid, string value)
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException("RfiUpdateModel", "Accessing disposed object");
                }
                // The result is wrapped in a new RfiUpdateModel and this wrapper keeps no
                // reference to it. As with every Update method, disposing the companion therefore
                // leaves the returned model to its caller.
                return new RfiUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateModel.companion.UpdateTitle(this.pointer.Ref, uid.pointer.Ref, value));
            }
        }
    }
}
