/*
 * Wraps two native record types and their companion objects: RequestRecord holds a host, method
 * and path, and ResponseRecord adds response headers, a status code and a body. Each wrapper owns
 * a KotlinRef in pointer and reads its values on demand through Lazy fields, so each native getter
 * runs at most once per wrapper and its result is cached. New records come from constructors that
 * build the native object in a static BuildNative helper, from Copy, or from the FromPinned,
 * FromStableRef and cast helpers, which take a new reference. Instance methods throw
 * ObjectDisposedException after disposal, and only ResponseRecord has an extra native value, its
 * header map, to release in OnDispose.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Offlinetests 
{
    using CodeGen;
    using System.Reactive.Linq;
    using System;
    using System.Linq;
    using DordeTor.Foundation.Models;

    public partial class RequestRecord : KotlinWrapper
    {
        /// <summary>
        /// Released in OnDispose; the lazy getters below read from the item captured by the
        /// constructor, not through this field.
        /// </summary>
        internal readonly KotlinRef<OfflinetestsRequestRecord__Internal> pointer;
        /// <summary>
        /// Each Lazy keeps one property's value after its first read, so later reads return the
        /// cached value with no native call, even after disposal.
        /// </summary>
        private readonly Lazy<string> lazyHost;
        private readonly Lazy<global::DordeTor.Foundation.Models.Method> lazyMethod;
        private readonly Lazy<string> lazyPath;

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// The first read calls the native host getter; a read after disposal throws only if the
        /// value was never read before.
        /// </summary>
        public string Host => this.lazyHost.Value;

        public global::DordeTor.Foundation.Models.Method Method => this.lazyMethod.Value;

        public string Path => this.lazyPath.Value;

        internal RequestRecord(OfflinetestsRequestRecord__Internal item)
        {
            // Wraps item through PinnedExtensions.Wrap, while the companion constructor uses new
            // KotlinRef directly; the lazies below close over item and model, not over this field.
            this.pointer = PinnedExtensions.Wrap(item);
            // Looks up the native entry-point table for this record type once, and every lazy
            // getter below reuses it.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.requestRecord;
            this.lazyHost = new Lazy<string>(() =>
            {
                // Checked when the value is first computed, not on every read; Lazy in its default
                // thread-safety mode also caches this exception, so later reads throw it again.
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(RequestRecord), "Accessing disposed object");
                }

                return model.Get_Host.Invoke(item)
                    .UnwrapStringAndDispose();
            });
            this.lazyMethod = new Lazy<global::DordeTor.Foundation.Models.Method>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(RequestRecord), "Accessing disposed object");
                }

                // Turns the native method value into the managed Method value via
                // ToManagedAndDispose.
                return model.Get_Method.Invoke(item)
                    .ToManagedAndDispose();
            });
            this.lazyPath = new Lazy<string>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(RequestRecord), "Accessing disposed object");
                }

                return model.Get_Path.Invoke(item)
                    .UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }

        public override string ToString()
        {
            if (this.isDisposed)
            {
                return $"[Disposed!] {base.ToString()}";
            }
            else
            {
                // Unlike TestRouter, the live branch asks the native object for its text; the
                // disposed branch avoids KotlinToString, which would throw
                // ObjectDisposedException.
                return KotlinToString();
            }
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable, which makes TryCastFrom(null) return null through
            // FromPinned.
            return other is null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.requestRecord.Type.Invoke());
        }

        public static RequestRecord TryCastFrom(KotlinWrapper other)
        {
            if (RequestRecord.IsCastableFrom(other))
            {
                // Takes a new reference, so the result and other each hold and release their own
                // KotlinRef.
                return RequestRecord.FromPinned(other);
            }
            else
            {
                return null;
            }
        }

        public static RequestRecord CastFrom(KotlinWrapper other)
        {
            if (other is null)
            {
                return null;
            }
            var result = RequestRecord.TryCastFrom(other);
            if (result is null)
            {
                // Reached only for a non-null object whose native type is not a request record.
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(RequestRecord)}");
            }
            return result;
        }

        internal static RequestRecord FromStableRef(IntPtr stableRef)
        {
            // Keeps only the pinned handle of the object the stable reference resolves to.
            return new RequestRecord(new OfflinetestsRequestRecord__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
            });
        }

        internal static RequestRecord FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero handle gives null, so callers of the cast helpers must
            // handle a null result.
            if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new RequestRecord(new OfflinetestsRequestRecord__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public RequestRecord CreateNewRef()
        {
            return RequestRecord.FromPinned(this);
        }

        /// <summary>
        /// Static so the constructor chain can build the native object before this instance exists;
        /// the using block keeps the converted method valid through Invoke and releases it
        /// afterwards, whether or not Invoke throws.
        /// </summary>
        private static OfflinetestsRequestRecord__Internal BuildNative(
            int seen1, 
            string host, 
            global::DordeTor.Foundation.Models.Method? method, 
            string path, 
            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            using (KotlinRef<NetworkRequestMethod__Internal> refs_by_method = method.ToNative())
            {
                // seen1 and the marker are passed straight through with no checks here; this entry
                // point differs from RequestRecord_, which the public constructor uses.
                return Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.requestRecord.RequestRecord
                    .Invoke(seen1, host, refs_by_method.Ref, path, serializationConstructorMarker);
            }
        }

        /// <summary>
        /// Internal overload taking the extra seen1 and marker arguments; here method is nullable,
        /// unlike in the public constructor.
        /// </summary>
        internal RequestRecord(
            int seen1, 
            string host, 
            global::DordeTor.Foundation.Models.Method? method, 
            string path, 
            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
            : this (BuildNative(seen1, host, method, path, serializationConstructorMarker))
        {
        }
        /// <summary>
        /// Same pattern as the overload above, but with a non-null method and without the extra
        /// arguments.
        /// </summary>
        private static OfflinetestsRequestRecord__Internal BuildNative(string host, global::DordeTor.Foundation.Models.Method method, string path)
        {
            using (KotlinRef<NetworkRequestMethod__Internal> refs_by_method = method.ToNative())
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.requestRecord.RequestRecord_
                    .Invoke(host, refs_by_method.Ref, path);
            }
        }

        /// <summary>
        /// Public way to make a record from managed values: the native object is built first and
        /// wrapped, and its three values are read back lazily only when asked for.
        /// </summary>
        public RequestRecord(string host, global::DordeTor.Foundation.Models.Method method, string path)
            : this (BuildNative(host, method, path))
        {
        }
        /// <summary>
        /// All three values must be given; the result is a new wrapper with its own cached values,
        /// this wrapper is left as it is, and the caller disposes the copy.
        /// </summary>
        public RequestRecord Copy(string host, global::DordeTor.Foundation.Models.Method method, string path)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(RequestRecord), "Accessing disposed object");
            }

            // The method reference is released when the using block ends, after the native copy
            // has been made.
            using (KotlinRef<NetworkRequestMethod__Internal> refs_by_method = method.ToNative())
            {
                return new RequestRecord(Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.requestRecord.Copy.Invoke(pointer.Ref, host, refs_by_method.Ref, path));
            }
        }
        /// <summary>
        /// Compares on the native side against a raw native value, not a wrapper; being internal,
        /// it can be called only from this assembly.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(RequestRecord), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.requestRecord.KotlinEquals.Invoke(pointer.Ref, other);
        }
        /// <summary>
        /// Asks the native object on every call; unlike the properties, the hash code is not
        /// cached.
        /// </summary>
        public int KotlinHashCode()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(RequestRecord), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.requestRecord.KotlinHashCode.Invoke(pointer.Ref);
        }
        /// <summary>
        /// Used by ToString while the record is live; the native string comes back as a managed one
        /// via UnwrapStringAndDispose.
        /// </summary>
        public string KotlinToString()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(RequestRecord), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.requestRecord.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
        }

        public partial class RequestRecordCompanion : KotlinWrapper
        {
            /// <summary>
            /// This companion wrapper's own reference, released in its OnDispose and independent of
            /// any record's pointer.
            /// </summary>
            internal readonly KotlinRef<OfflinetestsRequestRecordCompanion__Internal> pointer;

            internal RequestRecordCompanion(OfflinetestsRequestRecordCompanion__Internal item)
            {
                pointer = new KotlinRef<OfflinetestsRequestRecordCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }

            /// <summary>
            /// Each call fetches the companion instance from the native side and gives it a
            /// KotlinRef of its own, so each companion wrapper is disposed separately.
            /// </summary>
            public RequestRecordCompanion()
                : this(Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.requestRecord.companion.Instance.Invoke())
            {
            }

            protected override void OnDispose()
            {
                this.pointer?.Dispose();
            }

            public override string ToString()
            {
                if (this.isDisposed)
                {
                    return $"[Disposed!] {base.ToString()}";
                }
                else
                {
                    return base.ToString();
                }
            }

            public static bool IsCastableFrom(KotlinWrapper other)
            {
                // Checks against the companion's native type, not the record type.
                return other is null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.requestRecord.companion.Type.Invoke());
            }

            public static RequestRecord.RequestRecordCompanion TryCastFrom(KotlinWrapper other)
            {
                if (RequestRecord.RequestRecordCompanion.IsCastableFrom(other))
                {
                    return RequestRecord.RequestRecordCompanion.FromPinned(other);
                }
                else
                {
                    return null;
                }
            }

            public static RequestRecord.RequestRecordCompanion CastFrom(KotlinWrapper other)
            {
                if (other is null)
                {
                    return null;
                }
                var result = RequestRecord.RequestRecordCompanion.TryCastFrom(other);
                if (result is null)
                {
                    throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(RequestRecord.RequestRecordCompanion)}");
                }
                return result;
            }

            internal static RequestRecord.RequestRecordCompanion FromStableRef(IntPtr stableRef)
            {
                return new RequestRecord.RequestRecordCompanion(new OfflinetestsRequestRecordCompanion__Internal
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
                });
            }

            internal static RequestRecord.RequestRecordCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                // A null source or a zero handle gives null, as for the record helpers.
                if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
                {
                    return null;
                }
                return new RequestRecord.RequestRecordCompanion(new OfflinetestsRequestRecordCompanion__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                });
            }

            public RequestRecord.RequestRecordCompanion CreateNewRef()
            {
                return RequestRecord.RequestRecordCompanion.FromPinned(this);
            }
            /// <summary>
            /// Each call wraps the native serializer in a new KotlinRef that the caller holds; the
            /// companion's OnDispose never releases it.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(RequestRecord), "Accessing disposed object");
                }

                return Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.requestRecord.companion.Serializer.Invoke(pointer.Ref).Wrap();
            }

        }
    }

    public partial class ResponseRecord : KotlinWrapper
    {
        /// <summary>
        /// Released in OnDispose together with the header map, if that map was ever read.
        /// </summary>
        internal readonly KotlinRef<OfflinetestsResponseRecord__Internal> pointer;
        private readonly Lazy<string> lazyHost;
        private readonly Lazy<global::DordeTor.Foundation.Models.Method> lazyMethod;
        private readonly Lazy<string> lazyPath;
        private readonly Lazy<string> lazyResponseBody;
        private readonly Lazy<global::DordeTor.Foundation.Models.HttpStatusCode> lazyResponseCode;
        /// <summary>
        /// Unlike the other lazy fields this caches a native reference, not a managed value, so
        /// OnDispose has to release it.
        /// </summary>
        private readonly Lazy<KotlinRef<KotlinCollectionsMap__Internal>> lazyResponseHeaders;

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        public string Host => this.lazyHost.Value;

        public global::DordeTor.Foundation.Models.Method Method => this.lazyMethod.Value;

        public string Path => this.lazyPath.Value;

        public string ResponseBody => this.lazyResponseBody.Value;

        /// <summary>
        /// Converted to the managed HttpStatusCode on first read and cached from then on.
        /// </summary>
        public global::DordeTor.Foundation.Models.HttpStatusCode ResponseCode => this.lazyResponseCode.Value;

        /// <summary>
        /// Internal because it exposes a raw native map; the returned KotlinRef is the cached one
        /// that this record disposes in OnDispose.
        /// </summary>
        internal KotlinRef<global::CodeGen.KotlinCollectionsMap__Internal> ResponseHeaders => this.lazyResponseHeaders.Value;

        internal ResponseRecord(OfflinetestsResponseRecord__Internal item)
        {
            // Same wrapping as RequestRecord; all six getters below close over item and the model
            // table.
            this.pointer = PinnedExtensions.Wrap(item);
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.responseRecord;
            this.lazyHost = new Lazy<string>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ResponseRecord), "Accessing disposed object");
                }

                return model.Get_Host.Invoke(item)
                    .UnwrapStringAndDispose();
            });
            this.lazyMethod = new Lazy<global::DordeTor.Foundation.Models.Method>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ResponseRecord), "Accessing disposed object");
                }

                return model.Get_Method.Invoke(item)
                    .ToManagedAndDispose();
            });
            this.lazyPath = new Lazy<string>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ResponseRecord), "Accessing disposed object");
                }

                return model.Get_Path.Invoke(item)
                    .UnwrapStringAndDispose();
            });
            this.lazyResponseBody = new Lazy<string>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ResponseRecord), "Accessing disposed object");
                }

                return model.Get_ResponseBody.Invoke(item)
                    .UnwrapStringAndDispose();
            });
            this.lazyResponseCode = new Lazy<global::DordeTor.Foundation.Models.HttpStatusCode>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ResponseRecord), "Accessing disposed object");
                }

                return model.Get_ResponseCode.Invoke(item)
                    .ToManagedAndDispose();
            });
            // Wraps the native map in a KotlinRef instead of converting it, so the record keeps a
            // native handle until OnDispose.
            this.lazyResponseHeaders = new Lazy<KotlinRef<KotlinCollectionsMap__Internal>>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ResponseRecord), "Accessing disposed object");
                }

                return model.Get_ResponseHeaders.Invoke(item)
                    .Wrap();
            });
        }

        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            // Checking IsValueCreated avoids reading Value on an unread lazy, which would call the
            // native getter only to release its result; unread headers have nothing to release.
            if (this.lazyResponseHeaders.IsValueCreated)
            {
                // The ?. lets a null cached value through without a call.
                this.lazyResponseHeaders.Value?.Dispose();
            }
        }

        public override string ToString()
        {
            if (this.isDisposed)
            {
                return $"[Disposed!] {base.ToString()}";
            }
            else
            {
                // The live branch calls into native code through KotlinToString; the disposed
                // branch stays managed.
                return KotlinToString();
            }
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable, so TryCastFrom(null) ends in FromPinned(null) and returns
            // null.
            return other is null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.responseRecord.Type.Invoke());
        }

        public static ResponseRecord TryCastFrom(KotlinWrapper other)
        {
            if (ResponseRecord.IsCastableFrom(other))
            {
                // The result gets a new reference and is disposed independently of other.
                return ResponseRecord.FromPinned(other);
            }
            else
            {
                return null;
            }
        }

        public static ResponseRecord CastFrom(KotlinWrapper other)
        {
            if (other is null)
            {
                return null;
            }
            var result = ResponseRecord.TryCastFrom(other);
            if (result is null)
            {
                // Reached only for a non-null object whose native type is not a response record.
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(ResponseRecord)}");
            }
            return result;
        }

        internal static ResponseRecord FromStableRef(IntPtr stableRef)
        {
            // Keeps only the pinned handle of the object the stable reference resolves to.
            return new ResponseRecord(new OfflinetestsResponseRecord__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
            });
        }

        internal static ResponseRecord FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero handle gives null instead of a wrapper.
            if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new ResponseRecord(new OfflinetestsResponseRecord__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public ResponseRecord CreateNewRef()
        {
            return ResponseRecord.FromPinned(this);
        }

        /// <summary>
        /// Both converted values are released by the stacked using blocks after Invoke returns,
        /// responseCode first and then method; responseHeaders is already a raw native map and is
        /// passed without conversion.
        /// </summary>
        private static OfflinetestsResponseRecord__Internal BuildNative(
            int seen1, 
            string host, 
            DordeTor.Foundation.Models.Method? method, 
            string path, 
            KotlinCollectionsMap__Internal responseHeaders, 
            DordeTor.Foundation.Models.HttpStatusCode? responseCode, 
            string responseBody, 
            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            using (KotlinRef<NetworkRequestMethod__Internal> refs_by_method = method.ToNative())
            using (KotlinRef<NetworkHttpStatusCode__Internal> refs_by_responseCode = responseCode.ToNative())
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.responseRecord.ResponseRecord
                    .Invoke(seen1, host, refs_by_method.Ref, path, responseHeaders, refs_by_responseCode.Ref, responseBody, serializationConstructorMarker);
            }
        }

        /// <summary>
        /// Internal overload with the extra seen1 and marker arguments; method and responseCode may
        /// be null here.
        /// </summary>
        internal ResponseRecord(
            int seen1, 
            string host, 
            DordeTor.Foundation.Models.Method? method, 
            string path, 
            KotlinCollectionsMap__Internal responseHeaders, 
            DordeTor.Foundation.Models.HttpStatusCode? responseCode, 
            string responseBody, 
            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
            : this (BuildNative(seen1, host, method, path, responseHeaders, responseCode, responseBody, serializationConstructorMarker))
        {
        }
        /// <summary>
        /// Same pattern with non-null method and status code and without the extra arguments.
        /// </summary>
        private static OfflinetestsResponseRecord__Internal BuildNative(
            string host, 
            DordeTor.Foundation.Models.Method method, 
            string path, 
            KotlinCollectionsMap__Internal responseHeaders, 
            DordeTor.Foundation.Models.HttpStatusCode responseCode, 
            string responseBody)
        {
            using (KotlinRef<NetworkRequestMethod__Internal> refs_by_method = method.ToNative())
            using (KotlinRef<NetworkHttpStatusCode__Internal> refs_by_responseCode = responseCode.ToNative())
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.responseRecord.ResponseRecord_
                    .Invoke(host, refs_by_method.Ref, path, responseHeaders, refs_by_responseCode.Ref, responseBody);
            }
        }

        /// <summary>
        /// Internal because it takes a raw native header map; the public RequestRecord constructor
        /// takes only managed values.
        /// </summary>
        internal ResponseRecord(
            string host, 
            DordeTor.Foundation.Models.Method method, 
            string path, 
            KotlinCollectionsMap__Internal responseHeaders, 
            DordeTor.Foundation.Models.HttpStatusCode responseCode, 
            string responseBody)
            : this (BuildNative(host, method, path, responseHeaders, responseCode, responseBody))
        {
        }
        /// <summary>
        /// Internal for the same reason as the constructor; the result is a new wrapper whose
        /// values, headers included, are read on demand, and the caller disposes it.
        /// </summary>
        internal ResponseRecord Copy(
            string host, 
            DordeTor.Foundation.Models.Method method, 
            string path, 
            KotlinCollectionsMap__Internal responseHeaders, 
            DordeTor.Foundation.Models.HttpStatusCode responseCode, 
            string responseBody)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(ResponseRecord), "Accessing disposed object");
            }

            // Both converted values stay valid through the native Copy call and are released when
            // the using blocks end.
            using (KotlinRef<NetworkRequestMethod__Internal> refs_by_method = method.ToNative())
            using (KotlinRef<NetworkHttpStatusCode__Internal> refs_by_responseCode = responseCode.ToNative())
            {
                return new ResponseRecord(Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.responseRecord.Copy.Invoke(pointer.Ref, host, refs_by_method.Ref, path, responseHeaders, refs_by_responseCode.Ref, responseBody));
            }
        }
        /// <summary>
        /// Compares on the native side against a raw native value and is callable only inside this
        /// assembly.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(ResponseRecord), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.responseRecord.KotlinEquals.Invoke(pointer.Ref, other);
        }
        /// <summary>
        /// Computed by the native object on every call and not cached.
        /// </summary>
        public int KotlinHashCode()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(ResponseRecord), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.responseRecord.KotlinHashCode.Invoke(pointer.Ref);
        }
        /// <summary>
        /// Used by ToString while the record is live; throws once the record is disposed.
        /// </summary>
        public string KotlinToString()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(ResponseRecord), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.responseRecord.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Has no disposed check of its own and leaves the conversion to
        /// TestNamespace.ToWindowsResponseRecord, passing this wrapper.
        /// </summary>
        public Test.WindowsResponseRecord ToWindowsResponseRecord()
        {
            return TestNamespace.ToWindowsResponseRecord(this);
        }
        public partial class ResponseRecordCompanion : KotlinWrapper
        {
            internal readonly KotlinRef<OfflinetestsResponseRecordCompanion__Internal> pointer;

            internal ResponseRecordCompanion(OfflinetestsResponseRecordCompanion__Internal item)
            {
                pointer = new KotlinRef<OfflinetestsResponseRecordCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }

            /// <summary>
            /// Each call fetches the companion instance from the native side and gives it a
            /// KotlinRef of its own, so each companion wrapper is disposed separately.
            /// </summary>
            public ResponseRecordCompanion()
                : this(Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.responseRecord.companion.Instance.Invoke())
            {
            }

            protected override void OnDispose()
            {
                this.pointer?.Dispose();
            }

            public override string ToString()
            {
                if (this.isDisposed)
                {
                    return $"[Disposed!] {base.ToString()}";
                }
                else
                {
                    return base.ToString();
                }
            }

            public static bool IsCastableFrom(KotlinWrapper other)
            {
                // Checks against the companion's native type; null counts as castable, as
                // elsewhere in this file.
                return other is null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.responseRecord.companion.Type.Invoke());
            }

            public static ResponseRecord.ResponseRecordCompanion TryCastFrom(KotlinWrapper other)
            {
                if (ResponseRecord.ResponseRecordCompanion.IsCastableFrom(other))
                {
                    return ResponseRecord.ResponseRecordCompanion.FromPinned(other);
                }
                else
                {
                    return null;
                }
            }

            public static ResponseRecord.ResponseRecordCompanion CastFrom(KotlinWrapper other)
            {
                if (other is null)
                {
                    return null;
                }
                var result = ResponseRecord.ResponseRecordCompanion.TryCastFrom(other);
                if (result is null)
                {
                    throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(ResponseRecord.ResponseRecordCompanion)}");
                }
                return result;
            }

            internal static ResponseRecord.ResponseRecordCompanion FromStableRef(IntPtr stableRef)
            {
                return new ResponseRecord.ResponseRecordCompanion(new OfflinetestsResponseRecordCompanion__Internal
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
                });
            }

            internal static ResponseRecord.ResponseRecordCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
                {
                    return null;
                }
                return new ResponseRecord.ResponseRecordCompanion(new OfflinetestsResponseRecordCompanion__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                });
            }

            public ResponseRecord.ResponseRecordCompanion CreateNewRef()
            {
                return ResponseRecord.ResponseRecordCompanion.FromPinned(this);
            }
            /// <summary>
            /// Each call wraps the native serializer in a new KotlinRef that the caller holds; this
            /// companion's OnDispose releases only its own pointer.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ResponseRecord), "Accessing disposed object");
                }

                return Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.responseRecord.companion.Serializer.Invoke(pointer.Ref).Wrap();
            }

        }
    }
}
