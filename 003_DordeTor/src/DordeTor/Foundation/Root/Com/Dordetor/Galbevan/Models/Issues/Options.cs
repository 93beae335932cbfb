/*
 * Wraps a Kotlin-side issue options object behind a managed handle, so C# code can read its custom
 * part, its filters and its sort keys. Every native call goes through the function table in
 * Lib.instance and passes this wrapper's handle. The three properties are fetched lazily on first
 * read and then cached, so later reads return the same managed objects. Disposal releases the
 * handle and any Custom or Filter wrappers already created; after that, uncached properties and
 * the Kotlin accessors throw ObjectDisposedException. Instances come from the public constructor,
 * from Copy, from stable refs or from casts of another wrapper, and a nested companion wrapper
 * gives access to the serializer.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues
{
    public partial class Options : KotlinWrapper
    {
        /// <summary>
        /// Handle that owns this wrapper's reference to the native object; GetPinned, Copy and the
        /// Kotlin accessors all pass it to the native side.
        /// </summary>
        internal readonly KotlinRef<ModelsIssuesOptions__Internal> pointer;

        /// <summary>
        /// Each lazy field is filled only on first read, so unused properties never cross to the
        /// native side.
        /// </summary>
        private readonly Lazy<Custom> lazyCustom;

        private readonly Lazy<ImmutableList<Filter>> lazyFilter;

        private readonly Lazy<ImmutableList<string>> lazySort;

        internal override IntPtr GetPinned() => pointer.Pinned;

        public Custom Custom => lazyCustom.Value;

        public ImmutableList<Filter> Filter => lazyFilter.Value;

        public ImmutableList<string> Sort => lazySort.Value;

        internal Options(ModelsIssuesOptions__Internal item)
        {
            this.pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.options;

            // The disposed check runs only when the factory first runs, so a value cached before
            // disposal can still be read afterwards.
            lazyCustom = new Lazy<Custom>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException("Options", "Accessing disposed object");
                }

                return new Custom(model.Get_Custom.Invoke(item));
            });

            lazyFilter = new Lazy<ImmutableList<Filter>>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException("Options", "Accessing disposed object");
                }

                // The native list is wrapped in using so that the temporary list handle is
                // released once its elements are copied; each element gets its own CreateNewRef,
                // so every Filter outlives that list.
                using (var __ = model.Get_Filter.Invoke(item).Wrap())
                {
                    return __.ToList((x) => new Filter(new ModelsIssuesFilter__Internal { pinned = x.CreateNewRef() }));
                }
            });

            lazySort = new Lazy<ImmutableList<String>>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException("Options", "Accessing disposed object");
                }

                using (var __ = model.Get_Sort.Invoke(item).Wrap())
                {
                    // Sort entries become managed strings, which hold no native handle; this is
                    // why OnDispose does not touch lazySort.
                    return __.ToList((x) => x.ToManagedString());
                }
            });
        }

        /// <summary>
        /// Releases this wrapper's handle, then the child wrappers it created; checking
        /// IsValueCreated first avoids running a factory just to dispose its result.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (this.lazyCustom.IsValueCreated)
            {
                this.lazyCustom.Value?.Dispose();
            }

            if (this.lazyFilter.IsValueCreated)
            {
                var filters = this.lazyFilter.Value;
                if (filters != null && filters.Any())
                {
                    foreach (var x in filters)
                    {
                        x.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// A disposed instance returns a marker plus the base text instead of calling
        /// KotlinToString, which would throw.
        /// </summary>
        public override string ToString()
        {
            // Cannot access disposed object since the managed props keep items in cache
            if (isDisposed)
            {
                return $"[Disposed!] {base.ToString()}";
            }

            // Does not dispose
            // This toString uses the kotlin wrappers constructor toString
            return KotlinToString();
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) goes on to FromPinned and yields null; for
        /// any other wrapper, the Kotlin runtime checks its object against the Options type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other)
        {
            return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.options.Type.Invoke());
        }

        public static Options? TryCastFrom(KotlinWrapper? other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// Null input gives null, while a non-null wrapper of another type raises
        /// InvalidCastException instead of returning null as TryCastFrom does.
        /// </summary>
        public static Options? CastFrom(KotlinWrapper? other)
        {
            if (other == null)
            {
                return null;
            }

            var casted = TryCastFrom(other);
            if (casted == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to Options");
            }

            return casted;
        }

        internal static Options FromStableRef(IntPtr stableRef)
        {
            // Resolves the stable reference to its object and wraps that pointer directly, without
            // making a new reference as FromPinned does.
            var __ = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef);
            return new Options(new ModelsIssuesOptions__Internal { pinned = __.pinned });
        }

        /// <summary>
        /// A null source or a zero pointer gives null; otherwise the new wrapper gets its own
        /// reference, so disposing it leaves the source usable, and the reverse holds too.
        /// </summary>
        internal static Options FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new Options(new ModelsIssuesOptions__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// <para>Creates a new instance of <c>Options</c> with the same underlying object but separate disposable handle.</para>
        /// </summary>
        /// <returns>a new instance of <c>Options</c></returns>
        public Options CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// Marshals filter and sort into temporary Kotlin lists that are released when the call
        /// returns. Filters pass their handle with flag false, and strings go through
        /// ToKotlinNullable with flag true. A null custom is sent as the Ref of an empty KotlinRef.
        /// </summary>
        private static ModelsIssuesOptions__Internal BuildNative(int seen1, Custom? custom, IList<Filter> filter, IList<string> sort, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            using (var __0 = filter.ToKotlin((genericParam) => (genericParam.pointer, false)))
            using (var __1 = sort.ToKotlin((genericParam) => (genericParam.ToKotlinNullable(), true)))
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.options.Options.Invoke(seen1, (custom?.pointer ?? new KotlinRef<ModelsIssuesCustom__Internal>()).Ref, __0.Ref, __1.Ref, serializationConstructorMarker);
            }
        }

        /// <summary>
        /// Passes seen1 and the serialization marker through unchanged to the native constructor
        /// that takes them.
        /// </summary>
        internal Options(int seen1, Custom? custom, IList<Filter> filter, IList<string> sort, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, custom, filter, sort, serializationConstructorMarker))
        {
        }

        /// <summary>
        /// Does the same marshalling as the overload above but calls the native constructor that
        /// takes only custom, filter and sort.
        /// </summary>
        private static ModelsIssuesOptions__Internal BuildNative(Custom? custom, IList<Filter> filter, IList<string> sort)
        {
            using (var __0 = filter.ToKotlin((genericParam) => (genericParam.pointer, false)))
            using (var __1 = sort.ToKotlin((genericParam) => (genericParam.ToKotlinNullable(), true)))
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.options.Options_.Invoke((custom?.pointer ?? new KotlinRef<ModelsIssuesCustom__Internal>()).Ref, __0.Ref, __1.Ref);
            }
        }

        /// <summary>
        /// <para>Constructs a new instance of <c>Options</c></para>
        /// </summary>
        public Options(Custom? custom, IList<Filter> filter, IList<string> sort) : this(BuildNative(custom, filter, sort))
        {
        }

        /// <summary>
        /// <para>Accessor function for: <c>copy&lt;Custom, ImmutableList&lt;Filter&gt;, ImmutableList&lt;String&gt;&gt;(Custom custom, ImmutableList&lt;Filter&gt; filter, ImmutableList&lt;String&gt; sort)</c></para>
        /// </summary>
        public Options Copy(Custom? custom, IList<Filter> filter, IList<string> sort)
        {
            // Refuses to run on a disposed instance, because the native copy is built from this
            // wrapper's handle.
            if (this.isDisposed)
            {
                throw new ObjectDisposedException("Options", "Accessing disposed object");
            }

            using (var __0 = filter.ToKotlin((genericParam) => (genericParam.pointer, false)))
            using (var __1 = sort.ToKotlin((genericParam) => (genericParam.ToKotlinNullable(), true)))
            {
                // The result wraps a new native object with its own handle, separate from this
                // instance, and the temporary lists are released after the call.
                return new Options(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.options.Copy.Invoke(pointer.Ref, (custom?.pointer ?? new KotlinRef<ModelsIssuesCustom__Internal>()).Ref, __0.Ref, __1.Ref));
            }
        }

        /// <summary>
        /// <para>Special kotlin accessor for KotlinEquals function</para>
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException("Options", "Accessing disposed object");
            }

            // Equality is decided on the Kotlin side against the raw other object, not against a
            // managed wrapper.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.options.KotlinEquals.Invoke(this.pointer.Ref, other);
        }

        /// <summary>
        /// <para>Accessor function for: <c>hashCode()</c></para>
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException("Options", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.options.KotlinHashCode.Invoke(this.pointer.Ref);
        }

        /// <summary>
        /// <para>Accessor function for: <c>toString()</c></para>
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException("Options", "Accessing disposed object");
            }

            // UnwrapStringAndDispose turns the returned native string into a managed one and
            // releases the native copy.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.options.KotlinToString.Invoke(this.pointer.Ref).UnwrapStringAndDispose();
        }

        public partial class OptionsCompanion : KotlinWrapper
        {
            /// <summary>
            /// Handle to the native companion object; it is built directly from the item rather
            /// than through Wrap as in Options.
            /// </summary>
            internal readonly KotlinRef<ModelsIssuesOptionsCompanion__Internal> pointer;

            internal OptionsCompanion(ModelsIssuesOptionsCompanion__Internal item)
            {
                pointer = new KotlinRef<ModelsIssuesOptionsCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned() => pointer.Pinned;

            /// <summary>
            /// <para>Creates a new instance of <c>OptionsCompanion</c> and allocates new kotlin object</para>
            /// </summary>
            public OptionsCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.options.companion.Instance.Invoke())
            {
            }

            /// <summary>
            /// Only the handle needs releasing, since the companion caches no child wrappers.
            /// </summary>
            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            public override string ToString()
            {
                if (isDisposed)
                {
                    return $"[Disposed!] {base.ToString()}";
                }

                // Uses the base text rather than a Kotlin toString call.
                return base.ToString();
            }

            public static bool IsCastableFrom(KotlinWrapper? other)
            {
                // As in Options, null counts as castable, and other wrappers are checked against
                // the companion type.
                return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.options.companion.Type.Invoke());
            }

            public static OptionsCompanion? TryCastFrom(KotlinWrapper? other)
            {
                if (IsCastableFrom(other))
                {
                    return FromPinned(other);
                }

                return null;
            }

            public static OptionsCompanion? CastFrom(KotlinWrapper? other)
            {
                if (other == null)
                {
                    return null;
                }

                var casted = TryCastFrom(other);
                if (casted == null)
                {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to OptionsCompanion");
                }

                return casted;
            }

            internal static OptionsCompanion FromStableRef(IntPtr stableRef)
            {
                var __ = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef);
                return new OptionsCompanion(new ModelsIssuesOptionsCompanion__Internal { pinned = __.pinned });
            }

            internal static OptionsCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                {
                    return null;
                }

                // Creates a separate reference so that each companion wrapper can be disposed on
                // its own.
                return new OptionsCompanion(new ModelsIssuesOptionsCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
            }

            /// <summary>
            /// <para>Creates a new instance of <c>OptionsCompanion</c> with the same underlying object but separate disposable handle.</para>
            /// </summary>
            /// <returns>a new instance of <c>OptionsCompanion</c></returns>
            public OptionsCompanion CreateNewRef()
            {
                return FromPinned(this);
            }

            /// <summary>
            /// <para>Accessor function for: <c>kotlinx.serialization.KSerializer&lt;com.dordetor.galbevan.models.issues.Options&gt; serializer()</c></para>
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                // Throws once disposed, because the native call needs this companion's handle.
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException("Options", "Accessing disposed object");
                }

                // The serializer comes back wrapped in a new KotlinRef, which holds its own native
                // reference apart from the companion.
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.options.companion.Serializer.Invoke(this.pointer.Ref).Wrap();
            }
        }
    }
}
