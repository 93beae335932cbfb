/*
 * Wraps a native user record, held through a KotlinRef pointer, and exposes its fields as
 * read-only properties. Each property is backed by a Lazy that asks the native model for its value
 * on first read and then caches it. Strings are converted to managed strings on the way in. Uid
 * and AutodeskId come back as UserUid and OxygenUid wrappers, which this object owns and releases
 * in OnDispose. New records are built from managed values through BuildNative, or from existing
 * native handles through FromPinned and FromStableRef. Most native calls made after construction
 * first check isDisposed and throw ObjectDisposedException once the object is disposed.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User {
    public class CurrentUserModel : KotlinWrapper {
        /// <summary>
        /// Handle to the native record. GetPinned exposes its pinned address for type checks and
        /// new references, the instance methods pass its Ref to the native model, and OnDispose
        /// releases it.
        /// </summary>
        internal readonly KotlinRef<ModelsUserCurrentUserModel__Internal> pointer;
        /// <summary>
        /// There is one Lazy per property. Each factory checks isDisposed only when it runs, so a
        /// value read before disposal stays readable afterwards, while a first read after disposal
        /// throws ObjectDisposedException.
        /// </summary>
        private readonly Lazy<string> lazyAnalyticsId;
        /// <summary>
        /// Unlike the string fields, this holds an OxygenUid wrapper around a native handle, so
        /// OnDispose disposes it if it was ever created.
        /// </summary>
        private readonly Lazy<OxygenUid> lazyAutodeskId;
        private readonly Lazy<string> lazyEmail;
        private readonly Lazy<string> lazyFirstName;
        private readonly Lazy<string> lazyImageUrl;
        private readonly Lazy<string> lazyLastName;
        private readonly Lazy<string> lazyName;
        /// <summary>
        /// Holds a UserUid wrapper that this object owns; like lazyAutodeskId, OnDispose disposes
        /// it once it has been created.
        /// </summary>
        private readonly Lazy<UserUid> lazyUid;
        private readonly Lazy<string> lazyUserEmail;
        private readonly Lazy<string> lazyUserFirstName;
        private readonly Lazy<string> lazyUserLastName;
        private readonly Lazy<string> lazyUserOxygenId;

        internal override IntPtr GetPinned() => this.pointer.Pinned;

        public string AnalyticsId {
            get { return this.lazyAnalyticsId.Value; }
        }

        public OxygenUid AutodeskId {
            get { return this.lazyAutodeskId.Value; }
        }

        public string Email {
            get { return this.lazyEmail.Value; }
        }

        public string FirstName {
            get { return this.lazyFirstName.Value; }
        }

        public string ImageUrl {
            get { return this.lazyImageUrl.Value; }
        }

        public string LastName {
            get { return this.lazyLastName.Value; }
        }

        public string Name {
            get { return this.lazyName.Value; }
        }

        public UserUid Uid {
            get { return this.lazyUid.Value; }
        }

        public string UserEmail {
            get { return this.lazyUserEmail.Value; }
        }

        public string UserFirstName {
            get { return this.lazyUserFirstName.Value; }
        }

        public string UserLastName {
            get { return this.lazyUserLastName.Value; }
        }

        public string UserOxygenId {
            get { return this.lazyUserOxygenId.Value; }
        }

        /// <summary>
        /// Takes item into pointer, then sets up the factories. They capture item and the shared
        /// model accessor, so no property makes a native call until it is first read.
        /// </summary>
        internal CurrentUserModel(ModelsUserCurrentUserModel__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.currentUserModel;

            this.lazyAnalyticsId = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("CurrentUserModel", "Accessing disposed object");
                }
                // UnwrapStringAndDispose turns the native result into a managed string, so the
                // cached value is a plain string that OnDispose does not need to release.
                return model.Get_AnalyticsId(item).UnwrapStringAndDispose();
            });
            this.lazyAutodeskId = new Lazy<OxygenUid>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("CurrentUserModel", "Accessing disposed object");
                }
                // Builds a new OxygenUid around the returned native handle. A Lazy runs its
                // factory at most once per instance, so this is the single wrapper that OnDispose
                // later frees.
                return new OxygenUid(model.Get_AutodeskId(item));
            });
            this.lazyEmail = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("CurrentUserModel", "Accessing disposed object");
                }
                return model.Get_Email(item).UnwrapStringAndDispose();
            });
            this.lazyFirstName = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("CurrentUserModel", "Accessing disposed object");
                }
                return model.Get_FirstName(item).UnwrapStringAndDispose();
            });
            this.lazyImageUrl = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("CurrentUserModel", "Accessing disposed object");
                }
                return model.Get_ImageUrl(item).UnwrapStringAndDispose();
            });
            this.lazyLastName = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("CurrentUserModel", "Accessing disposed object");
                }
                return model.Get_LastName(item).UnwrapStringAndDispose();
            });
            this.lazyName = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("CurrentUserModel", "Accessing disposed object");
                }
                return model.Get_Name(item).UnwrapStringAndDispose();
            });
            this.lazyUid = new Lazy<UserUid>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("CurrentUserModel", "Accessing disposed object");
                }
                // Returns a fresh UserUid read from the native record, not the uid passed to the
                // public constructor, so the caller still holds its own argument.
                return new UserUid(model.Get_Uid(item));
            });
            this.lazyUserEmail = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("CurrentUserModel", "Accessing disposed object");
                }
                return model.Get_UserEmail(item).UnwrapStringAndDispose();
            });
            this.lazyUserFirstName = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("CurrentUserModel", "Accessing disposed object");
                }
                return model.Get_UserFirstName(item).UnwrapStringAndDispose();
            });
            this.lazyUserLastName = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("CurrentUserModel", "Accessing disposed object");
                }
                return model.Get_UserLastName(item).UnwrapStringAndDispose();
            });
            this.lazyUserOxygenId = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("CurrentUserModel", "Accessing disposed object");
                }
                return model.Get_UserOxygenId(item).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// Releases the native handle and the two owned id wrappers. IsValueCreated is checked
        /// first because reading Value on an unread Lazy would run its factory, making a native
        /// call just to dispose the result.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (this.lazyAutodeskId.IsValueCreated) {
                this.lazyAutodeskId.Value?.Dispose();
            }
            if (this.lazyUid.IsValueCreated) {
                this.lazyUid.Value?.Dispose();
            }
        }
        

        /// <summary>
        /// A disposed object falls back to the base string with a marker. Otherwise the text comes
        /// from KotlinToString on the native side.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return $"[Disposed!] {base.ToString()}";
            }
            else {
                return this.KotlinToString();
            }
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) and CastFrom(null) return null instead of
        /// failing. Any other wrapper is tested against the native type of this model.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper/*?*/ other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.currentUserModel.Type());

        public static /*Any?*/CurrentUserModel/*?*/ TryCastFrom(KotlinWrapper/*?*/ other) =>
            IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Same as TryCastFrom, except that a non-null wrapper giving no result throws
        /// InvalidCastException instead of returning null.
        /// </summary>
        public static /*Any?*/CurrentUserModel/*?*/ CastFrom(KotlinWrapper/*?*/ other) {
            if (other == null) return null;

            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to CurrentUserModel");

            return result;
        }

        /// <summary>
        /// Resolves the stable reference to its native object and wraps that object's pinned handle
        /// directly, without calling CreateNewRef.
        /// </summary>
        internal static CurrentUserModel FromStableRef(IntPtr stableRef) => 
            new CurrentUserModel(new ModelsUserCurrentUserModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        /// Returns null for a missing wrapper or a zero handle. Otherwise it wraps a new reference
        /// from CreateNewRef rather than the source's own pinned handle.
        /// </summary>
        internal static /*Any?*/CurrentUserModel/*?*/ FromPinned(IKotlinPinned kotlinPinned) => 
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null :
                new CurrentUserModel(new ModelsUserCurrentUserModel__Internal { pinned = kotlinPinned.CreateNewRef() }) 
            ;

        /// <summary>
        /// Gives a second wrapper over the same native object by passing this instance to
        /// FromPinned.
        /// </summary>
        public CurrentUserModel/*!*/ CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Builds the native record from managed values. uid and autodeskId are passed by their
        /// pointer references, so both must be non-null or this throws before any native call.
        /// </summary>
        static ModelsUserCurrentUserModel__Internal BuildNative(
            UserUid/*!*/ uid/*UD*/,
            string/*!*/ email,
            string/*!*/ name,
            string/*!*/ firstName,
            string/*!*/ lastName,
            OxygenUid/*!*/ autodeskId/*UD*/,
            string/*!*/ analyticsId,
            string/*!*/ imageUrl
        ) => Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.currentUserModel.CurrentUserModel(
            uid.pointer.Ref
            ,
            email
            ,
            name
            ,
            firstName
            ,
            lastName
            ,
            autodeskId.pointer.Ref
            ,
            analyticsId
            ,
            imageUrl);

        /// <summary>
        /// Chains to the internal constructor, so the native record exists before any lazy factory
        /// is set up.
        /// </summary>
        public CurrentUserModel(
            UserUid/*!*/ uid/*UD*/,
            string/*!*/ email,
            string/*!*/ name,
            string/*!*/ firstName,
            string/*!*/ lastName,
            OxygenUid/*!*/ autodeskId/*UD*/,
            string/*!*/ analyticsId,
            string/*!*/ imageUrl
        ) : this(BuildNative(uid, email, name, firstName, lastName, autodeskId, analyticsId, imageUrl)) {
        }

        /// <summary>
        /// Asks the native model for a new record based on this one and the given values, all of
        /// which must be supplied even when unchanged. The current object is left untouched, and
        /// the result is a separate wrapper with its own handle.
        /// </summary>
        public CurrentUserModel/*!*/ Copy(
            UserUid/*!*/ uid/*UD*/,
            string/*!*/ email,
            string/*!*/ name,
            string/*!*/ firstName,
            string/*!*/ lastName,
            OxygenUid/*!*/ autodeskId/*UD*/,
            string/*!*/ analyticsId,
            string/*!*/ imageUrl) {
            if (isDisposed) {
                throw new ObjectDisposedException("CurrentUserModel", "Accessing disposed object");
            }

            return new CurrentUserModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.currentUserModel.Copy(
                pointer.Ref,
                uid.pointer.Ref,
                email,
                name,
                firstName,
                lastName,
                autodeskId.pointer.Ref,
                analyticsId,
                imageUrl));


        }

        /// <summary>
        /// Equality is decided on the native side, against a raw native value rather than another
        /// wrapper.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal/*Any?*/ other) {
            if (isDisposed) {
                throw new ObjectDisposedException("CurrentUserModel", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.currentUserModel.KotlinEquals(
                pointer.Ref,
                other);
        }

        

        /// <summary>
        /// The hash code comes from the native record and is computed again on every call, not
        /// cached.
        /// </summary>
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException("CurrentUserModel", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.currentUserModel.KotlinHashCode(
                pointer.Ref);
        }

        /// <summary>
        /// Returns the string the native model builds for this record, converted with
        /// UnwrapStringAndDispose. MarketingFormUserJSProvider exposes a method with the same name.
        /// </summary>
        public string/*!*/ MarketingFormJavaScript() {
            if (isDisposed) {
                throw new ObjectDisposedException("CurrentUserModel", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.currentUserModel.MarketingFormJavaScript(
                pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Native string form of the record. ToString uses it whenever the object is not disposed.
        /// </summary>
        public string/*!*/ KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException("CurrentUserModel", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.currentUserModel.KotlinToString(
                pointer.Ref).UnwrapStringAndDispose();
        }

    }
}
