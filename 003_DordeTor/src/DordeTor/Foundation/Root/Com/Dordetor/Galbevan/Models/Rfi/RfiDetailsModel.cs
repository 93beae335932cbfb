/*
 * Presents one native-side Rfi details object as a managed class whose native handle is held in
 * `pointer`. Each property value is fetched through the shared `model` accessor on first read,
 * converted to a managed value or wrapper, and cached in a Lazy field. New instances come either
 * from an existing handle (the internal constructor, FromPinned, FromStableRef) or from field
 * values, which BuildNative and Copy turn into temporary native handles that are released once the
 * native call returns. The other instance methods pass `pointer.Ref` to the native side and
 * convert the answer. OnDispose releases the handle together with any wrapper-typed property
 * values already read.
 */
using CodeGen;
using DordeTor.Foundation.Models;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi {
  /// <summary>
  /// An instance owns the reference in `pointer` and also owns every wrapper-typed value its
  /// properties have already produced. OnDispose releases all of these. A Location, SheetMetadata,
  /// Uid or element of the three wrapper lists taken from a property should therefore not be used
  /// after this model is disposed.
  /// </summary>
  public class RfiDetailsModel : KotlinWrapper {
    /// <summary>
    /// The handle this wrapper owns. Every instance method passes its `Ref` to the native side, and
    /// OnDispose releases it first.
    /// </summary>
    internal readonly KotlinRef<ModelsRfiRfiDetailsModel__Internal> pointer;
    /// <summary>
    /// Exposes the pinned handle to the base class and to IsCastableFrom, which checks the native
    /// type of the object behind it.
    /// </summary>
    internal override IntPtr GetPinned() { return pointer.Pinned; }

    /// <summary>
    /// Each property is backed by a `Lazy&lt;T&gt;` built with only a factory, so the default
    /// thread-safe mode applies: one thread runs the fetch and every later read gets the cached
    /// result. That mode also caches exceptions. A property first read after disposal throws
    /// ObjectDisposedException and keeps rethrowing it. A property read before disposal keeps
    /// returning its cached value even after disposal.
    /// </summary>
    private readonly Lazy<DateTime?> lazyAnsweredAt;
    /// <summary>
    /// Reading the property is what runs the fetch in the constructor; nothing is read from the
    /// native side until then.
    /// </summary>
    public DateTime? AnsweredAt { get { return this.lazyAnsweredAt.Value; } }

    /// <summary>
    /// String properties are converted by UnwrapStringAndDispose on the handle `model` returns.
    /// Whatever that conversion yields, including null, is cached as is.
    /// </summary>
    private readonly Lazy<string> lazyAnsweredBy;
    public string AnsweredBy { get { return this.lazyAnsweredBy.Value; } }

    private readonly Lazy<string> lazyArchitectId;
    public string ArchitectId { get { return this.lazyArchitectId.Value; } }

    private readonly Lazy<string> lazyAssignedTo;
    public string AssignedTo { get { return this.lazyAssignedTo.Value; } }

    private readonly Lazy<string> lazyAssignedToType;
    public string AssignedToType { get { return this.lazyAssignedToType.Value; } }

    /// <summary>
    /// Nullable integers arrive as a handle that is wrapped, viewed through AsAny and converted by
    /// ToNullableInt. The `using` block in the fetch disposes the wrapper once the int? has been
    /// extracted.
    /// </summary>
    private readonly Lazy<int?> lazyAttachmentsCount;
    public int? AttachmentsCount { get { return this.lazyAttachmentsCount.Value; } }

    /// <summary>
    /// Boolean flags come straight back from the native getter as a `bool`, so no handle is created
    /// or disposed for them.
    /// </summary>
    private readonly Lazy<bool> lazyCanCreateAttachment;
    public bool CanCreateAttachment { get { return this.lazyCanCreateAttachment.Value; } }

    private readonly Lazy<bool> lazyCanCreateComment;
    public bool CanCreateComment { get { return this.lazyCanCreateComment.Value; } }

    private readonly Lazy<bool> lazyCanLinkPCO;
    public bool CanLinkPCO { get { return this.lazyCanLinkPCO.Value; } }

    /// <summary>
    /// Enum lists are materialised into an ImmutableList once. Each element is rebuilt from the
    /// list item's pinned value and converted to the managed enum.
    /// </summary>
    private readonly Lazy<ImmutableList<RfiCategory>> lazyCategory;
    public ImmutableList<RfiCategory> Category { get { return this.lazyCategory.Value; } }

    /// <summary>
    /// Date properties pass the native getter's handle through ToNullableDateTimeAndDispose, so the
    /// cached value is a plain `DateTime?` with no native state left to release.
    /// </summary>
    private readonly Lazy<DateTime?> lazyClientCreatedAt;
    public DateTime? ClientCreatedAt { get { return this.lazyClientCreatedAt.Value; } }

    private readonly Lazy<DateTime?> lazyClientUpdatedAt;
    public DateTime? ClientUpdatedAt { get { return this.lazyClientUpdatedAt.Value; } }

    private readonly Lazy<DateTime?> lazyClosedAt;
    public DateTime? ClosedAt { get { return this.lazyClosedAt.Value; } }

    private readonly Lazy<string> lazyClosedById;
    public string ClosedById { get { return this.lazyClosedById.Value; } }

    /// <summary>
    /// String lists such as this one and DistributionList turn each element into a managed string.
    /// They hold nothing OnDispose must release.
    /// </summary>
    private readonly Lazy<ImmutableList<string>> lazyCoReviewers;
    public ImmutableList<string> CoReviewers { get { return this.lazyCoReviewers.Value; } }

    private readonly Lazy<int?> lazyCommentsCount;
    public int? CommentsCount { get { return this.lazyCommentsCount.Value; } }

    private readonly Lazy<string> lazyConstructionManagerId;
    public string ConstructionManagerId { get { return this.lazyConstructionManagerId.Value; } }

    /// <summary>
    /// Nullable enum properties use ToManagedNullableAndDispose. Status, which is not nullable,
    /// uses ToManagedAndDispose instead.
    /// </summary>
    private readonly Lazy<RfiCostImpact?> lazyCostImpact;
    public RfiCostImpact? CostImpact { get { return this.lazyCostImpact.Value; } }

    private readonly Lazy<bool> lazyCreateDocumentReference;
    public bool CreateDocumentReference { get { return this.lazyCreateDocumentReference.Value; } }

    private readonly Lazy<DateTime?> lazyCreatedAt;
    public DateTime? CreatedAt { get { return this.lazyCreatedAt.Value; } }

    private readonly Lazy<string> lazyCreatedBy;
    public string CreatedBy { get { return this.lazyCreatedBy.Value; } }

    private readonly Lazy<string> lazyCreatedByRole;
    public string CreatedByRole { get { return this.lazyCreatedByRole.Value; } }

    private readonly Lazy<string> lazyCurrentUserId;
    public string CurrentUserId { get { return this.lazyCurrentUserId.Value; } }

    /// <summary>
    /// Unlike the enum lists, each CustomAttribute here is a wrapper with its own new reference.
    /// OnDispose disposes every element once this list has been read.
    /// </summary>
    private readonly Lazy<ImmutableList<CustomAttribute>> lazyCustomAttributes;
    public ImmutableList<CustomAttribute> CustomAttributes { get { return this.lazyCustomAttributes.Value; } }

    private readonly Lazy<string> lazyCustomIdentifier;
    public string CustomIdentifier { get { return this.lazyCustomIdentifier.Value; } }

    private readonly Lazy<ImmutableList<RfiDiscipline>> lazyDiscipline;
    public ImmutableList<RfiDiscipline> Discipline { get { return this.lazyDiscipline.Value; } }

    private readonly Lazy<ImmutableList<string>> lazyDistributionList;
    public ImmutableList<string> DistributionList { get { return this.lazyDistributionList.Value; } }

    private readonly Lazy<DateTime?> lazyDueDate;
    public DateTime? DueDate { get { return this.lazyDueDate.Value; } }

    private readonly Lazy<string> lazyLinkedDocument;
    public string LinkedDocument { get { return this.lazyLinkedDocument.Value; } }

    /// <summary>
    /// In BuildNative and Copy, `linkedDocumentVersion` is passed before
    /// `linkedDocumentCloseVersion`, the opposite of the order of these two properties. The
    /// argument lists follow the native signature, not the property order.
    /// </summary>
    private readonly Lazy<int?> lazyLinkedDocumentCloseVersion;
    public int? LinkedDocumentCloseVersion { get { return this.lazyLinkedDocumentCloseVersion.Value; } }

    private readonly Lazy<int?> lazyLinkedDocumentVersion;
    public int? LinkedDocumentVersion { get { return this.lazyLinkedDocumentVersion.Value; } }

    /// <summary>
    /// Null when the native getter returns a zero pointer. Otherwise a Location wrapper that this
    /// model disposes in OnDispose.
    /// </summary>
    private readonly Lazy<Location> lazyLocation;
    public Location Location { get { return this.lazyLocation.Value; } }

    private readonly Lazy<string> lazyManagerId;
    public string ManagerId { get { return this.lazyManagerId.Value; } }

    private readonly Lazy<string> lazyOfficialResponse;
    public string OfficialResponse { get { return this.lazyOfficialResponse.Value; } }

    private readonly Lazy<DateTime?> lazyOpenedAt;
    public DateTime? OpenedAt { get { return this.lazyOpenedAt.Value; } }

    private readonly Lazy<string> lazyOpenedBy;
    public string OpenedBy { get { return this.lazyOpenedBy.Value; } }

    /// <summary>
    /// The full list of PermittedAttributes wrappers stored on the object. It differs from the
    /// PermittedAttributes() method, which asks the native side for enum values of the attributes
    /// allowed now.
    /// </summary>
    private readonly Lazy<ImmutableList<PermittedAttributes>> lazyPermittedAttributesFullList;
    public ImmutableList<PermittedAttributes> PermittedAttributesFullList { get { return this.lazyPermittedAttributesFullList.Value; } }

    /// <summary>
    /// Likewise, this holds PermittedStatuses wrappers, while the PermittedStatuses() method
    /// returns managed RfiStatus values. Elements of this list are disposed in OnDispose.
    /// </summary>
    private readonly Lazy<ImmutableList<PermittedStatuses>> lazyPermittedStatusesFullList;
    public ImmutableList<PermittedStatuses> PermittedStatusesFullList { get { return this.lazyPermittedStatusesFullList.Value; } }

    private readonly Lazy<RfiPriority?> lazyPriority;
    public RfiPriority? Priority { get { return this.lazyPriority.Value; } }

    private readonly Lazy<string> lazyPushpinAttributes;
    public string PushpinAttributes { get { return this.lazyPushpinAttributes.Value; } }

    private readonly Lazy<string> lazyQuestion;
    public string Question { get { return this.lazyQuestion.Value; } }

    private readonly Lazy<string> lazyReference;
    public string Reference { get { return this.lazyReference.Value; } }

    private readonly Lazy<bool> lazyRemoveDocumentReference;
    public bool RemoveDocumentReference { get { return this.lazyRemoveDocumentReference.Value; } }

    private readonly Lazy<DateTime?> lazyRespondedAt;
    public DateTime? RespondedAt { get { return this.lazyRespondedAt.Value; } }

    private readonly Lazy<string> lazyRespondedBy;
    public string RespondedBy { get { return this.lazyRespondedBy.Value; } }

    private readonly Lazy<RfiScheduleImpact?> lazyScheduleImpact;
    public RfiScheduleImpact? ScheduleImpact { get { return this.lazyScheduleImpact.Value; } }

    private readonly Lazy<DateTime?> lazyServerSyncedAt;
    public DateTime? ServerSyncedAt { get { return this.lazyServerSyncedAt.Value; } }

    /// <summary>
    /// Follows the same zero-pointer-to-null rule as Location and is disposed by OnDispose only if
    /// it has been read.
    /// </summary>
    private readonly Lazy<SheetMetadata> lazySheetMetadata;
    public SheetMetadata SheetMetadata { get { return this.lazySheetMetadata.Value; } }

    /// <summary>
    /// The only non-nullable enum property; its fetch has no null path.
    /// </summary>
    private readonly Lazy<RfiStatus> lazyStatus;
    public RfiStatus Status { get { return this.lazyStatus.Value; } }

    private readonly Lazy<string> lazySuggestedAnswer;
    public string SuggestedAnswer { get { return this.lazySuggestedAnswer.Value; } }

    private readonly Lazy<string> lazyTitle;
    public string Title { get { return this.lazyTitle.Value; } }

    /// <summary>
    /// A three-state flag read as a wrapped handle and converted with ToNullableBoolean, unlike the
    /// plain `bool` flags.
    /// </summary>
    private readonly Lazy<bool?> lazyTogglePushpinVisibility;
    public bool? TogglePushpinVisibility { get { return this.lazyTogglePushpinVisibility.Value; } }

    /// <summary>
    /// Always wrapped in a new RfiUid on first read, with no zero-pointer check. It is one of the
    /// values OnDispose releases.
    /// </summary>
    private readonly Lazy<RfiUid> lazyUid;
    public RfiUid Uid { get { return this.lazyUid.Value; } }

    private readonly Lazy<DateTime?> lazyUpdatedAt;
    public DateTime? UpdatedAt { get { return this.lazyUpdatedAt.Value; } }

    private readonly Lazy<string> lazyUpdatedBy;
    public string UpdatedBy { get { return this.lazyUpdatedBy.Value; } }

    private readonly Lazy<bool> lazyUseCustomAttributes;
    public bool UseCustomAttributes { get { return this.lazyUseCustomAttributes.Value; } }

    private readonly Lazy<string> lazyWorkflowStateId;
    public string WorkflowStateId { get { return this.lazyWorkflowStateId.Value; } }

    private readonly Lazy<RfiWorkflowType?> lazyWorkflowType;
    public RfiWorkflowType? WorkflowType { get { return this.lazyWorkflowType.Value; } }

    #pragma warning disable 1591
    /// <summary>
    /// Builds a wrapper around a handle this instance then owns. The `item` struct is captured by
    /// every fetch below, so all property reads go to the same native object that `pointer` refers
    /// to.
    /// </summary>
    internal RfiDetailsModel(ModelsRfiRfiDetailsModel__Internal item) {
      // Wraps the raw handle into the owned reference released by OnDispose.
      pointer = item.Wrap();
      // Resolves the accessor for this model type once; every fetch closure below reuses this
      // captured `model`.
      var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel;

      // Every fetch first checks the inherited isDisposed flag, so reading a not-yet-cached
      // property on a disposed instance throws instead of touching a released handle.
      this.lazyAnsweredAt = new Lazy<DateTime?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        // The converted date is what Lazy caches; later reads do not call the native getter again.
        return model.Get_AnsweredAt(item).ToNullableDateTimeAndDispose();
      });

      this.lazyAnsweredBy = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_AnsweredBy(item).UnwrapStringAndDispose();
      });

      this.lazyArchitectId = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_ArchitectId(item).UnwrapStringAndDispose();
      });

      this.lazyAssignedTo = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_AssignedTo(item).UnwrapStringAndDispose();
      });

      this.lazyAssignedToType = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_AssignedToType(item).UnwrapStringAndDispose();
      });

      // Same pattern for all int? properties: CommentsCount, LinkedDocumentCloseVersion and
      // LinkedDocumentVersion are fetched the same way.
      this.lazyAttachmentsCount = new Lazy<int?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        // The `using` ends before the cached value is read again, so only the managed int?
        // survives this fetch.
        using (var tmpResult = model.Get_AttachmentsCount(item).Wrap()) {
          return (tmpResult.AsAny()).ToNullableInt();
        }
      });

      this.lazyCanCreateAttachment = new Lazy<bool>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        // The result is already managed, so it is returned directly without a `using` block.
        return model.Get_CanCreateAttachment(item);
      });

      this.lazyCanCreateComment = new Lazy<bool>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_CanCreateComment(item);
      });

      this.lazyCanLinkPCO = new Lazy<bool>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_CanLinkPCO(item);
      });

      // Lists are fetched whole on first read; changes on the native side after that are not
      // reflected in the cached ImmutableList.
      this.lazyCategory = new Lazy<ImmutableList<RfiCategory>>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        // The list handle is disposed when the `using` ends. Each enum element is built from
        // `x.pinned` and converted during ToList, before that disposal.
        using (var tmpResult = model.Get_Category(item).Wrap()) { return
          tmpResult.ToList(x =>
          (new ModelsRfiRfiEnumsRfiCategory__Internal { pinned = x.pinned }).ToManaged()); }
      });

      this.lazyClientCreatedAt = new Lazy<DateTime?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_ClientCreatedAt(item).ToNullableDateTimeAndDispose();
      });

      this.lazyClientUpdatedAt = new Lazy<DateTime?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_ClientUpdatedAt(item).ToNullableDateTimeAndDispose();
      });

      this.lazyClosedAt = new Lazy<DateTime?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_ClosedAt(item).ToNullableDateTimeAndDispose();
      });

      this.lazyClosedById = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_ClosedById(item).UnwrapStringAndDispose();
      });

      // String-list fetch; DistributionList below repeats it.
      this.lazyCoReviewers = new Lazy<ImmutableList<string>>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        // Each element becomes a managed string while the list wrapper is still alive, so no
        // element depends on the wrapper after the `using` ends.
        using (var tmpResult = model.Get_CoReviewers(item).Wrap()) { return
          tmpResult.ToList(x =>
          x.ToManagedString()); }
      });

      this.lazyCommentsCount = new Lazy<int?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        using (var tmpResult = model.Get_CommentsCount(item).Wrap()) {
          return (tmpResult.AsAny()).ToNullableInt();
        }
      });

      this.lazyConstructionManagerId = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_ConstructionManagerId(item).UnwrapStringAndDispose();
      });

      this.lazyCostImpact = new Lazy<RfiCostImpact?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_CostImpact(item).ToManagedNullableAndDispose();
      });

      this.lazyCreateDocumentReference = new Lazy<bool>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_CreateDocumentReference(item);
      });

      this.lazyCreatedAt = new Lazy<DateTime?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_CreatedAt(item).ToNullableDateTimeAndDispose();
      });

      this.lazyCreatedBy = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_CreatedBy(item).UnwrapStringAndDispose();
      });

      this.lazyCreatedByRole = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_CreatedByRole(item).UnwrapStringAndDispose();
      });

      this.lazyCurrentUserId = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_CurrentUserId(item).UnwrapStringAndDispose();
      });

      // Produces owning wrappers, so this list needs the extra disposal pass in OnDispose.
      this.lazyCustomAttributes = new Lazy<ImmutableList<CustomAttribute>>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        // CreateNewRef gives every CustomAttribute its own reference rather than the list item's.
        // Each element stays usable after the list wrapper is disposed at the end of this `using`.
        using (var tmpResult = model.Get_CustomAttributes(item).Wrap()) { return
          tmpResult.ToList(x =>
          new CustomAttribute(new ModelsRfiCustomAttribute__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() })); }
      });

      this.lazyCustomIdentifier = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_CustomIdentifier(item).UnwrapStringAndDispose();
      });

      this.lazyDiscipline = new Lazy<ImmutableList<RfiDiscipline>>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        using (var tmpResult = model.Get_Discipline(item).Wrap()) { return
          tmpResult.ToList(x =>
          (new ModelsRfiRfiEnumsRfiDiscipline__Internal { pinned = x.pinned }).ToManaged()); }
      });

      this.lazyDistributionList = new Lazy<ImmutableList<string>>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        using (var tmpResult = model.Get_DistributionList(item).Wrap()) { return
          tmpResult.ToList(x =>
          x.ToManagedString()); }
      });

      this.lazyDueDate = new Lazy<DateTime?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_DueDate(item).ToNullableDateTimeAndDispose();
      });

      this.lazyLinkedDocument = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_LinkedDocument(item).UnwrapStringAndDispose();
      });

      this.lazyLinkedDocumentCloseVersion = new Lazy<int?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        using (var tmpResult = model.Get_LinkedDocumentCloseVersion(item).Wrap()) {
          return (tmpResult.AsAny()).ToNullableInt();
        }
      });

      this.lazyLinkedDocumentVersion = new Lazy<int?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        using (var tmpResult = model.Get_LinkedDocumentVersion(item).Wrap()) {
          return (tmpResult.AsAny()).ToNullableInt();
        }
      });

      // Location is returned as a raw struct, not wrapped in a `using`, because the new Location
      // wrapper takes over that handle.
      this.lazyLocation = new Lazy<Location>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        // A zero pinned pointer marks an absent location; for example, an empty value yields null
        // here and OnDispose then has nothing to dispose.
        var tmpResult = model.Get_Location(item); return tmpResult.pinned != IntPtr.Zero ? new Location(tmpResult) : null;
      });

      this.lazyManagerId = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_ManagerId(item).UnwrapStringAndDispose();
      });

      this.lazyOfficialResponse = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_OfficialResponse(item).UnwrapStringAndDispose();
      });

      this.lazyOpenedAt = new Lazy<DateTime?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_OpenedAt(item).ToNullableDateTimeAndDispose();
      });

      this.lazyOpenedBy = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_OpenedBy(item).UnwrapStringAndDispose();
      });

      // Same ownership pattern as CustomAttributes: each element holds a new reference and is
      // disposed by OnDispose.
      this.lazyPermittedAttributesFullList = new Lazy<ImmutableList<PermittedAttributes>>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        using (var tmpResult = model.Get_PermittedAttributesFullList(item).Wrap()) { return
          tmpResult.ToList(x =>
          new PermittedAttributes(new ModelsRfiPermittedAttributes__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() })); }
      });

      // Identical to the previous fetch but for PermittedStatuses; both lists are disposed element
      // by element in OnDispose.
      this.lazyPermittedStatusesFullList = new Lazy<ImmutableList<PermittedStatuses>>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        using (var tmpResult = model.Get_PermittedStatusesFullList(item).Wrap()) { return
          tmpResult.ToList(x =>
          new PermittedStatuses(new ModelsRfiPermittedStatuses__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() })); }
      });

      this.lazyPriority = new Lazy<RfiPriority?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_Priority(item).ToManagedNullableAndDispose();
      });

      this.lazyPushpinAttributes = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_PushpinAttributes(item).UnwrapStringAndDispose();
      });

      this.lazyQuestion = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_Question(item).UnwrapStringAndDispose();
      });

      this.lazyReference = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_Reference(item).UnwrapStringAndDispose();
      });

      this.lazyRemoveDocumentReference = new Lazy<bool>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_RemoveDocumentReference(item);
      });

      this.lazyRespondedAt = new Lazy<DateTime?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_RespondedAt(item).ToNullableDateTimeAndDispose();
      });

      this.lazyRespondedBy = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_RespondedBy(item).UnwrapStringAndDispose();
      });

      this.lazyScheduleImpact = new Lazy<RfiScheduleImpact?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_ScheduleImpact(item).ToManagedNullableAndDispose();
      });

      this.lazyServerSyncedAt = new Lazy<DateTime?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_ServerSyncedAt(item).ToNullableDateTimeAndDispose();
      });

      // SheetMetadata follows the Location pattern: raw struct, zero pointer means null, and any
      // created wrapper owns the handle.
      this.lazySheetMetadata = new Lazy<SheetMetadata>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        var tmpResult = model.Get_SheetMetadata(item); return tmpResult.pinned != IntPtr.Zero ? new SheetMetadata(tmpResult) : null;
      });

      // Status is the only enum fetch that returns a non-nullable value.
      this.lazyStatus = new Lazy<RfiStatus>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        // No null check here, so the native getter must yield a value that ToManagedAndDispose can
        // convert.
        return model.Get_Status(item).ToManagedAndDispose();
      });

      this.lazySuggestedAnswer = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_SuggestedAnswer(item).UnwrapStringAndDispose();
      });

      this.lazyTitle = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_Title(item).UnwrapStringAndDispose();
      });

      // Unlike the `bool` flags, this three-state value travels as a wrapped handle.
      this.lazyTogglePushpinVisibility = new Lazy<bool?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        using (var tmpResult = model.Get_TogglePushpinVisibility(item).Wrap()) {
          // Converts through AsAny like the int? properties, but with ToNullableBoolean, so an
          // absent value becomes null rather than false.
          return (tmpResult.AsAny()).ToNullableBoolean();
        }
      });

      // Uid is wrapped directly, so a zero pointer from the native side would still produce an
      // RfiUid rather than null.
      this.lazyUid = new Lazy<RfiUid>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        // The new RfiUid takes the returned handle. OnDispose disposes it if this property was
        // read.
        return new RfiUid(model.Get_Uid(item));
      });

      this.lazyUpdatedAt = new Lazy<DateTime?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
      });

      this.lazyUpdatedBy = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_UpdatedBy(item).UnwrapStringAndDispose();
      });

      this.lazyUseCustomAttributes = new Lazy<bool>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_UseCustomAttributes(item);
      });

      this.lazyWorkflowStateId = new Lazy<string>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_WorkflowStateId(item).UnwrapStringAndDispose();
      });

      // Last property fetch; it follows the nullable-enum pattern used by CostImpact, Priority and
      // ScheduleImpact.
      this.lazyWorkflowType = new Lazy<RfiWorkflowType?>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
        }

        return model.Get_WorkflowType(item).ToManagedNullableAndDispose();
      });
    }
    #pragma warning restore 1591

    /// <summary>
    /// Overridable OnDispose procedure. Use it to dispose sub-objects.
    /// </summary>
    protected override void OnDispose() {
      // Releases the owned handle first, then only those cached values that hold references.
      // Checking IsValueCreated means a property never read is not fetched just to dispose it. For
      // example, if only Title and Location were read, this releases `pointer` and the Location.
      pointer?.Dispose();
      // Every element of the cached CustomAttributes list was given its own reference, so each is
      // disposed individually.
      if (this.lazyCustomAttributes.IsValueCreated) {
        var tmpList = this.lazyCustomAttributes.Value;
        if (tmpList != null && tmpList.Any()) {
          foreach (var tmpItem in tmpList) {
            tmpItem.Dispose();
          }
        }
      }
      // Location is disposed only if it was read and is not null.
      if (this.lazyLocation.IsValueCreated) {
        this.lazyLocation?.Value?.Dispose();
      }
      // The two wrapper lists of permitted attributes and statuses follow the same
      // element-by-element disposal as CustomAttributes.
      if (this.lazyPermittedAttributesFullList.IsValueCreated) {
        var tmpList = this.lazyPermittedAttributesFullList.Value;
        if (tmpList != null && tmpList.Any()) {
          foreach (var tmpItem in tmpList) {
            tmpItem.Dispose();
          }
        }
      }
      if (this.lazyPermittedStatusesFullList.IsValueCreated) {
        var tmpList = this.lazyPermittedStatusesFullList.Value;
        if (tmpList != null && tmpList.Any()) {
          foreach (var tmpItem in tmpList) {
            tmpItem.Dispose();
          }
        }
      }
      // SheetMetadata, like Location, may be null, which the null-conditional call skips.
      if (this.lazySheetMetadata.IsValueCreated) {
        this.lazySheetMetadata?.Value?.Dispose();
      }
      // Uid is disposed last. Strings, dates, enums and plain lists need no disposal and are left
      // to the garbage collector.
      if (this.lazyUid.IsValueCreated) {
        this.lazyUid?.Value?.Dispose();
      }
    }

    /// <summary>
    /// Returns a string that represents the current object.
    /// </summary>
    /// <returns>
    /// A string that represents the current object.
    /// </returns>
    public override string ToString()
    {
      // Unlike the other instance members, ToString does not throw after disposal. It returns
      // "[Disposed!] " followed by the base class's text.
      if (this.isDisposed) {
        return "[Disposed!] " + base.ToString();
      }

      // A live instance describes itself with the native side's string via KotlinToString.
      return KotlinToString();
    }

    /// <summary>
    /// Tests if casting to <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiDetailsModel"/> is supported from other <see cref="CodeGen.KotlinWrapper"/> instance.
    /// </summary>
    /// <param name="other">Originating type instance.</param>
    /// <returns><code>true</code> if casting is supported.</returns>
    public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
      // A null `other` counts as castable. TryCastFrom(null) therefore goes on to
      // FromPinned(null), which returns null. Otherwise the native side checks the object behind
      // `other` against this model's type.
      return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.Type());
    }

    /// <summary>
    /// Attempts to cast other <see cref="CodeGen.KotlinWrapper"/> to <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiDetailsModel"/>.
    /// </summary>
    /// <param name="other">Originating type instance.</param>
    /// <returns>Returns <code>null</code> if other is <code>null</code> or casting is unsupported.</returns>
    public static RfiDetailsModel TryCastFrom(CodeGen.KotlinWrapper other) {
      // Only a castable source reaches FromPinned, so no wrapper is created around an object of
      // another native type.
      if (IsCastableFrom(other)) {
        // FromPinned takes a new reference, so the result and `other` can be disposed
        // independently of each other.
        return FromPinned(other);
      }

      // Reached only when the native type check fails.
      return null;
    }

    /// <summary>
    /// Casts other <see cref="CodeGen.KotlinWrapper"/> to <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiDetailsModel"/>.
    /// </summary>
    /// <param name="other">Originating type instance.</param>
    /// <returns>Returns <code>null</code> if other is <code>null</code>.</returns>
    /// <exception cref="System.InvalidCastException">If casting is unsupported.</exception>
    public static RfiDetailsModel CastFrom(CodeGen.KotlinWrapper other) {
      // Null is handled before TryCastFrom, so CastFrom(null) returns null rather than throwing.
      if (other == null) {
        return null;
      }

      // Here `other` is non-null, so a null result can only mean the type check failed.
      var result = TryCastFrom(other);
      // Turns that failure into an InvalidCastException naming the managed type of `other`.
      if (result == null) {
        throw new System.InvalidCastException(string.Format("Cannot cast from {0} to RfiDetailsModel", other.GetType()));
      }

      // The caller owns the returned wrapper and must dispose it separately from `other`.
      return result;
    }

    /// <summary>
    /// Resolves a stable reference through the library root into an object, then wraps that
    /// object's pinned pointer in a new owning instance.
    /// </summary>
    internal static RfiDetailsModel FromStableRef(IntPtr stableRef) {
      // No zero check is made here, unlike FromPinned.
      return new RfiDetailsModel(new ModelsRfiRfiDetailsModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static RfiDetailsModel FromPinned(IKotlinPinned kotlinPinned) {
      // Both a null source and a source with a zero pinned pointer return null, so callers must
      // handle a null result.
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
        return null;
      }

      // CreateNewRef gives the new wrapper its own reference instead of sharing the source's
      // pinned value.
      return new RfiDetailsModel(new ModelsRfiRfiDetailsModel__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    /// <returns>Returns a copy of this <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiDetailsModel"/>.</returns>
    public RfiDetailsModel CreateNewRef() {
      // Returns a second wrapper over the same native object; it has its own reference, which it
      // releases when it is disposed.
      return FromPinned(this);
    }

    /// <summary>
    /// Converts managed field values into native arguments for the native constructor. Nullable
    /// values, dates, enums and lists become temporary handles; strings and `bool`s are passed
    /// directly; `uid.pointer` is dereferenced, so `uid` must not be null. The parameter order is
    /// positional and differs from the property order, with `closedAt` and `currentUserId` last.
    /// </summary>
    static ModelsRfiRfiDetailsModel__Internal BuildNative(
      RfiUid uid,
      DateTime? answeredAt,
      string answeredBy,
      string architectId,
      string assignedTo,
      string assignedToType,
      int? attachmentsCount,
      bool canCreateAttachment,
      bool canCreateComment,
      bool canLinkPCO,
      IList<RfiCategory> category,
      DateTime? clientCreatedAt,
      DateTime? clientUpdatedAt,
      string closedById,
      int? commentsCount,
      string constructionManagerId,
      IList<string> coReviewers,
      RfiCostImpact? costImpact,
      DateTime? createdAt,
      string createdBy,
      string createdByRole,
      bool createDocumentReference,
      IList<CustomAttribute> customAttributes,
      string customIdentifier,
      IList<RfiDiscipline> discipline,
      IList<string> distributionList,
      DateTime? dueDate,
      string linkedDocument,
      int? linkedDocumentVersion,
      int? linkedDocumentCloseVersion,
      Location location,
      string managerId,
      string officialResponse,
      DateTime? openedAt,
      string openedBy,
      IList<PermittedStatuses> permittedStatusesFullList,
      IList<PermittedAttributes> permittedAttributesFullList,
      string pushpinAttributes,
      RfiPriority? priority,
      string question,
      string reference,
      bool removeDocumentReference,
      DateTime? respondedAt,
      string respondedBy,
      RfiScheduleImpact? scheduleImpact,
      DateTime? serverSyncedAt,
      SheetMetadata sheetMetadata,
      RfiStatus status,
      string suggestedAnswer,
      string title,
      bool? togglePushpinVisibility,
      DateTime? updatedAt,
      string updatedBy,
      bool useCustomAttributes,
      string workflowStateId,
      RfiWorkflowType? workflowType,
      DateTime? closedAt,
      string currentUserId
    )
    {
      // Each temporary is declared in its own stacked `using`, so all of them stay alive through
      // the native call and are disposed in reverse order once it returns. In the list
      // conversions, enum and string elements are paired with `true`, while wrapper elements pass
      // their existing `pointer` paired with `false`. A null `location` or `sheetMetadata` is
      // passed as the Ref of an empty KotlinRef.
      using (var tmpKt2476171195 = answeredAt.ToNative())
      using (var tmpKt638657800 = attachmentsCount.ToKotlinNullable())
      using (var tmpKtWrapped1493095226 = category.ToKotlin(genericParam => (genericParam.ToNative(), true)))
      using (var tmpKt2374225971 = clientCreatedAt.ToNative())
      using (var tmpKt1606746828 = clientUpdatedAt.ToNative())
      using (var tmpKt1054986752 = commentsCount.ToKotlinNullable())
      using (var tmpKtWrapped1172493404 = coReviewers.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true)))
      using (var tmpKt158456325 = costImpact.ToNative())
      using (var tmpKt4057895 = createdAt.ToNative())
      using (var tmpKtWrapped977517470 = customAttributes.ToKotlin(genericParam => (genericParam.pointer, false)))
      using (var tmpKtWrapped1585766450 = discipline.ToKotlin(genericParam => (genericParam.ToNative(), true)))
      using (var tmpKtWrapped1172493404_1 = distributionList.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true)))
      using (var tmpKt929637188 = dueDate.ToNative())
      using (var tmpKt1277502230 = linkedDocumentVersion.ToKotlinNullable())
      using (var tmpKt1304158523 = linkedDocumentCloseVersion.ToKotlinNullable())
      using (var tmpKt4108050 = openedAt.ToNative())
      using (var tmpKtWrapped270877296 = permittedStatusesFullList.ToKotlin(genericParam => (genericParam.pointer, false)))
      using (var tmpKtWrapped996447298 = permittedAttributesFullList.ToKotlin(genericParam => (genericParam.pointer, false)))
      using (var tmpKt594458401 = priority.ToNative())
      using (var tmpKt322639307 = respondedAt.ToNative())
      using (var tmpKt838377495 = scheduleImpact.ToNative())
      using (var tmpKt1735446998 = serverSyncedAt.ToNative())
      using (var tmpKt1498915922 = status.ToNative())
      using (var tmpKt38192915 = togglePushpinVisibility.ToKotlinNullable())
      using (var tmpKt4057753 = updatedAt.ToNative())
      using (var tmpKt493556830 = workflowType.ToNative())
      using (var tmpKt43088970 = closedAt.ToNative())
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.RfiDetailsModel(
        uid.pointer.Ref,
        tmpKt2476171195.Ref,
        answeredBy,
        architectId,
        assignedTo,
        assignedToType,
        tmpKt638657800.Ref,
        canCreateAttachment,
        canCreateComment,
        canLinkPCO,
        tmpKtWrapped1493095226.Ref,
        tmpKt2374225971.Ref,
        tmpKt1606746828.Ref,
        closedById,
        tmpKt1054986752.Ref,
        constructionManagerId,
        tmpKtWrapped1172493404.Ref,
        tmpKt158456325.Ref,
        tmpKt4057895.Ref,
        createdBy,
        createdByRole,
        createDocumentReference,
        tmpKtWrapped977517470.Ref,
        customIdentifier,
        tmpKtWrapped1585766450.Ref,
        tmpKtWrapped1172493404_1.Ref,
        tmpKt929637188.Ref,
        linkedDocument,
        tmpKt1277502230.Ref,
        tmpKt1304158523.Ref,
        location == null ? new KotlinRef<ModelsRfiLocation__Internal>().Ref : location.pointer.Ref,
        managerId,
        officialResponse,
        tmpKt4108050.Ref,
        openedBy,
        tmpKtWrapped270877296.Ref,
        tmpKtWrapped996447298.Ref,
        pushpinAttributes,
        tmpKt594458401.Ref,
        question,
        reference,
        removeDocumentReference,
        tmpKt322639307.Ref,
        respondedBy,
        tmpKt838377495.Ref,
        tmpKt1735446998.Ref,
        sheetMetadata == null ? new KotlinRef<ModelsRfiSheetMetadata__Internal>().Ref : sheetMetadata.pointer.Ref,
        tmpKt1498915922.Ref,
        suggestedAnswer,
        title,
        tmpKt38192915.Ref,
        tmpKt4057753.Ref,
        updatedBy,
        useCustomAttributes,
        workflowStateId,
        tmpKt493556830.Ref,
        tmpKt43088970.Ref,
        currentUserId
      );
    }

    /// <summary>
    /// Creates new <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiDetailsModel"/> from the given field values.
    /// </summary>
    /// <param name="uid">Value for uid property.</param>
    /// <param name="answeredAt">Value for answeredAt property.</param>
    /// <param name="answeredBy">Value for answeredBy property.</param>
    /// <param name="architectId">Value for architectId property.</param>
    /// <param name="assignedTo">Value for assignedTo property.</param>
    /// <param name="assignedToType">Value for assignedToType property.</param>
    /// <param name="attachmentsCount">Value for attachmentsCount property.</param>
    /// <param name="canCreateAttachment">Value for canCreateAttachment property.</param>
    /// <param name="canCreateComment">Value for canCreateComment property.</param>
    /// <param name="canLinkPCO">Value for canLinkPCO property.</param>
    /// <param name="category">Value for category property.</param>
    /// <param name="clientCreatedAt">Value for clientCreatedAt property.</param>
    /// <param name="clientUpdatedAt">Value for clientUpdatedAt property.</param>
    /// <param name="closedById">Value for closedById property.</param>
    /// <param name="commentsCount">Value for commentsCount property.</param>
    /// <param name="constructionManagerId">Value for constructionManagerId property.</param>
    /// <param name="coReviewers">Value for coReviewers property.</param>
    /// <param name="costImpact">Value for costImpact property.</param>
    /// <param name="createdAt">Value for createdAt property.</param>
    /// <param name="createdBy">Value for createdBy property.</param>
    /// <param name="createdByRole">Value for createdByRole property.</param>
    /// <param name="createDocumentReference">Value for createDocumentReference property.</param>
    /// <param name="customAttributes">Value for customAttributes property.</param>
    /// <param name="customIdentifier">Value for customIdentifier property.</param>
    /// <param name="discipline">Value for discipline property.</param>
    /// <param name="distributionList">Value for distributionList property.</param>
    /// <param name="dueDate">Value for dueDate property.</param>
    /// <param name="linkedDocument">Value for linkedDocument property.</param>
    /// <param name="linkedDocumentVersion">Value for linkedDocumentVersion property.</param>
    /// <param name="linkedDocumentCloseVersion">Value for linkedDocumentCloseVersion property.</param>
    /// <param name="location">Value for location property.</param>
    /// <param name="managerId">Value for managerId property.</param>
    /// <param name="officialResponse">Value for officialResponse property.</param>
    /// <param name="openedAt">Value for openedAt property.</param>
    /// <param name="openedBy">Value for openedBy property.</param>
    /// <param name="permittedStatusesFullList">Value for permittedStatusesFullList property.</param>
    /// <param name="permittedAttributesFullList">Value for permittedAttributesFullList property.</param>
    /// <param name="pushpinAttributes">Value for pushpinAttributes property.</param>
    /// <param name="priority">Value for priority property.</param>
    /// <param name="question">Value for question property.</param>
    /// <param name="reference">Value for reference property.</param>
    /// <param name="removeDocumentReference">Value for removeDocumentReference property.</param>
    /// <param name="respondedAt">Value for respondedAt property.</param>
    /// <param name="respondedBy">Value for respondedBy property.</param>
    /// <param name="scheduleImpact">Value for scheduleImpact property.</param>
    /// <param name="serverSyncedAt">Value for serverSyncedAt property.</param>
    /// <param name="sheetMetadata">Value for sheetMetadata property.</param>
    /// <param name="status">Value for status property.</param>
    /// <param name="suggestedAnswer">Value for suggestedAnswer property.</param>
    /// <param name="title">Value for title property.</param>
    /// <param name="togglePushpinVisibility">Value for togglePushpinVisibility property.</param>
    /// <param name="updatedAt">Value for updatedAt property.</param>
    /// <param name="updatedBy">Value for updatedBy property.</param>
    /// <param name="useCustomAttributes">Value for useCustomAttributes property.</param>
    /// <param name="workflowStateId">Value for workflowStateId property.</param>
    /// <param name="workflowType">Value for workflowType property.</param>
    /// <param name="closedAt">Value for closedAt property.</param>
    /// <param name="currentUserId">Value for currentUserId property.</param>
    public RfiDetailsModel(
      RfiUid uid,
      DateTime? answeredAt,
      string answeredBy,
      string architectId,
      string assignedTo,
      string assignedToType,
      int? attachmentsCount,
      bool canCreateAttachment,
      bool canCreateComment,
      bool canLinkPCO,
      IList<RfiCategory> category,
      DateTime? clientCreatedAt,
      DateTime? clientUpdatedAt,
      string closedById,
      int? commentsCount,
      string constructionManagerId,
      IList<string> coReviewers,
      RfiCostImpact? costImpact,
      DateTime? createdAt,
      string createdBy,
      string createdByRole,
      bool createDocumentReference,
      IList<CustomAttribute> customAttributes,
      string customIdentifier,
      IList<RfiDiscipline> discipline,
      IList<string> distributionList,
      DateTime? dueDate,
      string linkedDocument,
      int? linkedDocumentVersion,
      int? linkedDocumentCloseVersion,
      Location location,
      string managerId,
      string officialResponse,
      DateTime? openedAt,
      string openedBy,
      IList<PermittedStatuses> permittedStatusesFullList,
      IList<PermittedAttributes> permittedAttributesFullList,
      string pushpinAttributes,
      RfiPriority? priority,
      string question,
      string reference,
      bool removeDocumentReference,
      DateTime? respondedAt,
      string respondedBy,
      RfiScheduleImpact? scheduleImpact,
      DateTime? serverSyncedAt,
      SheetMetadata sheetMetadata,
      RfiStatus status,
      string suggestedAnswer,
      string title,
      bool? togglePushpinVisibility,
      DateTime? updatedAt,
      string updatedBy,
      bool useCustomAttributes,
      string workflowStateId,
      RfiWorkflowType? workflowType,
      DateTime? closedAt,
      string currentUserId
    ) :
    this(BuildNative(
      uid,
      answeredAt,
      answeredBy,
      architectId,
      assignedTo,
      assignedToType,
      attachmentsCount,
      canCreateAttachment,
      canCreateComment,
      canLinkPCO,
      category,
      clientCreatedAt,
      clientUpdatedAt,
      closedById,
      commentsCount,
      constructionManagerId,
      coReviewers,
      costImpact,
      createdAt,
      createdBy,
      createdByRole,
      createDocumentReference,
      customAttributes,
      customIdentifier,
      discipline,
      distributionList,
      dueDate,
      linkedDocument,
      linkedDocumentVersion,
      linkedDocumentCloseVersion,
      location,
      managerId,
      officialResponse,
      openedAt,
      openedBy,
      permittedStatusesFullList,
      permittedAttributesFullList,
      pushpinAttributes,
      priority,
      question,
      reference,
      removeDocumentReference,
      respondedAt,
      respondedBy,
      scheduleImpact,
      serverSyncedAt,
      sheetMetadata,
      status,
      suggestedAnswer,
      title,
      togglePushpinVisibility,
      updatedAt,
      updatedBy,
      useCustomAttributes,
      workflowStateId,
      workflowType,
      closedAt,
      currentUserId
    ))
    {
    }

    /// <summary>
    /// Creates new <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiDetailsModel"/> from fields of other <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiDetailsModel"/> replacing given fields.
    /// </summary>
    /// <param name="uid">Value for uid property.</param>
    /// <param name="answeredAt">Value for answeredAt property.</param>
    /// <param name="answeredBy">Value for answeredBy property.</param>
    /// <param name="architectId">Value for architectId property.</param>
    /// <param name="assignedTo">Value for assignedTo property.</param>
    /// <param name="assignedToType">Value for assignedToType property.</param>
    /// <param name="attachmentsCount">Value for attachmentsCount property.</param>
    /// <param name="canCreateAttachment">Value for canCreateAttachment property.</param>
    /// <param name="canCreateComment">Value for canCreateComment property.</param>
    /// <param name="canLinkPCO">Value for canLinkPCO property.</param>
    /// <param name="category">Value for category property.</param>
    /// <param name="clientCreatedAt">Value for clientCreatedAt property.</param>
    /// <param name="clientUpdatedAt">Value for clientUpdatedAt property.</param>
    /// <param name="closedById">Value for closedById property.</param>
    /// <param name="commentsCount">Value for commentsCount property.</param>
    /// <param name="constructionManagerId">Value for constructionManagerId property.</param>
    /// <param name="coReviewers">Value for coReviewers property.</param>
    /// <param name="costImpact">Value for costImpact property.</param>
    /// <param name="createdAt">Value for createdAt property.</param>
    /// <param name="createdBy">Value for createdBy property.</param>
    /// <param name="createdByRole">Value for createdByRole property.</param>
    /// <param name="createDocumentReference">Value for createDocumentReference property.</param>
    /// <param name="customAttributes">Value for customAttributes property.</param>
    /// <param name="customIdentifier">Value for customIdentifier property.</param>
    /// <param name="discipline">Value for discipline property.</param>
    /// <param name="distributionList">Value for distributionList property.</param>
    /// <param name="dueDate">Value for dueDate property.</param>
    /// <param name="linkedDocument">Value for linkedDocument property.</param>
    /// <param name="linkedDocumentVersion">Value for linkedDocumentVersion property.</param>
    /// <param name="linkedDocumentCloseVersion">Value for linkedDocumentCloseVersion property.</param>
    /// <param name="location">Value for location property.</param>
    /// <param name="managerId">Value for managerId property.</param>
    /// <param name="officialResponse">Value for officialResponse property.</param>
    /// <param name="openedAt">Value for openedAt property.</param>
    /// <param name="openedBy">Value for openedBy property.</param>
    /// <param name="permittedStatusesFullList">Value for permittedStatusesFullList property.</param>
    /// <param name="permittedAttributesFullList">Value for permittedAttributesFullList property.</param>
    /// <param name="pushpinAttributes">Value for pushpinAttributes property.</param>
    /// <param name="priority">Value for priority property.</param>
    /// <param name="question">Value for question property.</param>
    /// <param name="reference">Value for reference property.</param>
    /// <param name="removeDocumentReference">Value for removeDocumentReference property.</param>
    /// <param name="respondedAt">Value for respondedAt property.</param>
    /// <param name="respondedBy">Value for respondedBy property.</param>
    /// <param name="scheduleImpact">Value for scheduleImpact property.</param>
    /// <param name="serverSyncedAt">Value for serverSyncedAt property.</param>
    /// <param name="sheetMetadata">Value for sheetMetadata property.</param>
    /// <param name="status">Value for status property.</param>
    /// <param name="suggestedAnswer">Value for suggestedAnswer property.</param>
    /// <param name="title">Value for title property.</param>
    /// <param name="togglePushpinVisibility">Value for togglePushpinVisibility property.</param>
    /// <param name="updatedAt">Value for updatedAt property.</param>
    /// <param name="updatedBy">Value for updatedBy property.</param>
    /// <param name="useCustomAttributes">Value for useCustomAttributes property.</param>
    /// <param name="workflowStateId">Value for workflowStateId property.</param>
    /// <param name="workflowType">Value for workflowType property.</param>
    /// <param name="closedAt">Value for closedAt property.</param>
    /// <param name="currentUserId">Value for currentUserId property.</param>
    /// <returns>Returns copied <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiDetailsModel"/>.</returns>
    public RfiDetailsModel Copy(
      RfiUid uid,
      DateTime? answeredAt,
      string answeredBy,
      string architectId,
      string assignedTo,
      string assignedToType,
      int? attachmentsCount,
      bool canCreateAttachment,
      bool canCreateComment,
      bool canLinkPCO,
      IList<RfiCategory> category,
      DateTime? clientCreatedAt,
      DateTime? clientUpdatedAt,
      string closedById,
      int? commentsCount,
      string constructionManagerId,
      IList<string> coReviewers,
      RfiCostImpact? costImpact,
      DateTime? createdAt,
      string createdBy,
      string createdByRole,
      bool createDocumentReference,
      IList<CustomAttribute> customAttributes,
      string customIdentifier,
      IList<RfiDiscipline> discipline,
      IList<string> distributionList,
      DateTime? dueDate,
      string linkedDocument,
      int? linkedDocumentVersion,
      int? linkedDocumentCloseVersion,
      Location location,
      string managerId,
      string officialResponse,
      DateTime? openedAt,
      string openedBy,
      IList<PermittedStatuses> permittedStatusesFullList,
      IList<PermittedAttributes> permittedAttributesFullList,
      string pushpinAttributes,
      RfiPriority? priority,
      string question,
      string reference,
      bool removeDocumentReference,
      DateTime? respondedAt,
      string respondedBy,
      RfiScheduleImpact? scheduleImpact,
      DateTime? serverSyncedAt,
      SheetMetadata sheetMetadata,
      RfiStatus status,
      string suggestedAnswer,
      string title,
      bool? togglePushpinVisibility,
      DateTime? updatedAt,
      string updatedBy,
      bool useCustomAttributes,
      string workflowStateId,
      RfiWorkflowType? workflowType,
      DateTime? closedAt,
      string currentUserId
    ) {
      // Copy needs this instance's handle as its source, so it refuses to run after disposal.
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      // Builds the same temporaries as BuildNative. The native Copy receives `this.pointer.Ref`
      // first, followed by every field value. The returned model is a new owning wrapper that the
      // caller must dispose; this instance is unchanged.
      using (var tmpKt2476171195 = answeredAt.ToNative())
      using (var tmpKt638657800 = attachmentsCount.ToKotlinNullable())
      using (var tmpKtWrapped1493095226 = category.ToKotlin(genericParam => (genericParam.ToNative(), true)))
      using (var tmpKt2374225971 = clientCreatedAt.ToNative())
      using (var tmpKt1606746828 = clientUpdatedAt.ToNative())
      using (var tmpKt1054986752 = commentsCount.ToKotlinNullable())
      using (var tmpKtWrapped1172493404 = coReviewers.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true)))
      using (var tmpKt158456325 = costImpact.ToNative())
      using (var tmpKt4057895 = createdAt.ToNative())
      using (var tmpKtWrapped977517470 = customAttributes.ToKotlin(genericParam => (genericParam.pointer, false)))
      using (var tmpKtWrapped1585766450 = discipline.ToKotlin(genericParam => (genericParam.ToNative(), true)))
      using (var tmpKtWrapped1172493404_1 = distributionList.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true)))
      using (var tmpKt929637188 = dueDate.ToNative())
      using (var tmpKt1277502230 = linkedDocumentVersion.ToKotlinNullable())
      using (var tmpKt1304158523 = linkedDocumentCloseVersion.ToKotlinNullable())
      using (var tmpKt4108050 = openedAt.ToNative())
      using (var tmpKtWrapped270877296 = permittedStatusesFullList.ToKotlin(genericParam => (genericParam.pointer, false)))
      using (var tmpKtWrapped996447298 = permittedAttributesFullList.ToKotlin(genericParam => (genericParam.pointer, false)))
      using (var tmpKt594458401 = priority.ToNative())
      using (var tmpKt322639307 = respondedAt.ToNative())
      using (var tmpKt838377495 = scheduleImpact.ToNative())
      using (var tmpKt1735446998 = serverSyncedAt.ToNative())
      using (var tmpKt1498915922 = status.ToNative())
      using (var tmpKt38192915 = togglePushpinVisibility.ToKotlinNullable())
      using (var tmpKt4057753 = updatedAt.ToNative())
      using (var tmpKt493556830 = workflowType.ToNative())
      using (var tmpKt43088970 = closedAt.ToNative())
      return new RfiDetailsModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.Copy(
        this.pointer.Ref,
        uid.pointer.Ref,
        tmpKt2476171195.Ref,
        answeredBy,
        architectId,
        assignedTo,
        assignedToType,
        tmpKt638657800.Ref,
        canCreateAttachment,
        canCreateComment,
        canLinkPCO,
        tmpKtWrapped1493095226.Ref,
        tmpKt2374225971.Ref,
        tmpKt1606746828.Ref,
        closedById,
        tmpKt1054986752.Ref,
        constructionManagerId,
        tmpKtWrapped1172493404.Ref,
        tmpKt158456325.Ref,
        tmpKt4057895.Ref,
        createdBy,
        createdByRole,
        createDocumentReference,
        tmpKtWrapped977517470.Ref,
        customIdentifier,
        tmpKtWrapped1585766450.Ref,
        tmpKtWrapped1172493404_1.Ref,
        tmpKt929637188.Ref,
        linkedDocument,
        tmpKt1277502230.Ref,
        tmpKt1304158523.Ref,
        location == null ? new KotlinRef<ModelsRfiLocation__Internal>().Ref : location.pointer.Ref,
        managerId,
        officialResponse,
        tmpKt4108050.Ref,
        openedBy,
        tmpKtWrapped270877296.Ref,
        tmpKtWrapped996447298.Ref,
        pushpinAttributes,
        tmpKt594458401.Ref,
        question,
        reference,
        removeDocumentReference,
        tmpKt322639307.Ref,
        respondedBy,
        tmpKt838377495.Ref,
        tmpKt1735446998.Ref,
        sheetMetadata == null ? new KotlinRef<ModelsRfiSheetMetadata__Internal>().Ref : sheetMetadata.pointer.Ref,
        tmpKt1498915922.Ref,
        suggestedAnswer,
        title,
        tmpKt38192915.Ref,
        tmpKt4057753.Ref,
        updatedBy,
        useCustomAttributes,
        workflowStateId,
        tmpKt493556830.Ref,
        tmpKt43088970.Ref,
        currentUserId
      ));
    }

    /// <returns>Returns list of all allowed statuses for current architecture.</returns>
    /// <exception cref="System.ObjectDisposedException">If was disposed.</exception>
    public ImmutableList<string> CurrentStatusAllowed(RfiAssineesType rfiAssigneesType) {
      // Asks the native side which status names are allowed, given the assignees type. The result
      // is a managed list with no references to release.
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      // The enum argument's temporary and the result list wrapper are both disposed when their
      // nested `using` blocks end, after ToList has copied the strings out.
      using (var tmpKt250389331 = rfiAssigneesType.ToNative()) { using (var tmpResult = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.CurrentStatusAllowed(pointer.Ref, tmpKt250389331.Ref).Wrap()) { return
        tmpResult.ToList(x =>
        x.ToManagedString()); } }
    }

    /// <summary>
    /// Internal equality check against a raw native value; comparison happens entirely on the
    /// native side.
    /// </summary>
    internal bool KotlinEquals(KotlinAny__Internal other) {
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      // Passes `other` as given, without conversion, alongside this instance's handle.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.KotlinEquals(pointer.Ref, other);
    }

    /// <returns>Returns hashcode value.</returns>
    /// <exception cref="System.ObjectDisposedException">If was disposed.</exception>
    public int KotlinHashCode() {
      // The hash comes from the native side, so it matches KotlinEquals rather than reference
      // identity of the managed wrapper.
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.KotlinHashCode(pointer.Ref);
    }

    /// <returns>Returns if attribute is permitted.</returns>
    /// <exception cref="System.ObjectDisposedException">If was disposed.</exception>
    public bool IsPermittedAttributes(RfiAttribute attribute) {
      // Answers whether one attribute is permitted for this record; the enum is converted to a
      // temporary handle for the call.
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      // The temporary is disposed after the native call returns its `bool`.
      using (var tmpKt1459563467 = attribute.ToNative()) { return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.IsPermittedAttributes(pointer.Ref, tmpKt1459563467.Ref); }
    }

    /// <exception cref="System.ObjectDisposedException">If was disposed.</exception>
    public string LocationDescription() {
      // The description is computed by the native side on each call and not cached, unlike the
      // properties.
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.LocationDescription(pointer.Ref).UnwrapStringAndDispose();
    }

    /// <returns>Returns list of permitted attributes based on current status.</returns>
    /// <exception cref="System.ObjectDisposedException">If was disposed.</exception>
    public ImmutableList<RfiAttribute> PermittedAttributes() {
      // Returns enum values, unlike PermittedAttributesFullList, which holds wrapper objects.
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      // Elements are converted while the list wrapper is alive; the returned ImmutableList holds
      // no native references.
      using (var tmpResult = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.PermittedAttributes(pointer.Ref).Wrap()) { return
        tmpResult.ToList(x =>
        (new ModelsRfiRfiEnumsRfiAttribute__Internal { pinned = x.pinned }).ToManaged()); }
    }

    /// <returns>Returns permitted attribute data</returns>
    /// <exception cref="System.ObjectDisposedException">If was disposed.</exception>
    public PermittedAttributes PermittedAttributesData(RfiAttribute attribute) {
      // Returns a new PermittedAttributes wrapper, or null when the native side returns a zero
      // pointer. The result is not cached, so OnDispose does not release it; the caller owns it.
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      using (var tmpKt1222211971 = attribute.ToNative()) {
        // The attribute's temporary handle stays alive for the native call and is disposed when
        // the `using` ends.
        var tmpResult = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.PermittedAttributesData(pointer.Ref, tmpKt1222211971.Ref); return tmpResult.pinned != IntPtr.Zero ? new PermittedAttributes(tmpResult) : null;
      }
    }

    /// <returns>Returns list of permitted statuses based on architecture.</returns>
    /// <exception cref="System.ObjectDisposedException">If was disposed.</exception>
    public ImmutableList<RfiStatus> PermittedStatuses() {
      // Computed on each call, unlike the cached PermittedStatusesFullList property; the result is
      // plain RfiStatus values.
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      using (var tmpResult = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.PermittedStatuses(pointer.Ref).Wrap()) { return
        tmpResult.ToList(x =>
        (new ModelsRfiRfiEnumsRfiStatus__Internal { pinned = x.pinned }).ToManaged()); }
    }

    /// <returns>Returns required assignees list for this status.</returns>
    /// <exception cref="System.ObjectDisposedException">If was disposed.</exception>
    public ImmutableList<string> RequiredAssignees(RfiStatus status, RfiAssineesType rfiAssigneesType) {
      // Both enum arguments get temporary handles that are disposed after the result list has been
      // copied into managed strings.
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      // The two stacked `using` statements keep the status and assignees-type handles alive for
      // the call.
      using (var tmpKt309545741 = status.ToNative())
      using (var tmpKt250389331 = rfiAssigneesType.ToNative()) { using (var tmpResult = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.RequiredAssignees(pointer.Ref, tmpKt309545741.Ref, tmpKt250389331.Ref).Wrap()) { return
        tmpResult.ToList(x =>
        x.ToManagedString()); } }
    }

    /// <returns>Returns list of required attributes.</returns>
    /// <exception cref="System.ObjectDisposedException">If was disposed.</exception>
    public ImmutableList<RfiAttribute> RequiredAttributes(RfiStatus status) {
      // Returns the attributes required for the given status as managed enum values; nothing in
      // the result needs disposal.
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      using (var tmpKt309545741 = status.ToNative()) { using (var tmpResult = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.RequiredAttributes(pointer.Ref, tmpKt309545741.Ref).Wrap()) { return
        tmpResult.ToList(x =>
        (new ModelsRfiRfiEnumsRfiAttribute__Internal { pinned = x.pinned }).ToManaged()); } }
    }

    /// <summary>
    /// Unlike ToString, this throws ObjectDisposedException on a disposed instance.
    /// </summary>
    public string KotlinToString() {
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
    }

    /// <returns>Returns id of assignee in case of transition to new status.</returns>
    /// <exception cref="System.ObjectDisposedException">If was disposed.</exception>
    public string TransitionAssignedTo(RfiStatus movingTo) {
      // Asks the native side for the assignee id for a move to `movingTo`; the string is converted
      // before the temporary enum handle is disposed.
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      using (var tmpKt1499081520 = movingTo.ToNative()) { return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.TransitionAssignedTo(pointer.Ref, tmpKt1499081520.Ref).UnwrapStringAndDispose(); }
    }

    /// <returns>Returns null or single transition for current architecture</returns>
    /// <exception cref="System.ObjectDisposedException">If was disposed.</exception>
    public PermittedStatuses TransitionFor(RfiStatus status) {
      // Returns a new PermittedStatuses wrapper owned by the caller, or null when the native side
      // returns a zero pointer.
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      using (var tmpKt1709077222 = status.ToNative()) {
        // The wrapper takes the returned handle directly, so no `using` disposes it here.
        var tmpResult = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.TransitionFor(pointer.Ref, tmpKt1709077222.Ref); return tmpResult.pinned != IntPtr.Zero ? new PermittedStatuses(tmpResult) : null;
      }
    }

    /// <returns>Returns current position stuck on workflow bar.</returns>
    /// <exception cref="System.ObjectDisposedException">If was disposed.</exception>
    public int WorkflowBarCurrentStep() {
      // An integer step index computed on the native side; compare it with WorkflowBarTotalSteps
      // for the bar's length.
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.WorkflowBarCurrentStep(pointer.Ref);
    }

    /// <returns>Returns timestamp for current action</returns>
    /// <exception cref="System.ObjectDisposedException">If was disposed.</exception>
    public DateTime? WorkflowBarDateForCurrentStatus() {
      // The date for the current status comes from the native side on each call and may be null.
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.WorkflowBarDateForCurrentStatus(pointer.Ref).ToNullableDateTimeAndDispose();
    }

    /// <returns>Returns all available actions on workflow bar.</returns>
    /// <exception cref="System.ObjectDisposedException">If was disposed.</exception>
    public ImmutableList<WorkflowBarAction> WorkflowBarGetAllActions() {
      // Each WorkflowBarAction gets its own new reference, so the returned elements are owned by
      // the caller and are not released by OnDispose.
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      // The list wrapper is disposed at the end of the `using`; the elements outlive it because of
      // CreateNewRef.
      using (var tmpResult = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.WorkflowBarGetAllActions(pointer.Ref).Wrap()) { return
        tmpResult.ToList(x =>
        new WorkflowBarAction(new ModelsRfiWorkflowBarAction__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() })); }
    }

    /// <returns>Returns flag to check if workflow bar should be visible.</returns>
    /// <exception cref="System.ObjectDisposedException">If was disposed.</exception>
    public bool WorkflowBarShowSteps() {
      // Returns the native side's visibility flag directly.
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.WorkflowBarShowSteps(pointer.Ref);
    }

    /// <returns>Returns total steps number for workflow.</returns>
    /// <exception cref="System.ObjectDisposedException">If was disposed.</exception>
    public int WorkflowBarTotalSteps() {
      // Total step count from the native side, read on each call without caching.
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(RfiDetailsModel), "Accessing disposed object");
      }

      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDetailsModel.WorkflowBarTotalSteps(pointer.Ref);
    }
  }
}
