// This file was automatically generated from GzipProvider.kt

#pragma warning disable CS0109
using System;
using System.Collections.Immutable;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Runtime.ExceptionServices;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Featureflags;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Utility {
    /// <summary>
    /// Wraps a native gzip provider object held through a KotlinRef and forwards Decompress to the
    /// generated model, converting byte arrays between managed and native form. The only
    /// constructor is internal, so instances come from native handles via FromPinned, FromStableRef
    /// or the cast helpers. Both Decompress overloads check disposal before they read pointer.Ref.
    /// </summary>
    public class GzipProvider : KotlinWrapper
    {
        internal readonly KotlinRef<UtilityGzipProvider__Internal> pointer;

        internal GzipProvider(UtilityGzipProvider__Internal item)
        {
            pointer = new KotlinRef<UtilityGzipProvider__Internal>(item);
        }

        internal override IntPtr GetPinned() => pointer.Pinned;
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
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null source counts as castable, so TryCastFrom(null) falls through to FromPinned
            // and gets null back, while CastFrom returns null before it gets here.
            if (other == null)
            {
                return true;
            }

            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.utility.gzipProvider.Type());
        }
        public static GzipProvider TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }
        public static GzipProvider CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var item = TryCastFrom(other);
            // A non-null source of another native type gets null from TryCastFrom and ends here as
            // an InvalidCastException naming the source's managed type.
            return item ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to GzipProvider");
        }

        internal static GzipProvider FromStableRef(IntPtr stableRef) => new GzipProvider(new UtilityGzipProvider__Internal
        {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });
        internal static GzipProvider FromPinned(IKotlinPinned kotlinPinned)
        {
            // Covers both a missing wrapper and one whose pinned handle is IntPtr.Zero, and
            // returns null rather than wrapping an empty handle.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }

            return new GzipProvider(new UtilityGzipProvider__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        /// <summary>
        /// Create a new GzipProvider wrapper from this object without disposing the original wrapper
        /// </summary>
        public GzipProvider CreateNewRef() => FromPinned(this);
        /// <summary>
        /// Decompress the data with gzip
        /// </summary>
        public CodeGen.KotlinByteArray Decompress(CodeGen.KotlinByteArray input)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(GzipProvider), "Accessing disposed object");
            }

            // input.pointer.Ref is read with no null check, so a null input throws
            // NullReferenceException; ToManaged turns the native result into a managed
            // KotlinByteArray.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.gzipProvider.Decompress(this.pointer.Ref, input.pointer.Ref).ToManaged();
        }
        internal CodeGen.KotlinRef<CodeGen.KotlinByteArray__Internal> Decompress(CodeGen.KotlinByteArray__Internal input)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(GzipProvider), "Accessing disposed object");
            }

            // For callers that already hold a raw native array: the result is wrapped in a
            // KotlinRef instead of being converted, so the caller takes charge of disposing it.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.gzipProvider.Decompress(this.pointer.Ref, input).Wrap();
        }
    }
}
