/*
 * Wraps four scene objects that live in the Kotlin runtime (EditElementsConfig, SceneBuilder,
 * SceneGroup and SceneGroupData) as disposable KotlinWrapper classes. Each class holds a KotlinRef
 * to its native object and forwards calls through the matching
 * Lib.instance.kotlin.root.com.dordetor.av2foundation.scene model. All four share one cast path:
 * IsCastableFrom asks the runtime for an instance check, TryCastFrom builds a fresh wrapper
 * through FromPinned, and CastFrom turns a failed cast into an InvalidCastException.
 * SceneBuilder.Create or IOSCreate produces a SceneGroup, and SceneGroup and SceneGroupData return
 * SceneNode wrappers from Children for a given ScreenContext. Each instance method that hands
 * pointer.Ref to Kotlin checks isDisposed first, and the wrappers it returns are new objects with
 * their own pointer for the caller to dispose.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using CodeGen;

#pragma warning disable CS0105
// ReSharper disable once RedundantUsingDirective
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools;
#pragma warning restore CS0105
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
}// Annotations
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry
{
}// Geometry
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements
{
}// Measurements
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Scene
{
    /// <summary>
    /// Holds four edit settings (selection box, drag handles, guide snap and handle size) inside a
    /// Kotlin object; each value is read from that object on first access and then served from a
    /// Lazy cache.
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Kotlin interop.")]
    public class EditElementsConfig : KotlinWrapper
    {
        /// <summary>
        /// Owning reference to the Kotlin object; GetPinned exposes its pinned handle for instance
        /// checks and new references, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationSceneEditElementsConfig__Internal> pointer;
        /// <summary>
        /// Each Lazy below wraps one Kotlin getter; the default Lazy mode runs its factory once
        /// across threads and caches an exception it throws, so a first read after disposal makes
        /// every later read throw the same ObjectDisposedException.
        /// </summary>
        private readonly Lazy<System.Single> lazyHandleSize;
        private readonly Lazy<System.Boolean> lazyShowDragHandles;
        private readonly Lazy<System.Boolean> lazyShowGuideSnap;
        private readonly Lazy<System.Boolean> lazyShowSelectionBox;

        /// <summary>
        /// Reads the handle without a disposed check; the cast helpers rely on this to inspect any
        /// wrapper passed to them.
        /// </summary>
        internal override nint GetPinned() => this.pointer.Pinned;

        /// <summary>
        /// The disposed check sits inside the factory, so it runs only on the first read; a value
        /// already cached is still returned after Dispose.
        /// </summary>
        public Single HandleSize => this.lazyHandleSize.Value;

        public Boolean ShowDragHandles => this.lazyShowDragHandles.Value;

        public Boolean ShowGuideSnap => this.lazyShowGuideSnap.Value;

        public Boolean ShowSelectionBox => this.lazyShowSelectionBox.Value;

        /// <summary>
        /// Takes over an already built native struct; the public constructor and all the cast
        /// helpers end up here.
        /// </summary>
        internal EditElementsConfig(Av2foundationSceneEditElementsConfig__Internal item)
        {
            this.pointer = item.Wrap();
            // Captured once so every factory calls the same model with the original item struct
            // rather than going through pointer.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.editElementsConfig;
            this.lazyHandleSize = new Lazy<System.Single>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(EditElementsConfig), "Accessing disposed object");
                }

                return model.Get_HandleSize(item);
            });
            this.lazyShowDragHandles = new Lazy<System.Boolean>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(EditElementsConfig), "Accessing disposed object");
                }

                return model.Get_ShowDragHandles(item);
            });
            this.lazyShowGuideSnap = new Lazy<System.Boolean>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(EditElementsConfig), "Accessing disposed object");
                }

                return model.Get_ShowGuideSnap(item);
            });
            this.lazyShowSelectionBox = new Lazy<System.Boolean>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(EditElementsConfig), "Accessing disposed object");
                }

                return model.Get_ShowSelectionBox(item);
            });
        }

        /// <summary>
        /// Releases only the native reference; the cached values are float and bool copies with
        /// nothing to free.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }

        /// <summary>
        /// Falls back to the managed description when disposed, because KotlinToString would throw
        /// ObjectDisposedException at that point.
        /// </summary>
        public override string ToString()
        {
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            else
            {
                return this.KotlinToString();
            }
        }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned, which then
        /// returns null for it.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
            => other == null || Lib.instance.
                                    IsInstance(
                                        other.GetPinned(),
                                        Lib
                                            .instance.kotlin.root.com.dordetor.av2foundation.scene.
                                            editElementsConfig.
                                            Type());

        /// <summary>
        /// Yields null in two cases: an argument that fails the runtime instance check, or one
        /// whose pinned handle is IntPtr.Zero.
        /// </summary>
        public static EditElementsConfig? TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Example: null returns null without any check; an object the runtime does not report as
        /// this type throws; a castable wrapper whose pinned handle is zero also gets null from
        /// TryCastFrom and so throws as well.
        /// </summary>
        public static EditElementsConfig? CastFrom(KotlinWrapper? other)
        {
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to EditElementsConfig");
            }

            return result;
        }

        /// <summary>
        /// Looks the object up from a stable reference handle through GetObjectFromStableRef and
        /// keeps only its pinned value.
        /// </summary>
        internal static EditElementsConfig FromStableRef(nint stableRef)
            => new EditElementsConfig(new Av2foundationSceneEditElementsConfig__Internal
                                      {
                                          pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                                      });

        /// <summary>
        /// The new wrapper holds the value from PinnedExtensions.CreateNewRef instead of the
        /// source's own handle, so it has its own pointer to dispose apart from the source.
        /// </summary>
        internal static EditElementsConfig? FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new EditElementsConfig(new Av2foundationSceneEditElementsConfig__Internal
                                          {
                                              pinned = PinnedExtensions.CreateNewRef(kotlinPinned)
                                          });
        }

        /// <summary>
        /// Goes through FromPinned, so it skips the disposed check and returns null when this
        /// wrapper's pinned handle is zero.
        /// </summary>
        public EditElementsConfig CreateNewRef() => FromPinned(this);

        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1502:ElementMustNotBeOnASingleLine", Justification = "Interop method.")]
        private static Av2foundationSceneEditElementsConfig__Internal BuildNative(bool showSelectionBox,bool showDragHandles,bool showGuideSnap,Single handleSize)
            => Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.editElementsConfig.EditElementsConfig(showSelectionBox,showDragHandles,showGuideSnap,handleSize);

        /// <summary>
        /// Creates the Kotlin object through BuildNative and then runs the internal constructor on
        /// it, so the Lazy setup matches that of wrapped instances.
        /// </summary>
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1502:ElementMustNotBeOnASingleLine", Justification = "Interop method.")]
        public EditElementsConfig(bool showSelectionBox,bool showDragHandles,bool showGuideSnap,Single handleSize): this(BuildNative(showSelectionBox,showDragHandles,showGuideSnap,handleSize))
        {
        }

        /// <summary>
        /// Asks Kotlin for a copy of this object with all four values given here; the result is a
        /// separate wrapper that the caller disposes.
        /// </summary>
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1502:ElementMustNotBeOnASingleLine", Justification = "Interop method.")]
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Scene.EditElementsConfig Copy(bool showSelectionBox,bool showDragHandles,bool showGuideSnap,Single handleSize)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(EditElementsConfig), "Accessing disposed object");
            }

            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Scene.EditElementsConfig(Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.editElementsConfig.Copy(this.pointer.Ref,showSelectionBox,showDragHandles,showGuideSnap,handleSize));
        }

        /// <summary>
        /// Equality is decided on the Kotlin side against a raw KotlinAny value, not against
        /// another wrapper.
        /// </summary>
        internal System.Boolean KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(EditElementsConfig), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.editElementsConfig.KotlinEquals(this.pointer.Ref,other);
        }

        public System.Int32 KotlinHashCode()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(EditElementsConfig), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.editElementsConfig.KotlinHashCode(this.pointer.Ref);
        }

        public System.String KotlinToString()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(EditElementsConfig), "Accessing disposed object");
            }

            // UnwrapStringAndDispose converts the returned native string to a managed string and
            // disposes the native one in the same step.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.editElementsConfig.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }// class EditElementsConfig
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Kotlin interop.")]
    public partial class SceneBuilder : KotlinWrapper
    {
        /// <summary>
        /// Use tryCastFrom to access safely.
        /// </summary>
        internal readonly KotlinRef<Av2foundationSceneSceneBuilder__Internal> pointer;

        /// <summary>
        /// Unlike the data classes, it wraps the item with a new KotlinRef directly and keeps no
        /// cached state.
        /// </summary>
        internal SceneBuilder(Av2foundationSceneSceneBuilder__Internal item)
        {
            pointer = new KotlinRef<Av2foundationSceneSceneBuilder__Internal>(item);
        }

        internal override nint GetPinned() => this.pointer.Pinned;

        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }

        /// <summary>
        /// Both branches use the managed description; only the disposed prefix differs.
        /// </summary>
        public override string ToString()
        {
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            else
            {
                return base.ToString();
            }
        }

        /// <summary>
        /// Same cast rules as EditElementsConfig, checked against the sceneBuilder type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
            => other == null || Lib.instance.
                                    IsInstance(
                                        other.GetPinned(),
                                        Lib
                                            .instance.kotlin.root.com.dordetor.av2foundation.scene.sceneBuilder.
                                            Type());

        public static SceneBuilder? TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }

        public static SceneBuilder? CastFrom(KotlinWrapper? other)
        {
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SceneBuilder");
            }

            return result;
        }

        /// <summary>
        /// Looks the object up through GetObjectFromStableRef and keeps its pinned value, as in the
        /// other wrappers.
        /// </summary>
        internal static SceneBuilder FromStableRef(nint stableRef)
            => new SceneBuilder(new Av2foundationSceneSceneBuilder__Internal
                                {
                                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                                });

        internal static SceneBuilder? FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new SceneBuilder(new Av2foundationSceneSceneBuilder__Internal
                                    {
                                        pinned = PinnedExtensions.CreateNewRef(kotlinPinned)
                                    });
        }

        public SceneBuilder CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Sends the annotations, selected ids, surface, tool state and two Kotlin functions to the
        /// Kotlin builder. A null activeToolState is passed as the Ref of an empty KotlinRef.
        /// allAnnotations and surfaceContext are dereferenced, so they must not be null.
        /// </summary>
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1502:ElementMustNotBeOnASingleLine", Justification = "Interop method.")]
        internal DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Scene.SceneGroup? Create(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationSet allAnnotations,KotlinArray__Internal selectedIds,DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext,DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolState? activeToolState,KotlinFunction1__Internal filter,KotlinFunction1__Internal deriveEditElementsConfig)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(SceneBuilder), "Accessing disposed object");
            }

            // The native result is wrapped in a new SceneGroup without a null check, so every path
            // that does not throw returns a wrapper.
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Scene.SceneGroup(Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.sceneBuilder.Create(this.pointer.Ref,allAnnotations.pointer.Ref,selectedIds,surfaceContext.pointer.Ref,((activeToolState != null)?activeToolState.pointer:new KotlinRef<Av2foundationToolsToolState__Internal>()).Ref,filter,deriveEditElementsConfig));
        }

        /// <summary>
        /// Same as Create, but takes the selected ids as a managed string list and converts it to a
        /// Kotlin list first.
        /// </summary>
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1502:ElementMustNotBeOnASingleLine", Justification = "Interop method.")]
        internal DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Scene.SceneGroup? IOSCreate(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationSet allAnnotations,System.Collections.Generic.IList<System.String> selectedIds,DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext,DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolState? activeToolState,KotlinFunction1__Internal filter,KotlinFunction1__Internal deriveEditElementsConfig)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(SceneBuilder), "Accessing disposed object");
            }

            // Each string goes through ToKotlinNullable; the temporary Kotlin list lives only for
            // the call and is disposed by this using block after the SceneGroup has been built.
            using (var genericDelegateResult = ((System.Collections.Generic.IList<System.String>)selectedIds).ToKotlin((genericParam) => (genericParam.ToKotlinNullable(), true)))
            {
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Scene.SceneGroup(Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.sceneBuilder.IOSCreate(this.pointer.Ref,allAnnotations.pointer.Ref,genericDelegateResult.Ref,surfaceContext.pointer.Ref,((activeToolState != null)?activeToolState.pointer:new KotlinRef<Av2foundationToolsToolState__Internal>()).Ref,filter,deriveEditElementsConfig));
            }
        }
    }// class SceneBuilder
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Kotlin interop.")]
    public partial class SceneGroup : KotlinWrapper
    {
        /// <summary>
        /// Use tryCastFrom to access safely.
        /// </summary>
        internal readonly KotlinRef<Av2foundationSceneSceneGroup__Internal> pointer;

        /// <summary>
        /// A handle on a Kotlin scene group with no cached values; everything is fetched per call.
        /// </summary>
        internal SceneGroup(Av2foundationSceneSceneGroup__Internal item)
        {
            pointer = new KotlinRef<Av2foundationSceneSceneGroup__Internal>(item);
        }

        internal override nint GetPinned() => this.pointer.Pinned;

        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }

        public override string ToString()
        {
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            else
            {
                return base.ToString();
            }
        }

        /// <summary>
        /// Same cast rules as the other wrappers, checked against the sceneGroup type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
            => other == null || Lib.instance.
                                    IsInstance(
                                        other.GetPinned(),
                                        Lib
                                            .instance.kotlin.root.com.dordetor.av2foundation.scene.sceneGroup.Type());

        public static SceneGroup? TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }

        public static SceneGroup? CastFrom(KotlinWrapper? other)
        {
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SceneGroup");
            }

            return result;
        }

        internal static SceneGroup FromStableRef(nint stableRef)
            => new SceneGroup(new Av2foundationSceneSceneGroup__Internal
                              {
                                  pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                              });

        /// <summary>
        /// Returns null for a null source or a zero handle; otherwise it wraps a new reference.
        /// </summary>
        internal static SceneGroup? FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new SceneGroup(new Av2foundationSceneSceneGroup__Internal
                                  {
                                      pinned = PinnedExtensions.CreateNewRef(kotlinPinned)
                                  });
        }

        public SceneGroup CreateNewRef() => FromPinned(this);

        /// <summary>
        /// The result depends on the ScreenContext passed in, so it is fetched on each call rather
        /// than cached; screenContext must not be null.
        /// </summary>
        public ImmutableList<SceneNode>? Children(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext screenContext)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(SceneGroup), "Accessing disposed object");
            }

            // The returned list is wrapped so that this using block releases it once its items
            // have been copied out.
            using (var genericDelegateResult = Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.sceneGroup.Children(this.pointer.Ref,screenContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>())
            {
                // Each SceneNode holds a reference taken through CreateNewRef rather than the list
                // element's handle, and each is a wrapper the caller disposes.
                return genericDelegateResult.ToList<SceneNode>((x) => new SceneNode(new Av2foundationSceneSceneNode__Internal { pinned = PinnedExtensions.CreateNewRef(x) }));
            }
        }
    }// class SceneGroup
    /// <summary>
    /// Kotlin data object with a string key, a transform matrix and a children function; Key and
    /// Transform are read lazily like the values in EditElementsConfig, and Children is computed on
    /// each call.
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Kotlin interop.")]
    public class SceneGroupData : KotlinWrapper
    {
        internal readonly KotlinRef<Av2foundationSceneSceneGroupData__Internal> pointer;
        private readonly Lazy<System.String> lazyKey;
        /// <summary>
        /// The Matrix built by this Lazy belongs to this object: OnDispose disposes it if it was
        /// ever created.
        /// </summary>
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix> lazyTransform;

        internal override nint GetPinned() => this.pointer.Pinned;

        public String Key => this.lazyKey.Value;

        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix Transform => this.lazyTransform.Value;

        internal SceneGroupData(Av2foundationSceneSceneGroupData__Internal item)
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.sceneGroupData;
            this.lazyKey = new Lazy<System.String>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(SceneGroupData), "Accessing disposed object");
                }

                // The native string is converted and released at once, so the cached Key is a
                // managed string with nothing left to free.
                return model.Get_Key(item).UnwrapStringAndDispose();
            });
            this.lazyTransform = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(SceneGroupData), "Accessing disposed object");
                }

                // Builds a new Matrix wrapper over the struct Kotlin returns; it is made once and
                // then shared by every Transform read.
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix(model.Get_Transform(item));
            });
        }

        /// <summary>
        /// Checks IsValueCreated first so that disposal never runs the factory just to free its
        /// result.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            if (this.lazyTransform.IsValueCreated)
            {
                // A caller still holding the Transform value sees it disposed along with this
                // object.
                this.lazyTransform.Value?.Dispose();
            }
        }

        public override string ToString()
        {
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            else
            {
                return this.KotlinToString();
            }
        }

        /// <summary>
        /// Same cast rules as the other wrappers, checked against the sceneGroupData type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
            => other == null || Lib.instance.
                                    IsInstance(
                                        other.GetPinned(),
                                        Lib
                                            .instance.kotlin.root.com.dordetor.av2foundation.scene.sceneGroupData.
                                            Type());

        public static SceneGroupData? TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }

        public static SceneGroupData? CastFrom(KotlinWrapper? other)
        {
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SceneGroupData");
            }

            return result;
        }

        internal static SceneGroupData FromStableRef(nint stableRef)
            => new SceneGroupData(new Av2foundationSceneSceneGroupData__Internal
                                  {
                                      pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                                  });

        internal static SceneGroupData? FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new SceneGroupData(new Av2foundationSceneSceneGroupData__Internal
                                      {
                                          pinned = PinnedExtensions.CreateNewRef(kotlinPinned)
                                      });
        }

        public SceneGroupData CreateNewRef() => FromPinned(this);

        /// <summary>
        /// transform is dereferenced through its pointer, so it must be a non-null Matrix;
        /// childrenImpl is handed to Kotlin as given.
        /// </summary>
        private static Av2foundationSceneSceneGroupData__Internal BuildNative(KotlinFunction1__Internal childrenImpl,DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform,System.String key)
            => Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.sceneGroupData.SceneGroupData(childrenImpl,transform.pointer.Ref,key);

        /// <summary>
        /// Takes a raw Kotlin function for the children; it chains to the item constructor so the
        /// Lazy setup runs the same way as for wrapped instances.
        /// </summary>
        internal SceneGroupData(KotlinFunction1__Internal childrenImpl,DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform,System.String key): this(BuildNative(childrenImpl,transform,key))
        {
        }

        /// <summary>
        /// Calls the same children function for the given ScreenContext, as SceneGroup.Children
        /// does, so the nodes are rebuilt on each call.
        /// </summary>
        public ImmutableList<SceneNode>? Children(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext screenContext)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(SceneGroupData), "Accessing disposed object");
            }

            using (var genericDelegateResult = Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.sceneGroupData.Children(this.pointer.Ref,screenContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>())
            {
                // Each SceneNode gets its own new reference before the using block disposes the
                // list.
                return genericDelegateResult.ToList<SceneNode>((x) => new SceneNode(new Av2foundationSceneSceneNode__Internal { pinned = PinnedExtensions.CreateNewRef(x) }));
            }
        }

        /// <summary>
        /// Asks Kotlin for a copy with all three parts given here; the returned wrapper has its own
        /// pointer and Lazy caches, separate from this instance's.
        /// </summary>
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1502:ElementMustNotBeOnASingleLine", Justification = "Interop method.")]
        internal DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Scene.SceneGroupData Copy(KotlinFunction1__Internal childrenImpl,DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform,System.String key)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(SceneGroupData), "Accessing disposed object");
            }

            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Scene.SceneGroupData(Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.sceneGroupData.Copy(this.pointer.Ref,childrenImpl,transform.pointer.Ref,key));
        }

        internal System.Boolean KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(SceneGroupData), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.sceneGroupData.KotlinEquals(this.pointer.Ref,other);
        }

        public System.Int32 KotlinHashCode()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(SceneGroupData), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.sceneGroupData.KotlinHashCode(this.pointer.Ref);
        }

        public System.String KotlinToString()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(SceneGroupData), "Accessing disposed object");
            }

            // UnwrapStringAndDispose converts the native string and disposes it, so no native
            // string is left for the caller.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.sceneGroupData.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }// class SceneGroupData
}// DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Scene
