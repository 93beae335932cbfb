/*
 * Wraps a native company repository for company lookups: by company uid, by member group id, by
 * search string, all companies, and member counts. Each query checks that the wrapper is not
 * disposed and sends its held reference and arguments to Lib.instance. The answer comes back in a
 * OneQueryWrapper or ListQueryWrapper whose factory gives each produced model its own reference.
 * The cast and copy helpers return null for null input and build new wrappers over new references.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
    public partial class CompanyRepository : KotlinWrapper {
        /// <summary>
        /// Released in OnDispose. Queries read its Ref only after the isDisposed check.
        /// </summary>
        internal readonly KotlinRef<RepositoriesCompanyRepository__Internal> pointer;

        internal CompanyRepository(RepositoriesCompanyRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesCompanyRepository__Internal>(item);
        }
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }

        protected override void OnDispose() {
            pointer?.Dispose();
        }

        public override string ToString() {
            // Disposal shows up as a prefix on the text rather than as an exception.
            if (isDisposed) {
               return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other) {
            // Null is castable, so TryCastFrom(null) reaches FromPinned(null) and returns null.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.companyRepository.Type());
        }

        public static CompanyRepository TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
        public static CompanyRepository CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            CompanyRepository result = TryCastFrom(other);
            if (result == null) {
                 // Reached only for a non-null object whose native type is not the company
                 // repository.
                 throw new InvalidCastException($"Cannot cast from {other.GetType()} to CompanyRepository");
            }
            return result;
        }
        internal static CompanyRepository FromStableRef(IntPtr stableRef) {
            return new CompanyRepository(new RepositoriesCompanyRepository__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        internal static CompanyRepository FromPinned(IKotlinPinned kotlinPinned) {
            // A null source or a zero handle gives null.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            return new CompanyRepository(new RepositoriesCompanyRepository__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public CompanyRepository CreateNewRef() {
            // Returns another wrapper over the same native object, with its own reference.
            return FromPinned(this);
        }
        public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel> ByCompanyUid(CompanyUid uid) {
            if (isDisposed) {
                throw new ObjectDisposedException("CompanyRepository", "Accessing disposed object");
            }
            // uid must be non-null. Unlike groupId in ByMemberGroupId, its pointer is read without
            // a null check.
            return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.companyRepository.ByCompanyUid(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel(new ModelsCompanyCompanyModel__Internal {
                pinned = x.CreateNewRef()
            }));
        }
        public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel> ByMemberGroupId(OxygenUid groupId) {
            if (isDisposed) {
                throw new ObjectDisposedException("CompanyRepository", "Accessing disposed object");
            }
            // A null groupId is allowed here. An empty KotlinRef<OxygenUid__Internal> is created
            // and its Ref is passed instead, so the native query gets an empty id rather than the
            // C# call throwing.
            return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.companyRepository.ByMemberGroupId(pointer.Ref, (groupId?.pointer ?? new KotlinRef<OxygenUid__Internal>()).Ref).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel(new ModelsCompanyCompanyModel__Internal {
                pinned = x.CreateNewRef()
            }));
        }
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyMembersCount> MembersCount() {
            if (isDisposed) {
                throw new ObjectDisposedException("CompanyRepository", "Accessing disposed object");
            }
            // Items are CompanyMembersCount values rather than CompanyModel, each wrapped with its
            // own reference.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyMembersCount>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.companyRepository.MembersCount(pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyMembersCount(new ModelsCompanyCompanyMembersCount__Internal {
                pinned = x.CreateNewRef()
            }));
        }
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel> SelectAll() {
            if (isDisposed) {
                throw new ObjectDisposedException("CompanyRepository", "Accessing disposed object");
            }
            // No filter is sent; only the repository reference goes to the native SelectAll.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.companyRepository.SelectAll(pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel(new ModelsCompanyCompanyModel__Internal {
                pinned = x.CreateNewRef()
            }));
        }
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel> SelectQueriedCompanies(string searchQuery) {
            if (isDisposed) {
                throw new ObjectDisposedException("CompanyRepository", "Accessing disposed object");
            }
            // searchQuery is passed through as given, with no trimming or null check on this side.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.companyRepository.SelectQueriedCompanies(pointer.Ref, searchQuery).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel(new ModelsCompanyCompanyModel__Internal {
                pinned = x.CreateNewRef()
            }));
        }
    }
}
