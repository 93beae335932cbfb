/*
 * Keeps the versions of one sheet across a project's version sets and maintains three views of the
 * same children: the child list, an order by version-set index, and one array slot per version
 * set. Adding or removing a child through Versions raises VersionsChanged, which fills or clears
 * the matching slot, so HasSheetSet is a direct array lookup. Current, Name and ViewCount are read
 * from these versions. The static Sync pulls history sets from the API page by page and collects
 * their uids together with those already in the project database.
 */
using System.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels;

[DbType(typeof(DbHistorySet))]
public class HistorySet : ProjectObject
{
    private string? naturalSortName;
    private readonly ChildObjectList<Sheet> versions = new ChildObjectList<Sheet>();
    private readonly OrderedCollection<Sheet> orderedVersions;
    /// <summary>
    /// Sized once from the project's version-set count at construction, so every VersionSet.Index
    /// used here must be below that count.
    /// </summary>
    private VersionSet?[] versionSets;

    public string? NaturalSortName { get => naturalSortName; set => naturalSortName = value; }

    private bool isFavorite = false;

    /// <summary>
    /// The version with the highest version set index.
    /// </summary>
    public Sheet? Current => OrderedVersions.LastOrDefault();

    public ChildObjectList<Sheet> Versions => versions;

    public OrderedCollection<Sheet> OrderedVersions => orderedVersions;

    /// <summary>
    /// Returns the sum of all versions' ViewCounts.
    /// </summary>
    public int ViewCount => Versions.Sum(x => x.ViewCount);

    public string? Name => Current?.Name;

    [DbProperty("IsFavorite")]
    public bool IsFavorite { get => isFavorite; set => isFavorite = value; }

    public HistorySet(Project project) : base(project)
    {
        versionSets = new VersionSet?[project.VersionSets.Count];
        Versions.ChildObjectListCollectionChanged += VersionsChanged;
        orderedVersions = Versions.DeriveOrder(x => x.VersionSet.Index);
    }

    private void VersionsChanged(object sender, ChildObjectListChangedEventArgs<Sheet> args)
    {
        if (args.Added is { } added)
        {
            // A second sheet with the same version-set index overwrites this slot, and removing
            // either of them clears it.
            versionSets[added.VersionSet.Index] = added.VersionSet;
        }

        if (args.Removed is { } removed)
        {
            versionSets[removed.VersionSet.Index] = null;
        }
    }

    public bool HasSheetSet(VersionSet versionSet)
    {
        return versionSets[versionSet.Index] != null;
    }

    public bool HasTag(string tag)
    {
        return Versions.Any(x => x.HasTag(tag));
    }

    public override string ToString()
    {
        return $"SheetStack: {Name}";
    }

    public static void Sync(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
    {
        string? token = context.Project.HistorySetSyncToken;

        // Each response's token is sent with the next request. Paging stops when a response is
        // null or reports no more data.
        while (true)
        {
            WireHistorySetSyncResponse? resp = context
                .Api.SyncHistorySets(context.Project.Uid, token)
                .RunSyncOnPool();

            if (resp != null)
            {
                resp.Accept(mapper);
                context.HistorySetUids.UnionWith(resp.CurrentUids());
                // The token is kept in a local variable only and is not written back to the
                // project here.
                token = resp.Token;
            }

            if (resp == null || !resp.HasMoreData)
            {
                break;
            }
        }

        // Adding the uids stored locally makes HistorySetUids cover both the downloaded sets and
        // the ones already in the database.
        SqlRetryUtils.ProjectDb(context.Project.Uid, db => context.HistorySetUids.UnionWith(db.HistorySets.Select(x => x.Uid)));
    }
}
