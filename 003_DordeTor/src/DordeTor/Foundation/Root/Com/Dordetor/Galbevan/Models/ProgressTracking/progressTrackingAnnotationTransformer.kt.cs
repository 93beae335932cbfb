/*
 * Wraps a native progress-tracking annotation transformer and its companion object as disposable
 * .NET objects, forwarding every call through Lib.instance to the native side. Each wrapper holds
 * one KotlinRef handle in its pointer field. Its methods first check isDisposed, then pass
 * pointer.Ref together with the handles of their arguments. New wrappers come from the public
 * constructor, which builds a native object from a progress repository, or from FromPinned and
 * FromStableRef, which wrap an existing native object. The companion exposes one colour, read on
 * first access, cached, and disposed together with its own handle.
 */
using System;
using System.Reactive.Disposables;
using System.Collections.Immutable;
using System.Collections.Concurrent;
using CodeGen;
using static CodeGen.Lib;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking {
    public partial class ProgressTrackingAnnotationTransformer : KotlinWrapper {
        /// <summary>
        /// Owning handle to the native transformer. GetPinned exposes its address for type checks
        /// and for new references, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<ModelsProgressTrackingProgressTrackingAnnotationTransformer__Internal> pointer;

        /// <summary>
        /// Takes the given native handle as its own, to be released in OnDispose. Callers reach
        /// this constructor through BuildNative, FromPinned or FromStableRef.
        /// </summary>
        internal ProgressTrackingAnnotationTransformer(ModelsProgressTrackingProgressTrackingAnnotationTransformer__Internal item)
        {
            pointer = new KotlinRef<ModelsProgressTrackingProgressTrackingAnnotationTransformer__Internal>(item);
        }
        internal override nint GetPinned() {
            return pointer.Pinned;
        }

        protected override void OnDispose() {
            pointer?.Dispose();
        }

        public override string ToString() {
            // A disposed wrapper is labelled instead of queried, so ToString stays callable after
            // disposal.
            if(this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            } else {
                return base.ToString();
            }
        }

        /// <summary>
        /// Wrapper for the transformer's companion object. It follows the same handle and cast
        /// rules as the outer class and adds a cached colour.
        /// </summary>
        public class ProgressTrackingAnnotationTransformerCompanion : KotlinWrapper {
            internal readonly KotlinRef<ModelsProgressTrackingProgressTrackingAnnotationTransformerCompanion__Internal> pointer;
            internal override nint GetPinned() {
                return pointer.Pinned;
            }

            /// <summary>
            /// The factory runs only once, on the first read. Its disposal check therefore guards
            /// only that first read: a colour read before disposal keeps being returned from the
            /// cache afterwards.
            /// </summary>
            private readonly Lazy<Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color> lazyNo_Progress_Color;

            public Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color No_Progress_Color {get{return lazyNo_Progress_Color.Value;}}

            /// <summary>
            /// The parameterless form asks Instance() for the native companion and wraps the handle
            /// it returns. Each call gives a new wrapper.
            /// </summary>
            public ProgressTrackingAnnotationTransformerCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingAnnotationTransformer.companion.Instance()){
            }

            internal ProgressTrackingAnnotationTransformerCompanion(ModelsProgressTrackingProgressTrackingAnnotationTransformerCompanion__Internal item) {
                pointer = item.Wrap();
                // The lazy factory below captures both model and the raw item handle, so the
                // getter runs against item and not through pointer.
                var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingAnnotationTransformer.companion;
                lazyNo_Progress_Color = new Lazy<Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color>(() => {
                    if(isDisposed) {
                        throw new ObjectDisposedException("ProgressTrackingAnnotationTransformer","Accessing disposed object");
                    }
                    return new Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(model.Get_No_Progress_Color(item));
                });
            }

            /// <summary>
            /// The colour is disposed only if it was ever read. Checking IsValueCreated first
            /// avoids running the factory just to dispose its result.
            /// </summary>
            protected override void OnDispose() {
                pointer?.Dispose();
                if(lazyNo_Progress_Color.IsValueCreated) {
                    lazyNo_Progress_Color.Value?.Dispose();
                }
            }
            
            public override string ToString() {
                if(this.isDisposed) {
                    return "[Disposed!] " + base.ToString();
                } else {
                    return base.ToString();
                }
            }

            /// <summary>
            /// A null argument counts as castable. TryCastFrom(null) therefore reaches
            /// FromPinned(null) and returns null instead of failing.
            /// </summary>
            public static Boolean IsCastableFrom(KotlinWrapper? other) {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingAnnotationTransformer.companion.Type());
            }

            public static ProgressTrackingAnnotationTransformerCompanion? TryCastFrom(KotlinWrapper? other) {
                if(IsCastableFrom(other)) {
                    return FromPinned(other);
                } else {
                    return null;
                }
            }

            /// <summary>
            /// Unlike TryCastFrom, a non-null argument of the wrong native type throws
            /// InvalidCastException here. Null still passes through as null.
            /// </summary>
            public static ProgressTrackingAnnotationTransformerCompanion? CastFrom(KotlinWrapper? other) {
                if(other == null) {
                    return null;
                }
                ProgressTrackingAnnotationTransformerCompanion? result = TryCastFrom(other);
                if(result == null) {
                    throw new InvalidCastException(String.Format("Cannot cast from {0} to ProgressTrackingAnnotationTransformerCompanion", other.GetType()));
                }
                return result;
            }

            /// <summary>
            /// Resolves the stable reference to a pinned address and wraps that address directly.
            /// Unlike FromPinned, it does not call CreateNewRef.
            /// </summary>
            internal static ProgressTrackingAnnotationTransformerCompanion FromStableRef(nint stableRef) {
                var result = new ModelsProgressTrackingProgressTrackingAnnotationTransformerCompanion__Internal() {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                };
                return new ProgressTrackingAnnotationTransformerCompanion(result);
            }

            /// <summary>
            /// A null source or a zero pinned address yields null. Otherwise CreateNewRef gives the
            /// new wrapper a handle of its own, separate from the source's handle.
            /// </summary>
            internal static ProgressTrackingAnnotationTransformerCompanion? FromPinned(IKotlinPinned? kotlinPinned) {
                if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                    return null;
                }

                var result = new ModelsProgressTrackingProgressTrackingAnnotationTransformerCompanion__Internal() {
                    pinned = kotlinPinned.CreateNewRef()
                };

                return new ProgressTrackingAnnotationTransformerCompanion(result);
            }

            /// <summary>
            /// Returns a second wrapper over the same native object through FromPinned. The caller
            /// disposes it separately from this one.
            /// </summary>
            public ProgressTrackingAnnotationTransformerCompanion? CreateNewRef() {
                return FromPinned(this);
            }
        }

        /// <summary>
        /// Same rule as the companion: null is castable, and any other wrapper is checked against
        /// the transformer's native Type().
        /// </summary>
        public static Boolean IsCastableFrom(KotlinWrapper? other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingAnnotationTransformer.Type());
        }

        public static ProgressTrackingAnnotationTransformer? TryCastFrom(KotlinWrapper? other) {
            if(IsCastableFrom(other)) {
                return FromPinned(other);
            } else {
                return null;
            }
        }

        public static ProgressTrackingAnnotationTransformer? CastFrom(KotlinWrapper? other) {
            if(other == null) {
                return null;
            }
            ProgressTrackingAnnotationTransformer? result = TryCastFrom(other);
            if(result == null) {
                throw new InvalidCastException(String.Format("Cannot cast from {0} to ProgressTrackingAnnotationTransformer", other.GetType()));
            }
            return result;
        }

        /// <summary>
        /// Same as the companion's FromStableRef: the resolved address is wrapped without
        /// requesting a new reference.
        /// </summary>
        internal static ProgressTrackingAnnotationTransformer FromStableRef(nint stableRef) {
            var result = new ModelsProgressTrackingProgressTrackingAnnotationTransformer__Internal() {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            };
            return new ProgressTrackingAnnotationTransformer(result);
        }

        internal static ProgressTrackingAnnotationTransformer? FromPinned(IKotlinPinned? kotlinPinned) {
            if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }

            var result = new ModelsProgressTrackingProgressTrackingAnnotationTransformer__Internal() {
                pinned = kotlinPinned.CreateNewRef()
            };

            return new ProgressTrackingAnnotationTransformer(result);
        }

        public ProgressTrackingAnnotationTransformer? CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// Only the repository's handle is passed. The repository wrapper itself stays with the
        /// caller.
        /// </summary>
        private static ModelsProgressTrackingProgressTrackingAnnotationTransformer__Internal BuildNative(Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProgressTracking.PTObjectProgressRepository ptObjectProgressRepository) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingAnnotationTransformer.ProgressTrackingAnnotationTransformer(ptObjectProgressRepository.pointer.Ref);
        }
        
        public ProgressTrackingAnnotationTransformer(Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProgressTracking.PTObjectProgressRepository ptObjectProgressRepository) : this(BuildNative(ptObjectProgressRepository)) {
        }

        /// <summary>
        /// The action becomes a temporary native value, and the using block releases it once the
        /// native answer is returned. The annotation's handle is only borrowed and is not released
        /// here.
        /// </summary>
        public Boolean CanPerform(AnnotationAction action, Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation annotation) {
            if(isDisposed) {
                throw new ObjectDisposedException("ProgressTrackingAnnotationTransformer","Accessing disposed object");
            }
            using (KotlinRef<ModelsAnnotationPermissionsAnnotationAction__Internal> kotlinAction = action.ToNative()) {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingAnnotationTransformer.CanPerform(pointer.Ref, kotlinAction.Ref, annotation.pointer.Ref);
            }
        }

        public Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation? Transform(Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation annotation) {
            if(isDisposed) {
                throw new ObjectDisposedException("ProgressTrackingAnnotationTransformer","Accessing disposed object");
            }
            // Transforms a single annotation natively. A zero handle in the result means no
            // annotation came back, and the method returns null.
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingAnnotationTransformer.Transform(pointer.Ref, annotation.pointer.Ref);
            return result.pinned != IntPtr.Zero ? new Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation(result) : null;
        }

        /// <summary>
        /// Works like Transform but also passes the feature-bound context handle. Both argument
        /// handles are borrowed and stay owned by the caller.
        /// </summary>
        public Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation? Transform_(Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation annotation, Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.FeatureBoundTransformationContext context) {
            if(isDisposed) {
                throw new ObjectDisposedException("ProgressTrackingAnnotationTransformer","Accessing disposed object");
            }
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressTrackingAnnotationTransformer.Transform_(pointer.Ref, annotation.pointer.Ref, context.pointer.Ref);
            // The zero check is needed because wrapping a zero handle would give a IxnorenAnnotation
            // pointing at nothing.
            return result.pinned != IntPtr.Zero ? new Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation(result) : null;
        }
    }
}
