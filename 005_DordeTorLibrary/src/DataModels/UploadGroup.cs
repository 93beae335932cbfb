/*
 * Models a project's upload group, a bundle of sheets, whose attributed properties map to database
 * columns and wire fields. Assigning Status recomputes StatusPretty and StatusPrettyHyperlink, and
 * assigning SheetCount recomputes SheetCountDisplay. These display strings depend on the current
 * status and on whether the project allows SheetsCreate. The static Sync fetches the project's
 * upload groups from the API and passes them to a wire-to-database mapper.
 */
namespace DordeTor.Library.DataModels;
using Resources = DordeTor.Localization.Resources;

using DordeTor.Localization;
using DordeTor.Utils.Extensions;
using DordeTor.Library.Database;
using DordeTor.Library.Sync;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Library.Utils;
using System;
using SexyInject;
using Dapper;

// UploadGroups are the way files are bundled together in DordeTor.
//
// You can specify an UploadGroup when you upload sheets and they'll be
// grouped together by that UploadGroup.  The most common example of this
// is the sheets created in the desktop upload process.
[DbType(typeof(DbUploadGroup))]
public class UploadGroup : ProjectObject
{
    public const int MaxSizeBytes = 1048576000; // 1000 Mb * 1024 kb per MB * 1024 bytes per kb

    public const char PdfFilePathSeparator = ';';

    [WireProperty("CreatedDate")]
    [DbProperty("CreatedDate")]
    public DateTime CreatedDate { get; set; }

    [WireProperty("PublishedDate")]
    [DbProperty("PublishedDate")]
    public DateTime? PublishDate { get; set; }

    [WireProperty("UpdatedDate")]
    [DbProperty("UpdatedDate")]
    public DateTime UpdatedDate { get; set; }

    [DbProperty("UploadedByEmail")]
    [WireProperty("UploadedByEmail")]
    public string UploadedByEmail { get; set; }

    [DbProperty("PublishedByEmail")]
    [WireProperty("PublishedByEmail")]
    public string PublishedByEmail { get; set; }

    [WireProperty("VersionSetUid")]
    [DbProperty("VersionSetId")]
    public VersionSet? VersionSet { get; set; }

    [DbProperty("VersionName")]
    [WireProperty("VersionName")]
    public string? VersionName { get; set; }

    private int sheetCount;
    [DbProperty("SheetCount")]
    public int SheetCount
    {
        get => sheetCount;
        set
        {
            sheetCount = value;
            // The count is shown only once the group is Published. The Status setter does not
            // refresh this value, so it reflects the Status in effect when SheetCount was last
            // assigned.
            SheetCountDisplay = Status == UploadGroupStatus.Published ? value.ToString() : "";
        }
    }

    [DbUnpersisted]
    [ReactiveUI.Fody.Helpers.Reactive]
    public string? SheetCountDisplay { get; private set; }
    
    private string? _PdfFilePath;
    [DbUnpersisted]
    public string PdfFilePath
    {
        get => _PdfFilePath;
        set => _PdfFilePath = value;
    }
    
    // Used when the S3 backed files need to be associated with an upload group.
    [DbUnpersisted]
    public string? S3Key { get; set; }
    
    /// <summary>
    /// Prefers PublishedByEmail and falls back to UploadedByEmail only when it is null. An empty
    /// publisher email is still used.
    /// </summary>
    [DbUnpersisted]
    public string? CreatedByName => Project.GetDisplayNameByEmail(PublishedByEmail ?? UploadedByEmail);

    [DbUnpersisted]
    [ReactiveUI.Fody.Helpers.Reactive]
    public string? StatusPretty { get; private set; }
    
    [DbUnpersisted]
    [ReactiveUI.Fody.Helpers.Reactive]
    public string? StatusPrettyHyperlink { get; set; }

    public ChildObjectList<Sheet> Sheets { get; } = new ChildObjectList<Sheet>();

    /// <summary>
    /// Counts the separator-delimited paths. For example, "a.pdf;b.pdf" gives 2, null gives 0, and
    /// an empty string gives 1, because splitting it yields one empty element.
    /// </summary>
    public int FileCount => PdfFilePath?.Split(PdfFilePathSeparator).Length ?? 0;
    
    public UploadGroup(Project project) : base(project)
    {
    }

    [WireProperty("Status")]
    [DbProperty("Status")]
    public UploadGroupStatus Status
    {
        get => status;
        set
        {
            // The backing field is set first because both helpers read Status. Their results also
            // depend on the project's permissions at the moment of assignment.
            status = value;
            StatusPretty = GetStatusPretty();
            StatusPrettyHyperlink = GetStatusPrettyHyperlink();
        }
    }
    private UploadGroupStatus status;

    private string GetStatusPretty()
    {
        // This check runs before the switch, so any status that counts as effectively processing
        // shows the processing text, even if it would otherwise match a case below.
        if(UploadGroupStatuses.IsEffectivelyProcessing(Status))
        {
            return Resources.UploadGroupProcessing;
        }

        switch(Status)
        {
            case UploadGroupStatus.Deleted:
                return Resources.UploadGroupDeleted;
                
            case UploadGroupStatus.Encrypted:
                return Resources.UploadGroupEncrypted;
                
            case UploadGroupStatus.Published:
                // A null PublishDate formats as an empty date inside the published text.
                return string.Format(
                    Resources.UploadGroupPublishedFormat, 
                    PublishDate?.ToSimpleDateAndTimeFormat());

            case UploadGroupStatus.Errored:
                return Resources.UploadGroupErrored;
            
            case UploadGroupStatus.Finished:
                // A Finished group gets this text only when the user cannot create sheets.
                // Otherwise the text is empty and the hyperlink text is used instead.
                if (!Project.IsActionAllowed(PermissionType.SheetsCreate))
                {
                    return Resources.UploadGroupReadyToPublishByAdministrator;
                }
                break;
        }

        return string.Empty;
    }
    

    /// <summary>
    /// This complements GetStatusPretty. For Finished groups, exactly one of the two returns
    /// non-empty text, depending on SheetsCreate.
    /// </summary>
    public string GetStatusPrettyHyperlink()
    {
        switch(Status)
        {
            case UploadGroupStatus.Finished:
                if (Project.IsActionAllowed(PermissionType.SheetsCreate))
                {
                    return Resources.UploadGroupReadyToPublish;
                }
                break;
        }

        return string.Empty;
    }

    public static void Sync(
        SyncDownloadContext context,
        DatabaseChanger changer,
        WireTypesToDbMapper mapper,
        AfterExecuteRegistrar afterExecute)
    {
        // wire -> db
        var uploadGroups = context.Api
            .GetUploadGroups(context.Project.Uid)
            .RunSyncOnPool();

        // The mapper visits the fetched wire objects to carry them into the database.
        uploadGroups.Accept(mapper);
    }
}
