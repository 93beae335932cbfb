/*
 * Wraps a natively hosted RFI status-update object for managed callers and exposes its Uid, its
 * conversion to an RfiAttribute, and casting helpers. Each wrapper holds a KotlinRef handle, and
 * its native calls go through the singleton Lib.instance bindings, passing the handle's Ref. The
 * nested companion builds new models: each Update method converts its managed arguments into
 * temporary native values, calls the matching native factory, disposes the temporaries and returns
 * a fresh model. Uid's first read, ToRfiAttribute and each companion Update method check
 * isDisposed and throw ObjectDisposedException, and OnDispose releases the handle together with
 * any Uid already fetched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi
{
    public partial class RfiUpdateStatusModel : KotlinWrapper
    {
        /// <summary>
        /// Owns the native handle for this model; GetPinned exposes its pinned pointer to type
        /// checks and to CreateNewRef, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<ModelsRfiRfiUpdateStatusModel__Internal> pointer;

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// Uid is fetched from native code on the first read only and then cached, so later reads
        /// return the same RfiUid instance and the disposed check inside the factory runs just
        /// once.
        /// </summary>
        private readonly Lazy<RfiUid> lazyUid;

        public RfiUid Uid => lazyUid.Value;

        //-----

        internal RfiUpdateStatusModel(ModelsRfiRfiUpdateStatusModel__Internal item)
        {
            // The handle is built with item.Wrap(), whereas the companion constructs its KotlinRef
            // directly from its item.
            pointer = item.Wrap();

            // The binding table is captured here for the lazy Uid factory, which reads from the
            // raw item rather than through pointer.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateStatusModel;

            this.lazyUid = new Lazy<RfiUid>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(RfiUpdateStatusModel), "Accessing disposed object");
                }

                return new RfiUid(model.Get_Uid(item));
            });

        }

        //-----

        protected override void OnDispose()
        {
            pointer?.Dispose();

            // Checking IsValueCreated keeps disposal from running the Uid factory, which would
            // make a native call only to dispose its result.
            if (lazyUid.IsValueCreated)
            {
                lazyUid.Value?.Dispose();
            }
        }

        public override string ToString()
        {
            // ToString stays usable after disposal and only adds a marker prefix instead of
            // throwing.
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }

            return base.ToString();
        }

        //----- 

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null argument counts as castable, so TryCastFrom(null) goes on to FromPinned,
            // which returns null; for anything else the native runtime checks the object's pinned
            // pointer against this model's type.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateStatusModel.Type());
        }

        public static RfiUpdateStatusModel TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }

        public static RfiUpdateStatusModel CastFrom(KotlinWrapper other)
        {
            // CastFrom maps null to null but throws InvalidCastException for a non-null wrapper of
            // another type, while TryCastFrom returns null in both cases.
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(RfiUpdateStatusModel)}");
            }

            return result;
        }

        //-----

        internal static RfiUpdateStatusModel FromStableRef(IntPtr stableRef)
        {
            // A wrapper made from a stable reference takes the looked-up pinned handle as is,
            // without calling CreateNewRef.
            var pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            return new RfiUpdateStatusModel(new ModelsRfiRfiUpdateStatusModel__Internal()
            {
                pinned = pinned.pinned,
            });
        }

        internal static RfiUpdateStatusModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // Both a null source and a source whose handle is IntPtr.Zero yield null rather than a
            // wrapper.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            // The new wrapper is built on the value returned by the source's CreateNewRef, not on
            // the source's own handle, and gets its own KotlinRef to dispose.
            return new RfiUpdateStatusModel(new ModelsRfiRfiUpdateStatusModel__Internal()
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }

        public RfiUpdateStatusModel CreateNewRef()
        {
            // Returns null if this wrapper's pinned pointer is IntPtr.Zero; otherwise the caller
            // holds a second wrapper over the same native object and must dispose it separately.
            return RfiUpdateStatusModel.FromPinned(this);
        }

        public DordeTor.Foundation.Models.RfiAttribute ToRfiAttribute()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(RfiUpdateStatusModel), "Accessing disposed object");
            }

            // ToManagedAndDispose turns the native result into the managed RfiAttribute that is
            // returned, so the caller receives no native wrapper from this call.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateStatusModel.ToRfiAttribute(pointer.Ref).ToManagedAndDispose();
        }

        //-----

        public partial class RfiUpdateStatusModelCompanion : KotlinWrapper
        {
            /// <summary>
            /// Handle to the native companion object that the Update factories below pass as their
            /// first argument.
            /// </summary>
            internal readonly KotlinRef<ModelsRfiRfiUpdateStatusModelCompanion__Internal> pointer;

            internal RfiUpdateStatusModelCompanion(ModelsRfiRfiUpdateStatusModelCompanion__Internal item)
            {
                pointer = new KotlinRef<ModelsRfiRfiUpdateStatusModelCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }

            /// <summary>
            /// The parameterless constructor wraps the native companion's Instance(), so callers
            /// can create a companion without supplying an internal item.
            /// </summary>
            public RfiUpdateStatusModelCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateStatusModel.companion.Instance())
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

            //----- 

            public static bool IsCastableFrom(KotlinWrapper other)
            {
                // Same rule as the outer type: null is castable, and otherwise the native runtime
                // checks against the companion's type.
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateStatusModel.companion.Type());
            }

            public static RfiUpdateStatusModelCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                {
                    return FromPinned(other);
                }

                return null;
            }

            public static RfiUpdateStatusModelCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null)
                {
                    return null;
                }

                var result = TryCastFrom(other);
                if (result == null)
                {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(RfiUpdateStatusModelCompanion)}");
                }

                return result;
            }

            //-----

            internal static RfiUpdateStatusModelCompanion FromStableRef(IntPtr stableRef)
            {
                var pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
                return new RfiUpdateStatusModelCompanion(new ModelsRfiRfiUpdateStatusModelCompanion__Internal()
                {
                    pinned = pinned.pinned,
                });
            }

            internal static RfiUpdateStatusModelCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                {
                    return null;
                }

                return new RfiUpdateStatusModelCompanion(new ModelsRfiRfiUpdateStatusModelCompanion__Internal()
                {
                    pinned = kotlinPinned.CreateNewRef(),
                });
            }

            public RfiUpdateStatusModelCompanion CreateNewRef()
            {
                return RfiUpdateStatusModelCompanion.FromPinned(this);
            }

            /// <summary>
            /// The uid is read through uid.pointer, so a null uid throws NullReferenceException
            /// after the list conversion but before the native call.
            /// </summary>
            public RfiUpdateStatusModel UpdateClosed(RfiUid uid, IList<string> distributionList, string comment, string officialResponse, string closedById)
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(RfiUpdateStatusModel), "Accessing disposed object");
                }

                // ToKotlin maps every string element through ToKotlinNullable; the converted list
                // lives only inside this using block, which ends after the native call has
                // produced its result.
                using (var distributionList__List = distributionList.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true)))
                {
                    // The returned model wraps a newly produced native object; the caller owns it
                    // and must dispose it independently of this companion.
                    return new RfiUpdateStatusModel(
                        Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateStatusModel.companion.UpdateClosed(
                            pointer.Ref,
                            uid.pointer.Ref,
                            distributionList__List.Ref,
                            comment,
                            officialResponse,
                            closedById
                        )
                    );
                }
            }

            /// <summary>
            /// Carries the fullest set of fields of the Update factories: status, assignee, custom
            /// identifier, two string lists and an optional due date.
            /// </summary>
            public RfiUpdateStatusModel UpdateOpen(RfiUid uid, DordeTor.Foundation.Models.RfiStatus status, string assignedTo, string customIdentifier, IList<string> coReviewers, IList<string> distributionList, DateTime? dueDate)
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(RfiUpdateStatusModel), "Accessing disposed object");
                }

                // Four temporaries are stacked here and disposed in reverse order once the native
                // call returns; the nullable dueDate goes through ToNative whether or not it has a
                // value.
                using (var status__RfiEnumsRfiStatus = status.ToNative())
                using (var coReviewers__List = coReviewers.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true)))
                using (var distributionList__List = distributionList.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true)))
                using (var dueDate__AbsoluteDateTime = dueDate.ToNative())
                {
                    return new RfiUpdateStatusModel(
                        Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateStatusModel.companion.UpdateOpen(
                            pointer.Ref,
                            uid.pointer.Ref,
                            status__RfiEnumsRfiStatus.Ref,
                            assignedTo,
                            customIdentifier,
                            coReviewers__List.Ref,
                            distributionList__List.Ref,
                            dueDate__AbsoluteDateTime.Ref
                        )
                    );
                }
            }

            /// <summary>
            /// Takes only the assignee and co-reviewer list, so it needs a single list conversion
            /// and no status or date conversion.
            /// </summary>
            public RfiUpdateStatusModel UpdateOpenRev2(RfiUid uid, string assignedTo, IList<string> coReviewers)
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(RfiUpdateStatusModel), "Accessing disposed object");
                }

                using (var coReviewers__List = coReviewers.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true)))
                {
                    return new RfiUpdateStatusModel(
                        Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateStatusModel.companion.UpdateOpenRev2(
                            pointer.Ref,
                            uid.pointer.Ref,
                            assignedTo,
                            coReviewers__List.Ref
                        )
                    );
                }
            }

            /// <summary>
            /// Converts the managed RfiStatus to its native form for the call; the comment string
            /// is passed as is.
            /// </summary>
            public RfiUpdateStatusModel UpdateStatusWithComment(RfiUid uid, DordeTor.Foundation.Models.RfiStatus status, string comment)
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(RfiUpdateStatusModel), "Accessing disposed object");
                }

                using (var status__RfiEnumsRfiStatus = status.ToNative())
                {
                    return new RfiUpdateStatusModel(
                        Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateStatusModel.companion.UpdateStatusWithComment(
                            pointer.Ref,
                            uid.pointer.Ref,
                            status__RfiEnumsRfiStatus.Ref,
                            comment
                        )
                    );
                }
            }

            /// <summary>
            /// Same shape as UpdateStatusWithComment, but the string is passed to the native
            /// factory as the official response instead of a comment.
            /// </summary>
            public RfiUpdateStatusModel UpdateStatusWithResponse(RfiUid uid, DordeTor.Foundation.Models.RfiStatus status, string officialResponse)
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(RfiUpdateStatusModel), "Accessing disposed object");
                }

                using (var status__RfiEnumsRfiStatus = status.ToNative())
                {
                    return new RfiUpdateStatusModel(
                        Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateStatusModel.companion.UpdateStatusWithResponse(
                            pointer.Ref,
                            uid.pointer.Ref,
                            status__RfiEnumsRfiStatus.Ref,
                            officialResponse
                        )
                    );
                }
            }

            /// <summary>
            /// Needs only a date conversion: assignedTo is passed as is, and the nullable dueDate
            /// is converted with ToNative and released when the using block ends.
            /// </summary>
            public RfiUpdateStatusModel UpdateSubmitted(RfiUid uid, string assignedTo, DateTime? dueDate)
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(RfiUpdateStatusModel), "Accessing disposed object");
                }

                using (var dueDate__AbsoluteDateTime = dueDate.ToNative())
                {
                    return new RfiUpdateStatusModel(
                        Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUpdateStatusModel.companion.UpdateSubmitted(
                            pointer.Ref,
                            uid.pointer.Ref,
                            assignedTo,
                            dueDate__AbsoluteDateTime.Ref
                        )
                    );
                }
            }
        }
    }
}
