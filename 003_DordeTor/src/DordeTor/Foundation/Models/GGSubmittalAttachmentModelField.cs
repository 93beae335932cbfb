namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Names the twenty-two fields of a submittal attachment model, Uid through IsReview, numbered
    /// zero to twenty-one in declared order, with IsReview last after the audit fields.
    /// </summary>
    public enum GGSubmittalAttachmentModelField
    {
        Uid,
        ItemId,
        Name,
        IsFileUploaded,
        Url,
        AsyncState,
        UploadUrn,
        Urn,
        UrnVersion,
        RevisionFolderUrn,
        IsResponse,
        Revision,
        UrnTypeId,
        CategoryId,
        AttachmentTypeId,
        UrnPage,
        ResourceUrns,
        CreatedBy,
        CreatedAt,
        UpdatedAt,
        UpdatedBy,
        IsReview
    }
}
