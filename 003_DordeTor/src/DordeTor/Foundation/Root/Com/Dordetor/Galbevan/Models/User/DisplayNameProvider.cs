/*
 * Wraps a native display-name provider and exposes its display name, user email, user name and
 * user status as read-only properties. Each property is read from the native side on first access
 * through a Lazy and cached. Strings become managed strings, and the status is turned into a
 * UserStatus by ToManagedAndDispose. There is no public constructor; instances come from the
 * internal constructor by way of FromPinned, FromStableRef or CreateNewRef. The cast helpers test
 * a wrapper against the native type before rewrapping it.
 */
using System;
using CodeGen;
using System.ComponentModel;
using DordeTor.Foundation.Models;


namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User {
    public class DisplayNameProvider : KotlinWrapper {
        internal readonly KotlinRef<ModelsUserDisplayNameProvider__Internal> pointer;
        /// <summary>
        /// As in CurrentUserModel, a value cached before disposal stays readable. A first read
        /// after disposal throws ObjectDisposedException.
        /// </summary>
        private readonly Lazy<string> lazyDisplayName;
        private readonly Lazy<string> lazyUserEmail;
        private readonly Lazy<string> lazyUserName;
        private readonly Lazy<UserStatus> lazyUserStatus;

        internal override IntPtr GetPinned() => this.pointer.Pinned;

        public string DisplayName {
            get { return this.lazyDisplayName.Value; }
        }

        public string UserEmail {
            get { return this.lazyUserEmail.Value; }
        }

        public string UserName {
            get { return this.lazyUserName.Value; }
        }

        public UserStatus UserStatus {
            get { return this.lazyUserStatus.Value; }
        }

        /// <summary>
        /// Takes item into pointer and sets up factories that call the native model only when a
        /// property is first read.
        /// </summary>
        internal DisplayNameProvider(ModelsUserDisplayNameProvider__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.displayNameProvider;

            this.lazyDisplayName = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("DisplayNameProvider", "Accessing disposed object");
                }
                return model.Get_DisplayName(item).UnwrapStringAndDispose();
            });
            this.lazyUserEmail = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("DisplayNameProvider", "Accessing disposed object");
                }
                return model.Get_UserEmail(item).UnwrapStringAndDispose();
            });
            this.lazyUserName = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("DisplayNameProvider", "Accessing disposed object");
                }
                return model.Get_UserName(item).UnwrapStringAndDispose();
            });
            this.lazyUserStatus = new Lazy<UserStatus>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("DisplayNameProvider", "Accessing disposed object");
                }
                // UserStatus is produced by ToManagedAndDispose. OnDispose releases only pointer
                // and does not touch this cached value.
                return model.Get_UserStatus(item).ToManagedAndDispose();
            });
        }

        protected override void OnDispose() {
            pointer?.Dispose();
        }
        

        /// <summary>
        /// Unlike CurrentUserModel, both branches use the base string, so ToString never calls the
        /// native side.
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
        /// Null is reported as castable, so the cast helpers pass it through as null rather than
        /// throwing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper/*?*/ other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.displayNameProvider.Type());

        public static /*Any?*/DisplayNameProvider/*?*/ TryCastFrom(KotlinWrapper/*?*/ other) =>
            IsCastableFrom(other) ? FromPinned(other) : null;

        public static /*Any?*/DisplayNameProvider/*?*/ CastFrom(KotlinWrapper/*?*/ other) {
            if (other == null) return null;

            var result = TryCastFrom(other);
            // Reached only for a non-null wrapper that failed the native type check or had a zero
            // handle.
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to DisplayNameProvider");

            return result;
        }

        internal static DisplayNameProvider FromStableRef(IntPtr stableRef) => 
            new DisplayNameProvider(new ModelsUserDisplayNameProvider__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        /// A null wrapper or zero handle gives null. Any other input is wrapped around a new
        /// reference from CreateNewRef.
        /// </summary>
        internal static /*Any?*/DisplayNameProvider/*?*/ FromPinned(IKotlinPinned kotlinPinned) => 
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null :
                new DisplayNameProvider(new ModelsUserDisplayNameProvider__Internal { pinned = kotlinPinned.CreateNewRef() }) 
            ;

        public DisplayNameProvider/*!*/ CreateNewRef() => FromPinned(this);

    }
}
