/*
 * Sends log entries from C# to a native logger held in pointer, passing a level, a tag and a
 * message, a native throwable, or both. Each of the three Log methods checks isDisposed, converts
 * the level to its native form for the duration of the call and forwards the rest unchanged. The
 * cast and reference factories match the other wrappers in this namespace.
 */
using CodeGen;
using DordeTor.Foundation.Models;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    public partial class Logger : KotlinWrapper
    {   
        internal readonly KotlinRef<Logger__Internal> pointer;

        internal Logger(Logger__Internal item)
        {
            pointer = new KotlinRef<Logger__Internal>(item);
        }
        internal override IntPtr GetPinned() => pointer.Pinned;

        protected override void OnDispose() => pointer?.Dispose();

        public override string ToString() {
            if(isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }
        /// <summary>
        /// A null argument is reported as castable; TryCastFrom then returns null for it through
        /// FromPinned, and CastFrom returns null before that check.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.logger.Type());
        public static Logger? TryCastFrom(KotlinWrapper? other) => IsCastableFrom(other)? FromPinned(other) : null;
        public static Logger? CastFrom(KotlinWrapper? other)
        {
            if(other == null) return null;
            if(TryCastFrom(other) is Logger item) return item;
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to Logger");
        }

        internal static Logger FromStableRef(IntPtr stableRef) => new Logger(new Logger__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        internal static Logger? FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new Logger(new Logger__Internal { pinned = kotlinPinned.CreateNewRef() });
        public Logger CreateNewRef() => FromPinned(this);

        public void Log(LogLevel level, string tag, string message)
        {
            if(isDisposed) throw new ObjectDisposedException("Logger", "Accessing disposed object");
            // The native level is disposed as soon as the call returns, even if it throws, so no
            // level handle outlives a log call.
            using(var nativeLevel = level.ToNative())
            {
                Lib.instance.kotlin.root.com.dordetor.galbevan.logger.Log(pointer.Ref, nativeLevel.Ref, tag, message);
            }
        }
        /// <summary>
        /// Takes a raw native throwable and sends the message and the throwable together.
        /// </summary>
        internal void Log_(LogLevel level, string tag, string message, KotlinThrowable__Internal throwable)
        {
            if(isDisposed) throw new ObjectDisposedException("Logger", "Accessing disposed object");
            using(var nativeLevel = level.ToNative())
            {
                Lib.instance.kotlin.root.com.dordetor.galbevan.logger.Log_(pointer.Ref, nativeLevel.Ref, tag, message, throwable);
            }
        }
        /// <summary>
        /// Same as Log_ but with no message, only the tag and the throwable.
        /// </summary>
        internal void Log__(LogLevel level, string tag, KotlinThrowable__Internal throwable)
        {
            if(isDisposed) throw new ObjectDisposedException("Logger", "Accessing disposed object");
            using(var nativeLevel = level.ToNative())
            {
                Lib.instance.kotlin.root.com.dordetor.galbevan.logger.Log__(pointer.Ref, nativeLevel.Ref, tag, throwable);
            }
        }
    }
}
