/*
 * Wraps a native provider of a user's email, first name, last name and UserOxygenId. It also
 * offers MarketingFormJavaScript, which asks the native side for a string built from this object.
 * The four properties are fetched lazily on first read and cached as managed strings, so pointer
 * is the only native resource this wrapper releases. Instances are created through the internal
 * constructor, reached from FromPinned, FromStableRef or CreateNewRef, and the cast helpers check
 * the native type first. CurrentUserModel exposes the same four property names and a method of the
 * same name.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User {
    public class MarketingFormUserJSProvider : KotlinWrapper {
        /// <summary>
        /// Handle to the native provider. The lazy factories reach the native object through the
        /// captured item, while MarketingFormJavaScript passes this handle's Ref.
        /// </summary>
        internal readonly KotlinRef<ModelsUserMarketingFormUserJSProvider__Internal> pointer;
        /// <summary>
        /// Each factory checks isDisposed only when it runs, so a cached value survives disposal,
        /// but a first read after disposal throws ObjectDisposedException.
        /// </summary>
        private readonly Lazy<string> lazyUserEmail;
        private readonly Lazy<string> lazyUserFirstName;
        private readonly Lazy<string> lazyUserLastName;
        private readonly Lazy<string> lazyUserOxygenId;

        internal override IntPtr GetPinned() => this.pointer.Pinned;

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
        /// Takes item into pointer. No native getter runs here; each one runs on the first read of
        /// its property.
        /// </summary>
        internal MarketingFormUserJSProvider(ModelsUserMarketingFormUserJSProvider__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.marketingFormUserJSProvider;

            this.lazyUserEmail = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("MarketingFormUserJSProvider", "Accessing disposed object");
                }
                return model.Get_UserEmail(item).UnwrapStringAndDispose();
            });
            this.lazyUserFirstName = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("MarketingFormUserJSProvider", "Accessing disposed object");
                }
                return model.Get_UserFirstName(item).UnwrapStringAndDispose();
            });
            this.lazyUserLastName = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("MarketingFormUserJSProvider", "Accessing disposed object");
                }
                return model.Get_UserLastName(item).UnwrapStringAndDispose();
            });
            this.lazyUserOxygenId = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("MarketingFormUserJSProvider", "Accessing disposed object");
                }
                return model.Get_UserOxygenId(item).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// No owned wrappers are cached, only strings, so disposal releases just the handle.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
        }
        

        /// <summary>
        /// Both branches use the base string; only the disposed marker differs.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return $"[Disposed!] {base.ToString()}";
            }
            else {
                return base.ToString();
            }
        }

        /// <summary>
        /// Null passes as castable, so TryCastFrom and CastFrom return null for it. Other wrappers
        /// are checked against the native type of this provider.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper/*?*/ other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.marketingFormUserJSProvider.Type());

        public static /*Any?*/MarketingFormUserJSProvider/*?*/ TryCastFrom(KotlinWrapper/*?*/ other) =>
            IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Throws InvalidCastException when a non-null wrapper is not of this native type or yields
        /// no wrapper.
        /// </summary>
        public static /*Any?*/MarketingFormUserJSProvider/*?*/ CastFrom(KotlinWrapper/*?*/ other) {
            if (other == null) return null;

            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to MarketingFormUserJSProvider");

            return result;
        }

        internal static MarketingFormUserJSProvider FromStableRef(IntPtr stableRef) => 
            new MarketingFormUserJSProvider(new ModelsUserMarketingFormUserJSProvider__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        /// Null or a zero handle gives null. Otherwise the wrapper holds a new reference from
        /// CreateNewRef, not the source's handle.
        /// </summary>
        internal static /*Any?*/MarketingFormUserJSProvider/*?*/ FromPinned(IKotlinPinned kotlinPinned) => 
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null :
                new MarketingFormUserJSProvider(new ModelsUserMarketingFormUserJSProvider__Internal { pinned = kotlinPinned.CreateNewRef() }) 
            ;

        public MarketingFormUserJSProvider/*!*/ CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Not cached, unlike the properties. Each call checks isDisposed, then fetches and
        /// converts a new string from the native provider.
        /// </summary>
        public string/*!*/ MarketingFormJavaScript() {
            if (isDisposed) {
                throw new ObjectDisposedException("MarketingFormUserJSProvider", "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.marketingFormUserJSProvider.MarketingFormJavaScript(
                pointer.Ref).UnwrapStringAndDispose();
        }

    }
}
