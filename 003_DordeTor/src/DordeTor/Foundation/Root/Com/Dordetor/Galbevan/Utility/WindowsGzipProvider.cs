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
    /// Wraps the native Windows gzip provider and forwards Decompress to it, converting byte arrays
    /// between managed and native form. Unlike GzipProvider it can be created directly. The public
    /// parameterless constructor first runs BuildNative to make the native object, then passes it
    /// to the internal constructor, which stores it in pointer. The cast and FromPinned helpers
    /// rewrap handles that already exist. Both Decompress overloads check disposal before they
    /// touch the native object.
    /// </summary>
    public class WindowsGzipProvider : KotlinWrapper
    {
        /// <summary>
        /// Reference to the native object; every call below uses it through Ref, and OnDispose
        /// disposes it.
        /// </summary>
        internal readonly KotlinRef<UtilityWindowsGzipProvider__Internal> pointer;

        internal WindowsGzipProvider(UtilityWindowsGzipProvider__Internal item)
        {
            pointer = new KotlinRef<UtilityWindowsGzipProvider__Internal>(item);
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
            if (other == null)
            {
                // Null is reported castable. CastFrom handles null itself, and TryCastFrom(null)
                // ends at FromPinned, which returns null.
                return true;
            }

            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsGzipProvider.Type());
        }
        public static WindowsGzipProvider TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }
        public static WindowsGzipProvider CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var item = TryCastFrom(other);
            return item ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to WindowsGzipProvider");
        }

        internal static WindowsGzipProvider FromStableRef(IntPtr stableRef) => new WindowsGzipProvider(new UtilityWindowsGzipProvider__Internal
        {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });
        internal static WindowsGzipProvider FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero pinned handle yields null instead of a wrapper around
            // nothing.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }

            // The new wrapper gets its own ref from CreateNewRef rather than sharing the source's
            // pointer, so each wrapper has its own KotlinRef to dispose.
            return new WindowsGzipProvider(new UtilityWindowsGzipProvider__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        /// <summary>
        /// Create a new WindowsGzipProvider wrapper from this object without disposing the original wrapper
        /// </summary>
        public WindowsGzipProvider CreateNewRef() => FromPinned(this);
        /// <summary>
        /// Runs before the constructor body, so the native object exists by the time the internal
        /// constructor wraps it.
        /// </summary>
        static UtilityWindowsGzipProvider__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsGzipProvider.WindowsGzipProvider();
        /// <summary>
        /// * Windows gzip provider. This handles decompressing gzipped data on Windows.
        /// </summary>
        public WindowsGzipProvider(): this(BuildNative()) { }
        /// <summary>
        /// Decompress the gzipped data.
        /// </summary>
        public CodeGen.KotlinByteArray Decompress(CodeGen.KotlinByteArray input)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsGzipProvider), "Accessing disposed object");
            }

            // A null input throws NullReferenceException when its pointer is read; the native
            // output comes back as a managed KotlinByteArray through ToManaged.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsGzipProvider.Decompress(this.pointer.Ref, input.pointer.Ref).ToManaged();
        }
        internal CodeGen.KotlinRef<CodeGen.KotlinByteArray__Internal> Decompress(CodeGen.KotlinByteArray__Internal input)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsGzipProvider), "Accessing disposed object");
            }

            // Returns the raw native result wrapped in a KotlinRef without converting it, for
            // internal callers that keep working with native arrays.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsGzipProvider.Decompress(this.pointer.Ref, input).Wrap();
        }
    }
}
