// This file was automatically generated from FileSize.kt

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
    /// FileSize is used to represent File sizes with appropriate convenience methods for easy unit conversion.
    /// * when no unit is specified we will assume bytes
    /// 
    /// Example usage:
    /// val a = FileSize(1)
    /// println(a.bytes()) // 1
    /// println(a.kilobytes()) // 0.001
    /// println(a.megabytes()) // 1.0E-6
    /// println(a.gigabytes()) // 1.0E-9
    /// println(FileSize(1234234).getReadableUnit())
    /// </summary>
    public class FileSize : KotlinWrapper
    {
        /// <summary>
        /// Handle to the native object; every member below reads through it, so once it is disposed
        /// the wrapper must not be used again.
        /// </summary>
        internal readonly KotlinRef<UtilityFileSize__Internal> pointer;
        /// <summary>
        /// Each size is fetched from the native side once, on first read, and then cached for the
        /// life of this wrapper.
        /// </summary>
        private readonly Lazy<long> lazyBytes;
        private readonly Lazy<double> lazyGigabytes;
        private readonly Lazy<double> lazyKilobytes;
        private readonly Lazy<double> lazyMegabytes;

        internal override IntPtr GetPinned() => pointer.Pinned;
        /// <summary>
        /// Takes ownership of the native item by wrapping it; the lazy values capture the item
        /// itself, not the wrapper.
        /// </summary>
        internal FileSize(UtilityFileSize__Internal item) : base()
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.utility.fileSize; //Model instance
            this.lazyBytes = new Lazy<long>(() =>
            {
                // Checked inside the lazy body, so only a first read after disposal throws; a
                // value already read stays cached and is returned even after disposal.
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(FileSize), "Accessing disposed object");
                }
                var r = model.Get_Bytes(item);
                return r;
            });
            this.lazyGigabytes = new Lazy<double>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(FileSize), "Accessing disposed object");
                }
                var r = model.Get_Gigabytes(item);
                return r;
            });
            this.lazyKilobytes = new Lazy<double>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(FileSize), "Accessing disposed object");
                }
                var r = model.Get_Kilobytes(item);
                return r;
            });
            this.lazyMegabytes = new Lazy<double>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(FileSize), "Accessing disposed object");
                }
                var r = model.Get_Megabytes(item);
                return r;
            });
        }

        /// <summary>
        /// The number of bytes of this FileSize
        /// </summary>
        public long Bytes { get => lazyBytes.Value; }

        /// <summary>
        /// The total number of gigabytes of this FileSize (bytes * 1E-9)
        /// </summary>
        public double Gigabytes { get => lazyGigabytes.Value; }

        /// <summary>
        /// The total number of kilobytes of this FileSize (bytes * 1E-3)
        /// </summary>
        public double Kilobytes { get => lazyKilobytes.Value; }

        /// <summary>
        /// The total number of megabytes of this FileSize (bytes * 1E-6)
        /// </summary>
        public double Megabytes { get => lazyMegabytes.Value; }

        /// <summary>
        /// Releases only this wrapper's reference; other wrappers made with CreateNewRef keep their
        /// own.
        /// </summary>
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

            return this.KotlinToString();
        }
        /// <summary>
        /// A null reference counts as castable, so TryCastFrom(null) goes on to FromPinned and
        /// yields null instead of failing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return true;
            }

            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.utility.fileSize.Type());
        }
        public static FileSize TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }
        /// <summary>
        /// Null in gives null out; a non-null wrapper of another native type throws
        /// InvalidCastException instead of returning null.
        /// </summary>
        public static FileSize CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var item = TryCastFrom(other);
            return item ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to FileSize");
        }

        /// <summary>
        /// Builds a wrapper around the object behind a stable reference without taking a new
        /// reference.
        /// </summary>
        internal static FileSize FromStableRef(IntPtr stableRef) => new FileSize(new UtilityFileSize__Internal
        {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });
        /// <summary>
        /// A null source or a zero pinned pointer gives null; otherwise the new wrapper holds its
        /// own reference, independent of the source's lifetime.
        /// </summary>
        internal static FileSize FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }

            return new FileSize(new UtilityFileSize__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        /// <summary>
        /// Create a new FileSize wrapper from this object without disposing the original wrapper
        /// </summary>
        public FileSize CreateNewRef() => FromPinned(this);
        static UtilityFileSize__Internal BuildNative(long bytes) => Lib.instance.kotlin.root.com.dordetor.galbevan.utility.fileSize.FileSize(bytes);
        /// <summary>
        /// * Constructs the FileSize object [bytes] represents the number of bytes of this FileSize
        /// </summary>
        public FileSize(long bytes): this(BuildNative(bytes)) { }
        /// <summary>
        /// Returns a new FileSize built from this one with the given byte count; this instance is
        /// left as it is.
        /// </summary>
        public FileSize Copy(long bytes)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(FileSize), "Accessing disposed object");
            }

            return new FileSize(Lib.instance.kotlin.root.com.dordetor.galbevan.utility.fileSize.Copy(this.pointer.Ref, bytes));
        }
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(FileSize), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.fileSize.KotlinEquals(this.pointer.Ref, other);
        }
        /// <summary>
        /// * Get the appropriate human readable unit for this FileSize based on the size of the bytes variable
        /// </summary>
        public string GetReadableUnit()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(FileSize), "Accessing disposed object");
            }

            // The native string is converted and its handle released here, so the caller gets a
            // plain managed string.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.fileSize.GetReadableUnit(this.pointer.Ref).UnwrapStringAndDispose();
        }
        public int KotlinHashCode()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(FileSize), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.fileSize.KotlinHashCode(this.pointer.Ref);
        }
        public string KotlinToString()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(FileSize), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.fileSize.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
