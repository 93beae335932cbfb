/*
 * Wraps a native account record with four read-only properties. It can also be built from managed
 * values, copied into a new record, and compared, hashed and printed using the native side.
 * Properties are read lazily from the native object and cached. Strings and the status enum are
 * converted and their native results disposed at once. Uid stays as an AccountUid wrapper that
 * this model owns and disposes together with itself. While the object is live, ToString returns
 * the native text.
 */
using System;
using DordeTor.Foundation.Models;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Account
{
    public class AccountModel : KotlinWrapper
    {
        /// <summary>
        /// Handle to the native record. Every native call passes pointer.Ref, and OnDispose
        /// releases it before the cached Uid.
        /// </summary>
        internal readonly KotlinRef<ModelsAccountAccountModel__Internal> pointer;
        private readonly System.Lazy<string> lazyCompanyName;
        private readonly System.Lazy<string> lazyDisplayName;
        private readonly System.Lazy<AccountStatus> lazyStatus;
        private readonly System.Lazy<AccountUid> lazyUid;

        public string CompanyName => lazyCompanyName.Value;
        public string DisplayName => lazyDisplayName.Value;
        public AccountStatus Status => lazyStatus.Value;
        public AccountUid Uid => lazyUid.Value;

        /// <summary>
        /// The lazy readers capture item, the raw struct, rather than pointer. The disposed check
        /// inside each one runs only on the first read, because Lazy caches the result after that.
        /// </summary>
        internal AccountModel(ModelsAccountAccountModel__Internal item)
        {
            pointer = PinnedExtensions.Wrap<ModelsAccountAccountModel__Internal>(item);
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.account.accountModel;

            lazyCompanyName = new System.Lazy<string>(() =>
            {
                _ = isDisposed ? throw (new System.ObjectDisposedException("AccountModel", "Accessing disposed object")) : 0;
                return StringExtensions.UnwrapStringAndDispose(model.Get_CompanyName.Invoke(item));
            });

            lazyDisplayName = new System.Lazy<string>(() =>
            {
                _ = isDisposed ? throw (new System.ObjectDisposedException("AccountModel", "Accessing disposed object")) : 0;
                return StringExtensions.UnwrapStringAndDispose(model.Get_DisplayName.Invoke(item));
            });

            // The native status value is converted to the managed AccountStatus and released in
            // one call. Only the managed enum is cached.
            lazyStatus = new System.Lazy<AccountStatus>(() =>
            {
                _ = isDisposed ? throw (new System.ObjectDisposedException("AccountModel", "Accessing disposed object")) : 0;
                return EnumConverters.ToManagedAndDispose(model.Get_Status.Invoke(item));
            });

            // The first read of Uid creates a new AccountUid wrapper over the native value, and
            // Lazy returns that same wrapper on later reads. OnDispose disposes it together with
            // this model, so a Uid taken from here shares this model's lifetime.
            lazyUid = new System.Lazy<AccountUid>(() =>
            {
                _ = isDisposed ? throw (new System.ObjectDisposedException("AccountModel", "Accessing disposed object")) : 0;
                return new AccountUid(model.Get_Uid.Invoke(item));
            });
        }

        /// <summary>
        /// The work happens in the static BuildNative because a constructor initializer can only be
        /// an expression. That way the native status reference is released before the wrapper
        /// constructor runs. uid must not be null, since its pointer is read directly.
        /// </summary>
        public AccountModel(AccountUid uid, string displayName, string companyName, AccountStatus status)
            : this(BuildNative(uid, displayName, companyName, status))
        {
        }

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Checking IsValueCreated keeps Dispose from running the lazy reader. Running it would
            // make a native call only to create a Uid and then dispose it.
            if (lazyUid.IsValueCreated)
            {
                lazyUid.Value?.Dispose();
            }
        }

        public override string ToString()
        {
            // A live model shows the native text from KotlinToString. A disposed one makes no
            // native call and returns the base text with a prefix.
            return isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.account.accountModel.Type.Invoke());
        }

        public static AccountModel TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static AccountModel CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var cast = TryCastFrom(other);
            if (cast == null)
            {
                throw new System.InvalidCastException(string.Format("Cannot cast from {0} to AccountModel", other.GetType()));
            }
            return cast;
        }

        internal static AccountModel FromStableRef(IntPtr stableRef)
        {
            return new AccountModel(new ModelsAccountAccountModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
        }

        internal static AccountModel FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new AccountModel(new ModelsAccountAccountModel__Internal { pinned = PinnedExtensions.CreateNewRef(kotlinPinned) });
        }

        public AccountModel CreateNewRef()
        {
            return FromPinned(this);
        }

        private static ModelsAccountAccountModel__Internal BuildNative(AccountUid uid, string displayName, string companyName, AccountStatus status)
        {
            // The native enum reference is needed only for the call below. It is disposed when
            // BuildNative returns, after the native constructor has received it.
            using var statusRef = EnumConverters.ToNative(status);
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.account.accountModel.AccountModel.Invoke(uid.pointer.Ref, displayName, companyName, statusRef.Ref);
        }

        /// <summary>
        /// Builds a new native record from the given values through the native Copy and wraps it as
        /// a new model that the caller owns. All four values must be supplied, not only the changed
        /// ones. This object's cached values and handle are left untouched.
        /// </summary>
        public AccountModel Copy(AccountUid uid, string displayName, string companyName, AccountStatus status)
        {
            _ = isDisposed ? throw (new System.ObjectDisposedException("AccountModel", "Accessing disposed object")) : 0;

            using var statusRef = EnumConverters.ToNative(status);
            return new AccountModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.account.accountModel.Copy.Invoke(pointer.Ref, uid.pointer.Ref, displayName, companyName, statusRef.Ref));
        }

        /// <summary>
        /// Takes the raw native struct rather than a wrapper, so callers must unwrap the other
        /// object first. The comparison itself happens on the native side.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            _ = isDisposed ? throw (new System.ObjectDisposedException("AccountModel", "Accessing disposed object")) : 0;

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.account.accountModel.KotlinEquals.Invoke(pointer.Ref, other);
        }

        /// <summary>
        /// The hash is computed by the native side on every call and is not cached here.
        /// </summary>
        public int KotlinHashCode()
        {
            _ = isDisposed ? throw (new System.ObjectDisposedException("AccountModel", "Accessing disposed object")) : 0;

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.account.accountModel.KotlinHashCode.Invoke(pointer.Ref);
        }

        public string KotlinToString()
        {
            _ = isDisposed ? throw (new System.ObjectDisposedException("AccountModel", "Accessing disposed object")) : 0;

            return StringExtensions.UnwrapStringAndDispose(Lib.instance.kotlin.root.com.dordetor.galbevan.models.account.accountModel.KotlinToString.Invoke(pointer.Ref));
        }

    }
}
