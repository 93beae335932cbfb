/*
 * Converts managed enums used by network, offline-test and photo code to and from native enum
 * handles. A native value is a struct carrying a pinned pointer, and IntPtr.Zero stands for null.
 * ToNative picks the matching native constant through Lib.instance and wraps it in a KotlinRef.
 * ToManaged goes the other way by fetching every native constant of that enum and comparing
 * pointers. The Nullable variants map null to and from a zero pointer, and the AndDispose variants
 * read the value first and then pass the handle to DisposeStablePointer in a finally block.
 */
using System;
using System.Net;
using CodeGen;

namespace DordeTor.Foundation.Models {
    internal static partial class EnumConverters {
        #region Network Enums
        #region Network Enums HttpStatusCode
        /// <summary>
        /// Reads the status code through the ToManaged overload for
        /// NetworkHttpStatusCode__Internal, then releases the handle. The finally block runs even
        /// when that conversion throws, so the pointer reaches DisposeStablePointer on both the
        /// success and the error path, and this call consumes the handle the caller passed in.
        /// </summary>
        public static HttpStatusCode ToManagedAndDispose(this NetworkHttpStatusCode__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        #endregion
        #region Network Enums Method
        /// <summary>
        /// Null maps to a struct whose pinned is IntPtr.Zero, wrapped the same way as a real
        /// constant, so callers get a KotlinRef in both cases. ToManagedNullable reverses this:
        /// ToNative((Method?)null) gives pinned zero, and ToManagedNullable on that struct returns
        /// null. A non-null value goes to the non-nullable overload below.
        /// </summary>
        public static KotlinRef<NetworkRequestMethod__Internal> ToNative(this Method? type)
        {
            if (type == null) return new NetworkRequestMethod__Internal { pinned = IntPtr.Zero }.Wrap();
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Each case fetches the native constant for that request method through Lib.instance and
        /// wraps it, so every call performs one native lookup. The returned KotlinRef is
        /// disposable, as the using declarations in ToManaged show. For example, Method.Put takes
        /// the put branch.
        /// </summary>
        public static KotlinRef<NetworkRequestMethod__Internal> ToNative(this Method type)
        {
            switch (type) {
                case Method.Get:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.request.method.get.Get().Wrap<NetworkRequestMethod__Internal>();
                case Method.Post:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.request.method.post.Get().Wrap<NetworkRequestMethod__Internal>();
                case Method.Put:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.request.method.put.Get().Wrap<NetworkRequestMethod__Internal>();
                case Method.Delete:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.request.method.delete.Get().Wrap<NetworkRequestMethod__Internal>();
                case Method.Patch:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.request.method.patch.Get().Wrap<NetworkRequestMethod__Internal>();
            }
            
            // Reached only for a value matching no case, such as an integer cast to Method that
            // names none of the five members above. It throws rather than returning a default
            // method.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Treats a zero pointer as absent and returns null without touching Lib.instance. Any
        /// other pointer must match one of the five constants, or ToManaged throws.
        /// </summary>
        public static Method? ToManagedNullable(this NetworkRequestMethod__Internal type)
        {
            if (type.pinned == IntPtr.Zero) return null;
            return type.ToManaged();
        }
        
        /// <summary>
        /// Combines ToManagedNullable with release of the handle. The zero check in finally keeps a
        /// null handle from being passed to DisposeStablePointer. A non-zero handle is disposed
        /// even if ToManaged throws NotImplementedException for an unrecognised pointer.
        /// </summary>
        public static Method? ToManagedNullableAndDispose(this NetworkRequestMethod__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }

        /// <summary>
        /// Identifies the method by pointer identity: it fetches all five native constants, wraps
        /// each in a using-scoped KotlinRef, and compares their Pinned values with type.pinned.
        /// Matching therefore works only when Get returns the same pointer value that is stored in
        /// type. All five constants are fetched on every call, even when the first comparison
        /// succeeds, and all five wrappers are disposed when the method returns or throws.
        /// </summary>
        public static Method ToManaged(this NetworkRequestMethod__Internal type)
        {
            // A zero pointer means null here. Callers that accept null go through
            // ToManagedNullable instead, which checks this before calling in.
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.NetworkRequestMethod__Internal was null");
            // The enum's namespace is read from Lib.instance once, so the five getters below share
            // it.
            var enumNamespace = Lib.instance.kotlin.root.com.dordetor.galbevan.network.request.method;

            // These using declarations dispose only the freshly fetched wrappers at method exit,
            // not type itself, so the caller's handle stays alive. Only the AndDispose variants
            // release it.
            using var enum0 = enumNamespace.get.Get().Wrap<NetworkRequestMethod__Internal>();
            using var enum1 = enumNamespace.post.Get().Wrap<NetworkRequestMethod__Internal>();
            using var enum2 = enumNamespace.put.Get().Wrap<NetworkRequestMethod__Internal>();
            using var enum3 = enumNamespace.delete.Get().Wrap<NetworkRequestMethod__Internal>();
            using var enum4 = enumNamespace.patch.Get().Wrap<NetworkRequestMethod__Internal>();
            // Example: if type.pinned equals enum2.Pinned, the first two tests fail and the third
            // returns Method.Put. The first equal pointer wins.
            if (type.pinned == enum0.Pinned)
            {
                return Method.Get;
            }
            if (type.pinned == enum1.Pinned)
            {
                return Method.Post;
            }
            if (type.pinned == enum2.Pinned)
            {
                return Method.Put;
            }
            if (type.pinned == enum3.Pinned)
            {
                return Method.Delete;
            }
            if (type.pinned == enum4.Pinned)
            {
                return Method.Patch;
            }
            // Reached when no constant matched, for instance when the pointer belongs to another
            // native enum type. The wrappers above are still disposed as the exception leaves.
            throw new NotImplementedException("Not implemented");
        }
        
        /// <summary>
        /// Same as ToManaged but consumes the handle: DisposeStablePointer receives type.pinned in
        /// the finally block whether the lookup returned or threw.
        /// </summary>
        public static Method ToManagedAndDispose(this NetworkRequestMethod__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // Unlike ToManagedNullableAndDispose, there is no zero check here. With a zero
                // handle, ToManaged throws ArgumentNullException and this line still runs with
                // IntPtr.Zero.
                Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        #endregion
        #region Network Enums WebSocketCloseReason
        /// <summary>
        /// Uses the same null convention as the Method overload: null becomes a zero-pointer
        /// struct, and anything else is resolved by the switch below.
        /// </summary>
        public static KotlinRef<NetworkWebSocketCloseReason__Internal> ToNative(this WebSocketCloseReason? type)
        {
            if (type == null) return new NetworkWebSocketCloseReason__Internal { pinned = IntPtr.Zero }.Wrap();
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Maps each of the six close reasons to its native constant. The managed and native member
        /// names differ in case and underscores (ConnectionLost to connection_Lost, ByUser to
        /// by_User, ByServer to by_Server), so a new member needs a matching case both here and in
        /// ToManaged.
        /// </summary>
        public static KotlinRef<NetworkWebSocketCloseReason__Internal> ToNative(this WebSocketCloseReason type)
        {
            switch (type) {
                case WebSocketCloseReason.ConnectionLost:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.webSocketCloseReason.connection_Lost.Get().Wrap<NetworkWebSocketCloseReason__Internal>();
                case WebSocketCloseReason.Timeout:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.webSocketCloseReason.timeout.Get().Wrap<NetworkWebSocketCloseReason__Internal>();
                case WebSocketCloseReason.Error:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.webSocketCloseReason.error.Get().Wrap<NetworkWebSocketCloseReason__Internal>();
                case WebSocketCloseReason.ByUser:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.webSocketCloseReason.by_User.Get().Wrap<NetworkWebSocketCloseReason__Internal>();
                case WebSocketCloseReason.ByServer:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.webSocketCloseReason.by_Server.Get().Wrap<NetworkWebSocketCloseReason__Internal>();
                case WebSocketCloseReason.Other:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.webSocketCloseReason.other.Get().Wrap<NetworkWebSocketCloseReason__Internal>();
            }
            
            // Unmatched values throw here instead of falling back to Other.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// A zero pointer gives null; otherwise the six-way comparison in ToManaged decides.
        /// </summary>
        public static WebSocketCloseReason? ToManagedNullable(this NetworkWebSocketCloseReason__Internal type)
        {
            if (type.pinned == IntPtr.Zero) return null;
            return type.ToManaged();
        }
        
        /// <summary>
        /// Disposes only non-zero handles, and does so after the conversion, so ToManaged compares
        /// the pointer before it is released.
        /// </summary>
        public static WebSocketCloseReason? ToManagedNullableAndDispose(this NetworkWebSocketCloseReason__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }

        /// <summary>
        /// Builds six wrapped constants and returns the reason whose Pinned equals type.pinned. The
        /// order of the if blocks mirrors the switch in ToNative. A round trip of ToNative then
        /// ToManaged returns the starting value as long as Get hands back the same pointer each
        /// time.
        /// </summary>
        public static WebSocketCloseReason ToManaged(this NetworkWebSocketCloseReason__Internal type)
        {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.NetworkWebSocketCloseReason__Internal was null");
            var enumNamespace = Lib.instance.kotlin.root.com.dordetor.galbevan.network.webSocketCloseReason;

            using var enum0 = enumNamespace.connection_Lost.Get().Wrap<NetworkWebSocketCloseReason__Internal>();
            using var enum1 = enumNamespace.timeout.Get().Wrap<NetworkWebSocketCloseReason__Internal>();
            using var enum2 = enumNamespace.error.Get().Wrap<NetworkWebSocketCloseReason__Internal>();
            using var enum3 = enumNamespace.by_User.Get().Wrap<NetworkWebSocketCloseReason__Internal>();
            using var enum4 = enumNamespace.by_Server.Get().Wrap<NetworkWebSocketCloseReason__Internal>();
            using var enum5 = enumNamespace.other.Get().Wrap<NetworkWebSocketCloseReason__Internal>();
            // Example: a handle obtained from ToNative(WebSocketCloseReason.Timeout) fails this
            // first test, matches enum1 below, and yields Timeout, provided the getter returns the
            // same pointer on both calls.
            if (type.pinned == enum0.Pinned)
            {
                return WebSocketCloseReason.ConnectionLost;
            }
            if (type.pinned == enum1.Pinned)
            {
                return WebSocketCloseReason.Timeout;
            }
            if (type.pinned == enum2.Pinned)
            {
                return WebSocketCloseReason.Error;
            }
            if (type.pinned == enum3.Pinned)
            {
                return WebSocketCloseReason.ByUser;
            }
            if (type.pinned == enum4.Pinned)
            {
                return WebSocketCloseReason.ByServer;
            }
            if (type.pinned == enum5.Pinned)
            {
                return WebSocketCloseReason.Other;
            }
            // Any pointer that is not one of the six constants throws; unknown reasons are not
            // mapped to Other.
            throw new NotImplementedException("Not implemented");
        }
        
        /// <summary>
        /// Releases the handle after reading it, whatever the outcome. A zero handle makes
        /// ToManaged throw ArgumentNullException and still reaches DisposeStablePointer.
        /// </summary>
        public static WebSocketCloseReason ToManagedAndDispose(this NetworkWebSocketCloseReason__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        #endregion
        #endregion
        #region Offlinetests Enums
        #region Offlinetests Enums Mode
        /// <summary>
        /// Null maps to a zero-pointer struct, so a missing mode is never silently turned into
        /// Record.
        /// </summary>
        public static KotlinRef<OfflinetestsCoreTestRouterMode__Internal> ToNative(this Mode? type)
        {
            if (type == null) return new OfflinetestsCoreTestRouterMode__Internal { pinned = IntPtr.Zero }.Wrap();
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Only Record and Retrieve have cases; any other Mode value reaches the throw below.
        /// </summary>
        public static KotlinRef<OfflinetestsCoreTestRouterMode__Internal> ToNative(this Mode type)
        {
            switch (type) {
                case Mode.Record:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.core.testRouter.mode.record.Get().Wrap<OfflinetestsCoreTestRouterMode__Internal>();
                case Mode.Retrieve:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.core.testRouter.mode.retrieve.Get().Wrap<OfflinetestsCoreTestRouterMode__Internal>();
            }
            
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// A zero pointer returns null before any native lookup happens.
        /// </summary>
        public static Mode? ToManagedNullable(this OfflinetestsCoreTestRouterMode__Internal type)
        {
            if (type.pinned == IntPtr.Zero) return null;
            return type.ToManaged();
        }
        
        /// <summary>
        /// Has the same shape as the other nullable disposers: convert, then release the handle
        /// only when it is non-zero.
        /// </summary>
        public static Mode? ToManagedNullableAndDispose(this OfflinetestsCoreTestRouterMode__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }

        /// <summary>
        /// Does a two-way lookup: it fetches the record and retrieve constants and compares
        /// pointers. A pointer matching neither makes the method throw NotImplementedException.
        /// </summary>
        public static Mode ToManaged(this OfflinetestsCoreTestRouterMode__Internal type)
        {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.OfflinetestsCoreTestRouterMode__Internal was null");
            var enumNamespace = Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.core.testRouter.mode;

            using var enum0 = enumNamespace.record.Get().Wrap<OfflinetestsCoreTestRouterMode__Internal>();
            using var enum1 = enumNamespace.retrieve.Get().Wrap<OfflinetestsCoreTestRouterMode__Internal>();
            if (type.pinned == enum0.Pinned)
            {
                return Mode.Record;
            }
            if (type.pinned == enum1.Pinned)
            {
                return Mode.Retrieve;
            }
            throw new NotImplementedException("Not implemented");
        }
        
        /// <summary>
        /// Consumes the handle: the finally disposes it after the comparison, including when
        /// ToManaged throws.
        /// </summary>
        public static Mode ToManagedAndDispose(this OfflinetestsCoreTestRouterMode__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        #endregion
        #endregion
        #region Photos Enums
        #region Photos Enums PhotoReferencerType
        /// <summary>
        /// Null becomes a zero-pointer struct; other values use the nine-way switch below.
        /// </summary>
        public static KotlinRef<PhotosPhotoReferencerType__Internal> ToNative(this PhotoReferencerType? type)
        {
            if (type == null) return new PhotosPhotoReferencerType__Internal { pinned = IntPtr.Zero }.Wrap();
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Has nine cases, one per managed member. MeetingItem maps to the native name
        /// meeting_Item, and the others map to their lower-case names. This singular enum and the
        /// plural ReferencedBy below use separate struct types, so their handles go through
        /// different overloads.
        /// </summary>
        public static KotlinRef<PhotosPhotoReferencerType__Internal> ToNative(this PhotoReferencerType type)
        {
            switch (type) {
                case PhotoReferencerType.Asset:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.photoReferencerType.asset.Get().Wrap<PhotosPhotoReferencerType__Internal>();
                case PhotoReferencerType.Form:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.photoReferencerType.form.Get().Wrap<PhotosPhotoReferencerType__Internal>();
                case PhotoReferencerType.Gallery:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.photoReferencerType.gallery.Get().Wrap<PhotosPhotoReferencerType__Internal>();
                case PhotoReferencerType.Issue:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.photoReferencerType.issue.Get().Wrap<PhotosPhotoReferencerType__Internal>();
                case PhotoReferencerType.Markup:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.photoReferencerType.markup.Get().Wrap<PhotosPhotoReferencerType__Internal>();
                case PhotoReferencerType.Meeting:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.photoReferencerType.meeting.Get().Wrap<PhotosPhotoReferencerType__Internal>();
                case PhotoReferencerType.MeetingItem:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.photoReferencerType.meeting_Item.Get().Wrap<PhotosPhotoReferencerType__Internal>();
                case PhotoReferencerType.Rfi:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.photoReferencerType.rfi.Get().Wrap<PhotosPhotoReferencerType__Internal>();
                case PhotoReferencerType.Submittal:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.photoReferencerType.submittal.Get().Wrap<PhotosPhotoReferencerType__Internal>();
            }
            
            // Values matching no case throw here rather than mapping to a default referencer.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// A zero pointer returns null without fetching the nine constants.
        /// </summary>
        public static PhotoReferencerType? ToManagedNullable(this PhotosPhotoReferencerType__Internal type)
        {
            if (type.pinned == IntPtr.Zero) return null;
            return type.ToManaged();
        }
        
        /// <summary>
        /// Releases non-zero handles after the lookup, so an exception from ToManaged still
        /// disposes the handle.
        /// </summary>
        public static PhotoReferencerType? ToManagedNullableAndDispose(this PhotosPhotoReferencerType__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }

        /// <summary>
        /// Fetches all nine constants before comparing, so each call makes nine native lookups and
        /// disposes nine wrappers, regardless of which branch returns. The if chain runs in the
        /// same order as the switch in ToNative.
        /// </summary>
        public static PhotoReferencerType ToManaged(this PhotosPhotoReferencerType__Internal type)
        {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.PhotosPhotoReferencerType__Internal was null");
            var enumNamespace = Lib.instance.kotlin.root.com.dordetor.galbevan.photos.photoReferencerType;

            using var enum0 = enumNamespace.asset.Get().Wrap<PhotosPhotoReferencerType__Internal>();
            using var enum1 = enumNamespace.form.Get().Wrap<PhotosPhotoReferencerType__Internal>();
            using var enum2 = enumNamespace.gallery.Get().Wrap<PhotosPhotoReferencerType__Internal>();
            using var enum3 = enumNamespace.issue.Get().Wrap<PhotosPhotoReferencerType__Internal>();
            using var enum4 = enumNamespace.markup.Get().Wrap<PhotosPhotoReferencerType__Internal>();
            using var enum5 = enumNamespace.meeting.Get().Wrap<PhotosPhotoReferencerType__Internal>();
            using var enum6 = enumNamespace.meeting_Item.Get().Wrap<PhotosPhotoReferencerType__Internal>();
            using var enum7 = enumNamespace.rfi.Get().Wrap<PhotosPhotoReferencerType__Internal>();
            using var enum8 = enumNamespace.submittal.Get().Wrap<PhotosPhotoReferencerType__Internal>();
            // Example: a pointer equal to enum6.Pinned fails the first six tests and returns
            // MeetingItem on the seventh.
            if (type.pinned == enum0.Pinned)
            {
                return PhotoReferencerType.Asset;
            }
            if (type.pinned == enum1.Pinned)
            {
                return PhotoReferencerType.Form;
            }
            if (type.pinned == enum2.Pinned)
            {
                return PhotoReferencerType.Gallery;
            }
            if (type.pinned == enum3.Pinned)
            {
                return PhotoReferencerType.Issue;
            }
            if (type.pinned == enum4.Pinned)
            {
                return PhotoReferencerType.Markup;
            }
            if (type.pinned == enum5.Pinned)
            {
                return PhotoReferencerType.Meeting;
            }
            if (type.pinned == enum6.Pinned)
            {
                return PhotoReferencerType.MeetingItem;
            }
            if (type.pinned == enum7.Pinned)
            {
                return PhotoReferencerType.Rfi;
            }
            if (type.pinned == enum8.Pinned)
            {
                return PhotoReferencerType.Submittal;
            }
            // Reached when the pointer matches none of the nine constants.
            throw new NotImplementedException("Not implemented");
        }
        
        /// <summary>
        /// Reads the value, then releases the handle. With a zero handle, ToManaged throws
        /// ArgumentNullException and DisposeStablePointer still receives IntPtr.Zero.
        /// </summary>
        public static PhotoReferencerType ToManagedAndDispose(this PhotosPhotoReferencerType__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        #endregion
        #region Photos Enums ReferencedBy
        /// <summary>
        /// Null becomes a zero-pointer struct; otherwise the switch below picks the constant.
        /// </summary>
        public static KotlinRef<PhotosReferencedBy__Internal> ToNative(this ReferencedBy? type)
        {
            if (type == null) return new PhotosReferencedBy__Internal { pinned = IntPtr.Zero }.Wrap();
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Maps six plural members, each to the lower-case native constant of the same name. The
        /// case order here (Assets, Forms, Issues, Rfis, Markups, Submittals) matches the enum0 to
        /// enum5 order in ToManaged.
        /// </summary>
        public static KotlinRef<PhotosReferencedBy__Internal> ToNative(this ReferencedBy type)
        {
            switch (type) {
                case ReferencedBy.Assets:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.referencedBy.assets.Get().Wrap<PhotosReferencedBy__Internal>();
                case ReferencedBy.Forms:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.referencedBy.forms.Get().Wrap<PhotosReferencedBy__Internal>();
                case ReferencedBy.Issues:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.referencedBy.issues.Get().Wrap<PhotosReferencedBy__Internal>();
                case ReferencedBy.Rfis:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.referencedBy.rfis.Get().Wrap<PhotosReferencedBy__Internal>();
                case ReferencedBy.Markups:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.referencedBy.markups.Get().Wrap<PhotosReferencedBy__Internal>();
                case ReferencedBy.Submittals:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.referencedBy.submittals.Get().Wrap<PhotosReferencedBy__Internal>();
            }
            
            // Values outside the six named cases throw here.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Returns null for a zero pointer; otherwise it delegates to the six-way comparison.
        /// </summary>
        public static ReferencedBy? ToManagedNullable(this PhotosReferencedBy__Internal type)
        {
            if (type.pinned == IntPtr.Zero) return null;
            return type.ToManaged();
        }
        
        /// <summary>
        /// Disposal follows the conversion and is skipped for a zero pointer, so null handles pass
        /// through without a native call.
        /// </summary>
        public static ReferencedBy? ToManagedNullableAndDispose(this PhotosReferencedBy__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }

        /// <summary>
        /// Compares type.pinned against six constants fetched on the spot, and all six are
        /// requested and disposed on every call. Example: the handle from
        /// ToNative(ReferencedBy.Rfis) equals enum3.Pinned when Get returns the same pointer, so
        /// the fourth test returns Rfis.
        /// </summary>
        public static ReferencedBy ToManaged(this PhotosReferencedBy__Internal type)
        {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.PhotosReferencedBy__Internal was null");
            var enumNamespace = Lib.instance.kotlin.root.com.dordetor.galbevan.photos.referencedBy;

            using var enum0 = enumNamespace.assets.Get().Wrap<PhotosReferencedBy__Internal>();
            using var enum1 = enumNamespace.forms.Get().Wrap<PhotosReferencedBy__Internal>();
            using var enum2 = enumNamespace.issues.Get().Wrap<PhotosReferencedBy__Internal>();
            using var enum3 = enumNamespace.rfis.Get().Wrap<PhotosReferencedBy__Internal>();
            using var enum4 = enumNamespace.markups.Get().Wrap<PhotosReferencedBy__Internal>();
            using var enum5 = enumNamespace.submittals.Get().Wrap<PhotosReferencedBy__Internal>();
            if (type.pinned == enum0.Pinned)
            {
                return ReferencedBy.Assets;
            }
            if (type.pinned == enum1.Pinned)
            {
                return ReferencedBy.Forms;
            }
            if (type.pinned == enum2.Pinned)
            {
                return ReferencedBy.Issues;
            }
            if (type.pinned == enum3.Pinned)
            {
                return ReferencedBy.Rfis;
            }
            if (type.pinned == enum4.Pinned)
            {
                return ReferencedBy.Markups;
            }
            if (type.pinned == enum5.Pinned)
            {
                return ReferencedBy.Submittals;
            }
            // A pointer outside the six constants throws NotImplementedException, and the
            // using-scoped wrappers are disposed as it propagates.
            throw new NotImplementedException("Not implemented");
        }
        
        /// <summary>
        /// Consumes the handle regardless of outcome, with no zero check before
        /// DisposeStablePointer.
        /// </summary>
        public static ReferencedBy ToManagedAndDispose(this PhotosReferencedBy__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        #endregion
        #region Photos Enums TagMatchingStrategy
        /// <summary>
        /// Null becomes a zero-pointer struct, matching the convention of the other enums. Non-null
        /// values go to the two-way switch below.
        /// </summary>
        public static KotlinRef<PhotosTagMatchingStrategy__Internal> ToNative(this TagMatchingStrategy? type)
        {
            if (type == null) return new PhotosTagMatchingStrategy__Internal { pinned = IntPtr.Zero }.Wrap();
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// And and Or each map to the native constant of the same lower-case name, fetched through
        /// Lib.instance and wrapped in a KotlinRef.
        /// </summary>
        public static KotlinRef<PhotosTagMatchingStrategy__Internal> ToNative(this TagMatchingStrategy type)
        {
            switch (type) {
                case TagMatchingStrategy.And:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.tagMatchingStrategy.and.Get().Wrap<PhotosTagMatchingStrategy__Internal>();
                case TagMatchingStrategy.Or:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.photos.tagMatchingStrategy.or.Get().Wrap<PhotosTagMatchingStrategy__Internal>();
            }
            
            // Any value other than And or Or throws here.
            throw new NotImplementedException("Not implemented");
        }
        #endregion
        #endregion
    }
}
