/*
 * Wraps a response record reached through Lib.instance, with host, method, path, response code,
 * body and two lists of header strings. The public constructor and Copy convert the managed
 * arguments to native values, build a record from them and wrap the returned handle. The
 * properties read each field on first access and cache it in a System.Lazy, so later reads make no
 * further calls. Equality, hashing and ToString go to the record's own implementations through
 * KotlinEquals, KotlinHashCode and KotlinToString.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Test
{
    using CodeGen;
    using DordeTor.Foundation.Models;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Linq;
    using CollectionExtensions = CodeGen.CollectionExtensions;

    public class WindowsResponseRecord : KotlinWrapper {
        internal readonly KotlinRef<TestWindowsResponseRecord__Internal> pointer;
        internal override nint GetPinned() => pointer.Pinned;
        public string Host => lazyHost.Value;
        public Method Method => lazyMethod.Value;
        public string Path => lazyPath.Value;
        public string ResponseBody => lazyResponseBody.Value;
        public int ResponseCode => lazyResponseCode.Value;
        public ImmutableList<string> ResponseHeaderKeys => lazyResponseHeaderKeys.Value;
        public ImmutableList<string> ResponseHeaders => lazyResponseHeaders.Value;

        internal WindowsResponseRecord(TestWindowsResponseRecord__Internal __pointer) {
            // pointer wraps __pointer for disposal. The lazy getters below capture __pointer
            // itself, so they call through the raw item rather than pointer.Ref.
            this.pointer = __pointer.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.test.windowsResponseRecord;
            // Each getter checks isDisposed only on its first evaluation, and once a value is
            // cached the property returns it even after Dispose. If the first read comes after
            // Dispose, Lazy<T> in its default mode caches the ObjectDisposedException and rethrows
            // it on every later read.
            this.lazyHost = new System.Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("WindowsResponseRecord", "Accessing disposed object");
                }
                // The returned string handle is converted to a managed string and released in one
                // step.
                return model.Get_Host.Invoke(__pointer)
                .UnwrapStringAndDispose();
            });
            this.lazyMethod = new System.Lazy<Method>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("WindowsResponseRecord", "Accessing disposed object");
                }
                return model.Get_Method.Invoke(__pointer)
                .ToManagedAndDispose();
            });
            this.lazyPath = new System.Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("WindowsResponseRecord", "Accessing disposed object");
                }
                return model.Get_Path.Invoke(__pointer)
                .UnwrapStringAndDispose();
            });
            this.lazyResponseBody = new System.Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("WindowsResponseRecord", "Accessing disposed object");
                }
                return model.Get_ResponseBody.Invoke(__pointer)
                .UnwrapStringAndDispose();
            });
            this.lazyResponseCode = new System.Lazy<int>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("WindowsResponseRecord", "Accessing disposed object");
                }
                // The code is a plain int, so nothing needs converting or releasing.
                return model.Get_ResponseCode.Invoke(__pointer);
            });
            this.lazyResponseHeaderKeys = new System.Lazy<ImmutableList<string>>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("WindowsResponseRecord", "Accessing disposed object");
                }
                // The native list is released when the using block ends, after each element has
                // been converted to a managed string and collected into the ImmutableList.
                using (var result = model.Get_ResponseHeaderKeys.Invoke(__pointer)
                .Wrap<KotlinCollectionsList__Internal>())
                {
                    return result.ToList(x => x.ToManagedString());
                }
            });
            // The header values come from a separate list and are converted the same way. This
            // side does not check that its length matches ResponseHeaderKeys.
            this.lazyResponseHeaders = new System.Lazy<ImmutableList<string>>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("WindowsResponseRecord", "Accessing disposed object");
                }
                using (var result = model.Get_ResponseHeaders.Invoke(__pointer)
                .Wrap<KotlinCollectionsList__Internal>())
                {
                    return result.ToList(x => x.ToManagedString());
                }
            });
        }

        /// <summary>
        /// These are declared after the constructor but assigned in it. Being readonly, each Lazy
        /// is fixed for the instance's lifetime.
        /// </summary>
        private readonly System.Lazy<string> lazyHost;
        private readonly System.Lazy<Method> lazyMethod;
        private readonly System.Lazy<string> lazyPath;
        private readonly System.Lazy<string> lazyResponseBody;
        private readonly System.Lazy<int> lazyResponseCode;
        private readonly System.Lazy<ImmutableList<string>> lazyResponseHeaderKeys;
        private readonly System.Lazy<ImmutableList<string>> lazyResponseHeaders;

        protected override void OnDispose() {
            this.pointer?.Dispose();
        }
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            // A live record prints the text from KotlinToString rather than the base text.
            return this.KotlinToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other is null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.test.windowsResponseRecord.Type.Invoke());
        }
        public static WindowsResponseRecord TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
        public static WindowsResponseRecord CastFrom(KotlinWrapper other) {
            if (other is null) {
                return null;
            }
            var value = TryCastFrom(other);
            if (value is null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to WindowsResponseRecord");
            }
            return value;
        }
        internal static WindowsResponseRecord FromStableRef(System.IntPtr stableRef) {
            var __item = new TestWindowsResponseRecord__Internal() {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned,
            };
            return new WindowsResponseRecord(__item);
        }
        internal static WindowsResponseRecord FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned is null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            var item = new TestWindowsResponseRecord__Internal() {
                pinned = kotlinPinned.CreateNewRef(),
            };
            return new WindowsResponseRecord(item);
        }
        public WindowsResponseRecord CreateNewRef() {
            return FromPinned(this);
        }
        private static TestWindowsResponseRecord__Internal BuildNative(
            string host,
            Method method,
            string path,
            IList<string> responseHeaderKeys,
            IList<string> responseHeaders,
            int responseCode,
            string responseBody) {
            // The converted method and the two lists are disposed when the usings exit, which is
            // after the record constructor has returned its handle. Each list element is converted
            // with ToKotlinNullable.
            using (var r0 = EnumConverters.ToNative(method))
            using (var r1 = CollectionExtensions.ToKotlin<string, KotlinAny__Internal>(responseHeaderKeys, x => (x.ToKotlinNullable(), true)))
            using (var r2 = CollectionExtensions.ToKotlin<string, KotlinAny__Internal>(responseHeaders, x => (x.ToKotlinNullable(), true)))
            return Lib.instance.kotlin.root.com.dordetor.galbevan.test.windowsResponseRecord.WindowsResponseRecord.Invoke(host, r0.Ref, path, r1.Ref, r2.Ref, responseCode, responseBody);
        }
        /// <summary>
        /// BuildNative runs before the wrapping constructor, so if a conversion throws, no wrapper
        /// is created.
        /// </summary>
        public WindowsResponseRecord(string host, Method method, string path, IList<string> responseHeaderKeys, IList<string> responseHeaders, int responseCode, string responseBody) : this(BuildNative(host, method, path, responseHeaderKeys, responseHeaders, responseCode, responseBody)) {}
        /// <summary>
        /// All fields must be supplied, and none defaults to this record's value. The result is a
        /// new wrapper over the copy made from this record's reference, and this wrapper keeps its
        /// own pointer.
        /// </summary>
        public WindowsResponseRecord Copy(string host, Method method, string path, IList<string> responseHeaderKeys, IList<string> responseHeaders, int responseCode, string responseBody) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("WindowsResponseRecord", "Accessing disposed object");
            }
            using (var r0 = EnumConverters.ToNative(method))
            using (var r1 = CollectionExtensions.ToKotlin<string, KotlinAny__Internal>(responseHeaderKeys, x => (x.ToKotlinNullable(), true)))
            using (var r2 = CollectionExtensions.ToKotlin<string, KotlinAny__Internal>(responseHeaders, x => (x.ToKotlinNullable(), true)))
            {
                // Only the pinned handle of the copy is kept, in a fresh internal item that the
                // new wrapper owns.
                var __item = new TestWindowsResponseRecord__Internal() {
                    pinned = Lib.instance.kotlin.root.com.dordetor.galbevan.test.windowsResponseRecord.Copy.Invoke(this.pointer.Ref, host, r0.Ref, path, r1.Ref, r2.Ref, responseCode, responseBody).pinned,
                };
                return new WindowsResponseRecord(__item);
            }
        }
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("WindowsResponseRecord", "Accessing disposed object");
            }
            // other is a raw internal object, so only code in this assembly can call this.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.test.windowsResponseRecord.KotlinEquals.Invoke(pointer.Ref, other);
        }
        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("WindowsResponseRecord", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.test.windowsResponseRecord.KotlinHashCode.Invoke(pointer.Ref);
        }
        public string KotlinToString() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("WindowsResponseRecord", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.test.windowsResponseRecord.KotlinToString.Invoke(pointer.Ref)
            .UnwrapStringAndDispose();
        }
    }
}
