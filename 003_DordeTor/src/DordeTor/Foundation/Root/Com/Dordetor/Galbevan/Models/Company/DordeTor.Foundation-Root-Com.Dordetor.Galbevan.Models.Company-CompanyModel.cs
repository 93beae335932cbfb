namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company
{
    /// <summary>
    /// A model class representing a single company.
    /// </summary>
    public class CompanyModel : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Native reference that keeps the wrapped object alive; each wrapper owns its own
        /// reference and releases it in OnDispose.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsCompanyCompanyModel__Internal> pointer;

        /// <summary>
        /// Each field is read from the native object the first time it is used and then cached, so
        /// later reads make no further native calls.
        /// </summary>
        private readonly System.Lazy<System.DateTime> lazyCreatedAt;

        private readonly System.Lazy<string> lazyImageUrl;

        /// <summary>
        /// Null when the native getter returns a zero pointer, meaning the company has no member
        /// group.
        /// </summary>
        private readonly System.Lazy<OxygenUid?> lazyMemberGroupId;

        private readonly System.Lazy<string> lazyName;

        private readonly System.Lazy<CompanyUid> lazyUid;

        private readonly System.Lazy<System.DateTime> lazyUpdatedAt;

        internal override System.IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// The timestamp of when the company was created.
        /// </summary>
        public System.DateTime CreatedAt => lazyCreatedAt.Value;

        /// <summary>
        /// An optional URL for the company image uploaded by given company admin.
        /// </summary>
        public string? ImageUrl => lazyImageUrl.Value;

        /// <summary>
        /// The unique authorization group tied to this company.
        /// </summary>
        public OxygenUid? MemberGroupId => lazyMemberGroupId.Value;

        /// <summary>
        /// The name of the company.
        /// </summary>
        public string Name => lazyName.Value;

        /// <summary>
        /// The globally unique identifier of the company.
        /// </summary>
        public CompanyUid Uid => lazyUid.Value;

        /// <summary>
        /// The timestamp of when the company was last updated.
        /// </summary>
        public System.DateTime UpdatedAt => lazyUpdatedAt.Value;

        /// <summary>
        /// Takes over the reference in item; getters capture item itself, so they must not run
        /// after the pointer is disposed, which the isDisposed checks enforce.
        /// </summary>
        internal CompanyModel(CodeGen.ModelsCompanyCompanyModel__Internal item)
        {
            pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.company.companyModel;
            // Every getter checks isDisposed first so a read after disposal throws instead of
            // touching a released native object; a value already cached before disposal is still
            // returned without the check.
            lazyCreatedAt = new System.Lazy<System.DateTime>(() => { if (isDisposed) throw new System.ObjectDisposedException("CompanyModel", "Accessing disposed object"); return model.Get_CreatedAt(item).ToDateTimeAndDispose(); });
            lazyImageUrl = new System.Lazy<string>(() => { if (isDisposed) throw new System.ObjectDisposedException("CompanyModel", "Accessing disposed object"); return model.Get_ImageUrl(item).UnwrapStringAndDispose(); });
            // A zero pinned pointer maps to null; any other result is wrapped and becomes owned by
            // this model, which disposes it in OnDispose.
            lazyMemberGroupId = new System.Lazy<OxygenUid?>(() => { if (isDisposed) throw new System.ObjectDisposedException("CompanyModel", "Accessing disposed object"); var _result = model.Get_MemberGroupId(item); return _result.pinned != System.IntPtr.Zero ? new OxygenUid(_result) : default; });
            lazyName = new System.Lazy<string>(() => { if (isDisposed) throw new System.ObjectDisposedException("CompanyModel", "Accessing disposed object"); return model.Get_Name(item).UnwrapStringAndDispose(); });
            // The CompanyUid wrapper created here is owned by this model and disposed with it.
            lazyUid = new System.Lazy<CompanyUid>(() => { if (isDisposed) throw new System.ObjectDisposedException("CompanyModel", "Accessing disposed object"); return new CompanyUid(model.Get_Uid(item)); });
            lazyUpdatedAt = new System.Lazy<System.DateTime>(() => { if (isDisposed) throw new System.ObjectDisposedException("CompanyModel", "Accessing disposed object"); return model.Get_UpdatedAt(item).ToDateTimeAndDispose(); });
        }

        /// <summary>
        /// Releases this wrapper's reference, then the id wrappers created by the getters; values
        /// never read are skipped so disposal does not trigger a native call.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // IsValueCreated is checked first because reading Value here would otherwise run the
            // getter, which throws once the object is disposed.
            if (lazyMemberGroupId.IsValueCreated)
                lazyMemberGroupId.Value?.Dispose();
            if (lazyUid.IsValueCreated)
                lazyUid.Value?.Dispose();
        }

        public override string ToString()
        {
            // A disposed wrapper cannot call native KotlinToString, which throws when disposed, so
            // the managed base text is used instead.
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// Checks whether a wrapper can be cast to <see cref="Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel.CompanyModel" />.
        /// </summary>
        /// <returns>Whether the cast is possible</returns>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper? other) => other is null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.company.companyModel.Type());
        /// <summary>
        /// A factory function of type <see cref="Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel.CompanyModel" />.
        /// </summary>
        /// <returns>A fresh wrapper</returns>
        public static CompanyModel? TryCastFrom(CodeGen.KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other) : null;


        /// <summary>
        /// A factory function of type <see cref="Root.Com.Dordetor.Galbevan.CompanyModel" />.
        /// </summary>
        /// <param name="other">A source wrapper</param>
        /// <returns>A fresh wrapper</returns>
        /// <exception cref="System.InvalidCastException">
        /// If <param name="other"/> is not of the required type.
        /// </exception>
        public static CompanyModel? CastFrom(CodeGen.KotlinWrapper? other)
        {
            // Null passes straight through; TryCastFrom also treats null as castable, so the
            // explicit check keeps null from reaching the exception message.
            if (other is null) return null;
            var result = TryCastFrom(other);
            // A null from TryCastFrom here can only mean a type mismatch, since other is known to
            // be non-null.
            if (result is null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to CompanyModel");
            return result;
        }

        /// <summary>
        /// A factory function of type <see cref="Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel.CompanyModel" />.
        /// </summary>
        /// <remarks>
        /// This function should not be used directly.
        /// </remarks>
        /// <param name="stableRef">
        /// A <c>StableRef</c> of a wrapped Kotlin object.
        /// </param>
        /// <returns>A fresh wrapper</returns>
        internal static CompanyModel FromStableRef(System.IntPtr stableRef)
        {
            var instance = CodeGen.Lib.instance;
            // The native object is resolved from the stable reference and adopted by the new
            // wrapper.
            return new CompanyModel(new CodeGen.ModelsCompanyCompanyModel__Internal{pinned = instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        /// <summary>
        /// A factory function of type <see cref="Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel.CompanyModel" />.
        /// </summary>
        /// <remarks>
        /// This function should not be used directly.
        /// </remarks>
        /// <param name="kotlinPinned">
        /// A <see cref="CodeGen.IKotlinPinned"/>
        /// </param>
        /// <returns>A fresh wrapper</returns>
        internal static CompanyModel? FromPinned(CodeGen.IKotlinPinned? kotlinPinned)
        {
            // Null or a zero pointer yields null instead of a wrapper around nothing.
            if (kotlinPinned is null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            // A new native reference is created, so the result and the source can be disposed
            // independently.
            return new CompanyModel(new CodeGen.ModelsCompanyCompanyModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Never null, because this wrapper's own pointer is non-zero while it is in use.
        /// </summary>
        public CompanyModel CreateNewRef() => FromPinned(this)!;

        private static CodeGen.ModelsCompanyCompanyModel__Internal BuildNative(
            CompanyUid uid,
            string name,
            System.DateTime createdAt,
            System.DateTime updatedAt,
            OxygenUid? memberGroupId,
            string? imageUrl
        )
        {
            var funcRef = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.company.companyModel.CompanyModel;
            // The temporary native timestamps are disposed when this method returns, after the
            // native constructor has taken what it needs.
            using var createdAtPtr = createdAt.ToNative();
            using var updatedAtPtr = updatedAt.ToNative();
            // A missing member group is passed as an empty reference, which the native side
            // receives as null.
            var memberGroupIdPtr = memberGroupId?.pointer ?? new CodeGen.KotlinRef<CodeGen.OxygenUid__Internal>();
            return funcRef(
            uid.pointer.Ref,
            name,
            createdAtPtr.Ref,
            updatedAtPtr.Ref,
            memberGroupIdPtr.Ref,
            imageUrl
            );
        }

        /// <summary>
        /// Creates a new instance of <see cref="Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel.CompanyModel" />.
        /// </summary>
        /// <param name="uid">The value to be assigned to the field <see cref="Uid" />.</param>
        /// <param name="name">The value to be assigned to the field <see cref="Name" />.</param>
        /// <param name="createdAt">The value to be assigned to the field <see cref="CreatedAt" />.</param>
        /// <param name="updatedAt">The value to be assigned to the field <see cref="UpdatedAt" />.</param>
        /// <param name="memberGroupId">The value to be assigned to the field <see cref="MemberGroupId" />.</param>
        /// <param name="imageUrl">The value to be assigned to the field <see cref="ImageUrl" />.</param>
        public CompanyModel(
            CompanyUid uid,
            string name,
            System.DateTime createdAt,
            System.DateTime updatedAt,
            OxygenUid? memberGroupId,
            string? imageUrl
        ) : this(BuildNative(
            uid,
            name,
            createdAt,
            updatedAt,
            memberGroupId,
            imageUrl
        ))
        { }

        /// <summary>
        /// Returns a copy of this <see cref="Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel.CompanyModel" /> instance.
        /// </summary>
        /// <param name="uid">The value to be assigned to the field <see cref="Uid" />.</param>
        /// <param name="name">The value to be assigned to the field <see cref="Name" />.</param>
        /// <param name="createdAt">The value to be assigned to the field <see cref="CreatedAt" />.</param>
        /// <param name="updatedAt">The value to be assigned to the field <see cref="UpdatedAt" />.</param>
        /// <param name="memberGroupId">The value to be assigned to the field <see cref="MemberGroupId" />.</param>
        /// <param name="imageUrl">The value to be assigned to the field <see cref="ImageUrl" />.</param>
        /// <returns>A result of invoking copy on this <see cref="Root.Com.Dordetor.Galbevan.Models.Company.CompanyModel.CompanyModel" />.</returns>
        public CompanyModel Copy (
            CompanyUid uid,
            string name,
            System.DateTime createdAt,
            System.DateTime updatedAt,
            OxygenUid? memberGroupId,
            string? imageUrl
        )
        {
            // Copy builds a new native object from this one, so a disposed source is rejected
            // first.
            if (isDisposed) throw new System.ObjectDisposedException("CompanyModel", "Accessing disposed object");
            var funcRef = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.company.companyModel.Copy;
            using var createdAtPtr = createdAt.ToNative();
            using var updatedAtPtr = updatedAt.ToNative();
            // Null memberGroupId is sent as an empty reference, giving the copy no member group.
            var memberGroupIdPtr = memberGroupId?.pointer ?? new CodeGen.KotlinRef<CodeGen.OxygenUid__Internal>();
            // The returned copy is a separate wrapper with its own reference and must be disposed
            // by the caller.
            return new CompanyModel(funcRef(
            pointer.Ref,
            uid.pointer.Ref,
            name,
            createdAtPtr.Ref,
            updatedAtPtr.Ref,
            memberGroupIdPtr.Ref,
            imageUrl
            ));
        }

        /// <summary>
        /// Compares using the native equality of the wrapped objects, not reference identity of the
        /// wrappers.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (isDisposed) throw new System.ObjectDisposedException("CompanyModel", "Accessing disposed object");
            var instance = CodeGen.Lib.instance;

            return instance.kotlin.root.com.dordetor.galbevan.models.company.companyModel.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed) throw new System.ObjectDisposedException("CompanyModel", "Accessing disposed object");
            var instance = CodeGen.Lib.instance;

            // Hash comes from the native object, so it stays consistent with KotlinEquals.
            return instance.kotlin.root.com.dordetor.galbevan.models.company.companyModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed) throw new System.ObjectDisposedException("CompanyModel", "Accessing disposed object");
            var instance = CodeGen.Lib.instance;

            return instance.kotlin.root.com.dordetor.galbevan.models.company.companyModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
