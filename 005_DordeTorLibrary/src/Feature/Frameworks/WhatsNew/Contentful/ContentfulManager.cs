/*
 * Keeps a local database table of "what's new" entries in step with a Contentful space, picking
 * the space from the app environment. A sync picks a locale, pages through every entry of the
 * feature content type, and only after a complete and uncancelled download replaces the stored
 * set, deleting rows the server no longer has. Synced and SyncInProgress are reactive flags that
 * observers watch to know when to reload. Readers get the stored entries sorted newest version
 * first, can mark them seen, and can fetch each entry's image into a local cache file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Contentful.Core;
using Contentful.Core.Errors;
using Contentful.Core.Models;
using Contentful.Core.Models.Management;
using Contentful.Core.Search;
using PEG.Extensions;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Entities;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Frameworks.WhatsNew.Contentful
{
    public class ContentfulManager : ReactiveObject
    {
        /// <summary>
        /// This is the Contentful space for the WHATS_NEW content type of the prod environment.
        /// NOTE: do no give out this credential. Any person should not be authorized to access this contentful space.
        /// </summary>
        private static readonly Space WhatsNewProdSpace = new Space("<prod-space-id>", 
            "<prod-access-token>");
        
        /// <summary>
        /// This is the Contentful space for the WHATS_NEW content type of the test/beta environment.
        /// NOTE: do no give out this credential. Any person should not be authorized to access this contentful space.
        /// </summary>
        private static readonly Space WhatsNewTestSpace = new Space("<test-space-id>", 
            "<test-access-token>");

        /// <summary>
        /// Becomes true only after a sync saves its entries. It is reset to false when a sync
        /// starts and when the environment changes.
        /// </summary>
        [Reactive]
        public bool Synced { get; private set; }

        [Reactive]
        public bool SyncInProgress { get; private set; }

        /// <summary>
        /// Replaced at the start of each sync. SetEnvironment uses it to cancel a sync that is
        /// still running against the old space.
        /// </summary>
        private CancellationTokenSource SyncCancellationTokenSource { get; set; }

        private string SpaceId { get; set; }

        public ContentfulClient Client { get; private set; }

        public ContentfulManager(DordeTorEnvironmentType environment)
        {
            SetEnvironment(environment);
        }
        
        /// <summary>
        /// Test, Dev and Custom map to the test space and all other values to prod. If the space id
        /// changes while a sync is running, that sync is cancelled. It still clears SyncInProgress
        /// itself when it ends. Later calls use the new Client.
        /// </summary>
        public void SetEnvironment(DordeTorEnvironmentType environment)
        {
            Synced = false;

            var space = GetSpace(environment);

            if (!space.Id.Equals(SpaceId) && SyncInProgress)
            {
                SyncCancellationTokenSource?.Cancel();
            }

            SpaceId = space.Id;
            Client = new ContentfulClient(new HttpClient(), space.AccessToken, null, space.Id, false);
        }

        private Space GetSpace(DordeTorEnvironmentType environmentType)
        {
            switch (environmentType)
            {
                case DordeTorEnvironmentType.Test:
                case DordeTorEnvironmentType.Dev:
                case DordeTorEnvironmentType.Custom:
                    return WhatsNewTestSpace;

                default:
                    return WhatsNewProdSpace;
            }
        }

        /// <summary>
        /// Only one sync runs at a time: a second call returns false at once and does not wait. The
        /// finally block clears SyncInProgress even when PerformSync throws. In that case the
        /// exception propagates and Synced stays false.
        /// </summary>
        public async Task<bool> SyncNewFeatureList()
        {
            if (SyncInProgress)
            {
                return false;
            }
            
            SyncInProgress = true;
            Synced = false;
            SyncCancellationTokenSource = new CancellationTokenSource();

            bool result;
            try
            {
                result = await PerformSync(SyncCancellationTokenSource.Token);
            }
            finally
            {
                SyncInProgress = false;
            }
            this.Synced = result;
            return result;
        }

        /// <summary>
        /// Returns false, and saves nothing, when no locale is found, a Contentful error occurs, or
        /// cancellation is requested. A partial list must never be saved, because SaveEntries
        /// deletes every stored row that is missing from the list.
        /// </summary>
        private async Task<bool> PerformSync(CancellationToken cancellationToken)
        {
            Logger.LogInfo("Syncing new feature list");

            Locale locale = await PickBestLocale(cancellationToken);
            
            Logger.LogInfo("Using locale: " + locale?.Code);

            if (locale == null || cancellationToken.IsCancellationRequested)
            {
                return false;
            }

            // skip counts the entries received so far and serves as the next page's offset.
            int skip = 0;
            List<NewFeatureEntry> allEntries = new List<NewFeatureEntry>();
            
            do
            {
                var query = new QueryBuilder<WireNewFeature>()
                         .Skip(skip)
                         .LocaleIs(locale.Code)
                         .ContentTypeIs(WireNewFeature.ContentTypeId)
                         .Build();
                int total;

                try
                {
                    var next = await Client.GetEntries<WireNewFeature>(query, cancellationToken);
                    var entries = ParseWireNewFeatureList(next);
                    allEntries.AddRange(entries);
                    skip += entries.Count;

                    total = next.Total;
                }
                catch (ContentfulException e)
                {
                    Logger.LogInfo(e.Message);
                    return false;
                }

                // The loop ends once the entries received reach the server's total. For example,
                // with a total of 250 and pages of 100, skip goes 100, 200, 250 and the loop
                // stops.
                if (!(skip < total && !cancellationToken.IsCancellationRequested))
                {
                    break;
                }
            }
            while (true);

            if (cancellationToken.IsCancellationRequested)
            {
                return false;
            }

            await SaveEntries(allEntries);

            Logger.LogInfo("finished syncing new feature list");

            return true;
        }

        /// <summary>
        /// The image is cached under the entry's Uid in the GIF directory and downloaded only when
        /// that file is absent. The stored URL has no scheme, so "https:" is put in front of it.
        /// </summary>
        public static async Task<string> GetImageForNewFeature(NewFeatureEntry entry)
        {
            var imageLocation = Path.Combine(Configuration.WhatsNewGifDirectory, entry.Uid);

            if (!File.Exists(imageLocation))
            {
                using (var webClient = new WebClient())
                {
                    await webClient.DownloadFileTaskAsync("https:" + entry.ImageUrl, imageLocation);
                }
            }

            return imageLocation;
        }

        /// <summary>
        /// Network failures while listing locales are swallowed and give null. Matching tries the
        /// culture's full tag first, then its two-letter language, then the space's default locale.
        /// For example, with culture de-AT and locales en-US and de, the result is de. If no locale
        /// is marked default, the result is null.
        /// </summary>
        public async Task<Locale> PickBestLocale(CancellationToken cancellationToken)
        {
            List<Locale> locales = null;

            try
            {
                locales = await Client.GetLocales(cancellationToken).ToListAsync();
            }
            catch (HttpRequestException)
            {
            }
            catch (WebException)
            {
            }

            if (locales == null || locales.Count == 0)
            {
                return null;
            }

            var codes = locales.Select(x => x.Code);
            var culture = CultureInfo.CurrentCulture;
            if (codes.Contains(culture.IetfLanguageTag))
            {
                return locales.Find(x => x.Code == culture.IetfLanguageTag);
            }
            else if (codes.Contains(culture.TwoLetterISOLanguageName))
            {
                return locales.Find(x => x.Code == culture.TwoLetterISOLanguageName);
            }
            else
            {
                return locales.SingleOrDefault(x => x.Default);
            }
        }

        /// <summary>
        /// Removes every stored entry, Seen flags included.
        /// </summary>
        public void ClearEntries()
        {
            using (var db = new RootDb())
            {
                db.Connection.Execute<NewFeatureEntry>(t => $"DELETE FROM {t}");
            }
        }

        /// <summary>
        /// Runs the query on the thread pool through the retry helper. Sorting parses
        /// IntroducedInVersion with Version, so each stored value must be a parsable form such as
        /// "2.3" or "2.3.1".
        /// </summary>
        public async Task<IEnumerable<NewFeatureEntry>> GetNewFeatureEntries()
        {
            return await Task.Run(() =>
            {
                return SqlRetryUtils.RootDb(db =>
                {
                    return db.Db.Connection
                              .QueryEntities<NewFeatureEntry>(t => $"SELECT * FROM {t}")
                              .OrderByDescending(x => new Version(x.IntroducedInVersion));
                });
            });
        }

        /// <summary>
        /// Existing rows are read before any change so the stale Uids can be computed. The deletes
        /// and upserts then go through one changer executed in a single retried call.
        /// </summary>
        private async Task SaveEntries(IEnumerable<NewFeatureEntry> entries)
        {
            var uids = entries.Select(x => x.Uid).ToHashSet();
            var existingEntries = await GetNewFeatureEntries();
            
            // Deletes any entries that are not in the list of entries we are trying to save
            // this is done so if the server deletes an entry it shows up as such on the device
            var deletedEntryIds = existingEntries.Select(x => x.Uid)
                                                 .Where(uid => !uids.Contains(uid))
                                                 .ToList();

            SqlRetryUtils.RetryOnDeadlockAndTimeouts(null, db =>
            {
                var changer = new DatabaseChanger(null);

                changer.Delete<NewFeatureEntry>(deletedEntryIds.ToArray());

                // Seen and AnalyticsId are not among the columns set here.
                entries.Foreach(entry =>
                    changer.Upsert<NewFeatureEntry>(o =>
                    {
                        o.Set(x => x.Uid, entry.Uid);
                        o.Set(x => x.Title, entry.Title);
                        o.Set(x => x.Detail, entry.Detail);
                        o.Set(x => x.ImageUrl, entry.ImageUrl);
                        o.Set(x => x.IntroducedInVersion, entry.IntroducedInVersion);
                        o.Set(x => x.UserFeatureFlag, entry.UserFeatureFlag);
                        o.Set(x => x.ProjectFeatureFlag, entry.ProjectFeatureFlag);
                        o.Set(x => x.ImageTitle, entry.ImageTitle);
                    }));

                changer.Execute(db);
            });
        }

        /// <summary>
        /// Only entries whose Seen is false are written, and each write sets just Uid and Seen. The
        /// objects passed in keep their Seen value unchanged.
        /// </summary>
        public void MarkAsSeen(IEnumerable<NewFeatureEntry> entries)
        {
            SqlRetryUtils.RetryOnDeadlockAndTimeouts(null, db =>
            {
                var changer = new DatabaseChanger(null);

                entries.Foreach(entry =>
                {
                    if (!entry.Seen)
                    {
                        changer.Upsert<NewFeatureEntry>(o =>
                        {
                            o.Set(x => x.Uid, entry.Uid);
                            o.Set(x => x.Seen, true);
                        });
                    }
                });

                changer.Execute(db);
            });
        }

        /// <summary>
        /// A null page gives an empty list. An entry with no image gets a null ImageUrl and
        /// ImageTitle.
        /// </summary>
        private List<NewFeatureEntry> ParseWireNewFeatureList(IEnumerable<WireNewFeature> wireList)
        {
            if (wireList == null)
            {
                return new List<NewFeatureEntry>();
            }

            return wireList.Select(wire => new NewFeatureEntry
            {
                Uid = wire.Sys.Id,
                Title = wire.Title,
                Detail = wire.Detail,
                ImageUrl = wire.Image?.File.Url,
                IntroducedInVersion = wire.IntroducedInVersion,
                ImageTitle = wire.Image?.Title,
                UserFeatureFlag = wire.UserFeatureFlag,
                ProjectFeatureFlag = wire.ProjectFeatureFlag
            }).ToList();
        }
    }

    /// <summary>
    /// One stored "what's new" item. The table is named NewFeatures.
    /// </summary>
    [Table("NewFeatures")]
    public class NewFeatureEntry : DbObject
    {
        public string Title { get; set; }
        public string Detail { get; set; }
        public string IntroducedInVersion { get; set; }
        public string ImageUrl { get; set; }
        public string ImageTitle { get; set; }
        public string UserFeatureFlag { get; set; }
        public string ProjectFeatureFlag { get; set; }
        public string AnalyticsId { get; set; }

        public bool Seen { get; set; }

        /// <summary>
        /// The comparison is case-sensitive, so ".GIF" gives false. A null ImageUrl also gives
        /// false.
        /// </summary>
        public bool IsAnimated()
        {
            return ".gif".Equals(Path.GetExtension(ImageUrl));
        }
    }
}
