/*
 * Wraps a handle to a native account repository so managed code can call it. Each instance keeps
 * one KotlinRef in pointer, releases it in OnDispose, and makes every native call through
 * Lib.instance with pointer.Ref. The static cast helpers check the native type, then build a
 * wrapper over a ref from CreateNewRef; FromStableRef instead keeps the pinned value it is given.
 * ActiveUserAccounts and UserAccounts return ListQueryWrapper objects whose elements become
 * AccountModel wrappers, and both throw once the object is disposed.
 */
using System;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    public partial class AccountRepository : KotlinWrapper
    {
        internal readonly KotlinRef<RepositoriesAccountRepository__Internal> pointer;

        internal AccountRepository(RepositoriesAccountRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesAccountRepository__Internal>(item);
        }
        internal override IntPtr GetPinned() => pointer.Pinned;

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed)
            return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) goes on to FromPinned, which
        /// returns null for it.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.accountRepository.Type());

        public static AccountRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        /// <summary>
        /// Null in gives null out, but a non-null wrapper of another native type fails the check
        /// and throws InvalidCastException; for example, passing a BoundingBox here throws.
        /// </summary>
        public static AccountRepository CastFrom(KotlinWrapper other)
        {
            if (other == null)
            return null;
            var result = TryCastFrom(other);
            if (result == null)
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to AccountRepository");
            return result;
        }
        internal static AccountRepository FromStableRef(IntPtr stableRef)
        {
            // Uses the pinned value from GetObjectFromStableRef as it stands, without the
            // CreateNewRef step that FromPinned adds.
            return new AccountRepository(new RepositoriesAccountRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static AccountRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            return null;
            return new AccountRepository(new RepositoriesAccountRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        public AccountRepository CreateNewRef()
        {
            return FromPinned(this);
        }
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Account.AccountModel> ActiveUserAccounts()
        {
            if (isDisposed)
            throw new ObjectDisposedException(nameof(AccountRepository), $"Accessing disposed object");
            // The conversion lambda builds each AccountModel over a ref taken from the element
            // with CreateNewRef, instead of reusing the element's own handle.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Account.AccountModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.accountRepository.ActiveUserAccounts(pointer.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Account.AccountModel(new ModelsAccountAccountModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Account.AccountModel> UserAccounts()
        {
            if (isDisposed)
            throw new ObjectDisposedException(nameof(AccountRepository), $"Accessing disposed object");
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Account.AccountModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.accountRepository.UserAccounts(pointer.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Account.AccountModel(new ModelsAccountAccountModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }
    }
}
