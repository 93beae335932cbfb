/*
 * Wraps a snap-drag guide object that lives behind a pinned reference and exposes its element and
 * snap-line lists as immutable lists of wrapper objects. An instance is built either from a list
 * of snap lines through BuildNative or from an existing handle through FromPinned or
 * FromStableRef. Both list properties are fetched from the model only on first read and then
 * cached. OnDispose releases the reference and any list wrappers already cached. The static cast
 * helpers check the runtime type of the referenced object before wrapping it again.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    public class GuideSnapDrag : KotlinWrapper
    {
        /// <summary>
        /// Every instance call passes pointer.Ref, so this reference must stay valid until
        /// OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsGuideSnapDrag__Internal> pointer;

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// Lazy, so the elements are fetched once, on first read; the cached wrappers are the ones
        /// OnDispose later disposes.
        /// </summary>
        readonly Lazy<ImmutableList<IxnorenElement>> lazyElements;

        public ImmutableList<IxnorenElement> Elements => lazyElements.Value;

        readonly Lazy<ImmutableList<FullLine>> lazySnapLines;

        public ImmutableList<FullLine> SnapLines => lazySnapLines.Value;

        /// <summary>
        /// The lazy lambdas capture item, the handle passed in here, rather than the field pointer.
        /// </summary>
        internal GuideSnapDrag(Av2foundationAnnotationsGuideSnapDrag__Internal item)
        {
            pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.guideSnapDrag;
            lazyElements = new Lazy<ImmutableList<IxnorenElement>>(() =>
            {
                // This check runs only on the first read; a list already cached is still returned
                // after disposal.
                if (isDisposed) throw new ObjectDisposedException(nameof(GuideSnapDrag), "Accessing disposed object");
                // The temporary list wrapper is disposed after conversion, and each entry gets its
                // own reference through CreateNewRef so the resulting wrappers outlive it.
                using (var list = model.Get_Elements(item).Wrap<KotlinCollectionsList__Internal>())
                {
                    return list.ToList(x => new IxnorenElement(new Av2foundationIxnorenElement__Internal { pinned = x.CreateNewRef() }));
                }
            });
            lazySnapLines = new Lazy<ImmutableList<FullLine>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GuideSnapDrag), "Accessing disposed object");
                using (var list = model.Get_SnapLines(item).Wrap<KotlinCollectionsList__Internal>())
                {
                    return list.ToList(x => new FullLine(new Av2foundationGeometryFullLine__Internal { pinned = x.CreateNewRef() }));
                }
            });
        }

        /// <summary>
        /// IsValueCreated is checked so that disposal never triggers a fetch; lists never read have
        /// no wrappers to release.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();

            if (lazyElements.IsValueCreated)
            {
                // Reading Value is safe here because the value already exists, so the disposed
                // check inside the lambda does not run.
                var list = lazyElements.Value;
                if (list != null && list.Any())
                {
                    foreach (var item in list) item.Dispose();
                }
            }
            if (lazySnapLines.IsValueCreated)
            {
                var list = lazySnapLines.Value;
                if (list != null && list.Any())
                {
                    foreach (var item in list) item.Dispose();
                }
            }
        }

        public override string ToString()
        {
            // Unlike KotlinToString, this does not throw after disposal.
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and returns null
        /// instead of throwing.
        /// </summary>
        public static new bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.guideSnapDrag.Type());
        }

        public static new GuideSnapDrag TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static new GuideSnapDrag CastFrom(KotlinWrapper other)
        {
            // A null input returns null here, before the cast check, so no InvalidCastException is
            // thrown for it.
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to GuideSnapDrag");
            return result;
        }

        internal static GuideSnapDrag FromStableRef(IntPtr stableRef)
        {
            return new GuideSnapDrag(new Av2foundationAnnotationsGuideSnapDrag__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static GuideSnapDrag FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null or zero handle gives null; otherwise the new wrapper holds its own fresh
            // reference, so it and the source must each be disposed.
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new GuideSnapDrag(new Av2foundationAnnotationsGuideSnapDrag__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// The returned wrapper has an independent reference and needs its own Dispose.
        /// </summary>
        public GuideSnapDrag CreateNewRef()
        {
            return FromPinned(this);
        }

        static Av2foundationAnnotationsGuideSnapDrag__Internal BuildNative(IList<FullLine> snapLines)
        {
            // The converted list is disposed once the constructor call returns; the FullLine
            // wrappers supply their pointers, so they must not be disposed before this call.
            using (var kSnapLines = snapLines.ToKotlin(genericParam => new ValueTuple<KotlinRef<Av2foundationGeometryFullLine__Internal>, bool>(genericParam.pointer, false)))
            {
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.guideSnapDrag.GuideSnapDrag(kSnapLines.Ref);
            }
        }

        public GuideSnapDrag(IList<FullLine> snapLines)
            : this(BuildNative(snapLines))
        {
        }

        /// <summary>
        /// Each call fetches again and returns new wrappers that are not cached, so OnDispose does
        /// not release them and the caller must dispose them.
        /// </summary>
        public ImmutableList<IxnorenElement> Children(ScreenContext screenContext)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GuideSnapDrag), "Accessing disposed object");
            using (var list = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.guideSnapDrag.Children(pointer.Ref, screenContext.pointer.Ref).Wrap<KotlinCollectionsList__Internal>())
            {
                return list.ToList(x => new IxnorenElement(new Av2foundationIxnorenElement__Internal { pinned = x.CreateNewRef() }));
            }
        }

        /// <summary>
        /// Returns a separate wrapper with its own reference, built from this object and the given
        /// snap lines; this wrapper's cached lists are not carried over.
        /// </summary>
        public GuideSnapDrag Copy(IList<FullLine> snapLines)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GuideSnapDrag), "Accessing disposed object");
            using (var kSnapLines = snapLines.ToKotlin(genericParam => new ValueTuple<KotlinRef<Av2foundationGeometryFullLine__Internal>, bool>(genericParam.pointer, false)))
            {
                return new GuideSnapDrag(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.guideSnapDrag.Copy(pointer.Ref, kSnapLines.Ref));
            }
        }

        /// <summary>
        /// Takes a raw internal handle rather than a wrapper, so it is only reachable from inside
        /// the assembly.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GuideSnapDrag), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.guideSnapDrag.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GuideSnapDrag), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.guideSnapDrag.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GuideSnapDrag), "Accessing disposed object");
            // UnwrapStringAndDispose converts the returned string and then releases its handle.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.guideSnapDrag.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
