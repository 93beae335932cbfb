/*
 * A single process-wide instance receives binary download callbacks and keeps one BrdResource per
 * relative file path. A status update for a path that has no resource yet is parked in statuses.
 * GetOrCreateResource later builds the resource, takes the parked value out and applies it, so an
 * update that arrived first is not lost. Each status update also fires OnBinaryStatusChanged with
 * the project uid and binary type, and AggregatedStatusChanged forwards project uids to a separate
 * observable. The other callbacks log, delete a file on request, extract sheet thumbnails from the
 * parent pug file, or read progress from the project context's downloader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.Raster;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Utils;
using DordeTor.Utils.Loggers;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using DordeTor.Utils;
using BinaryDataModel = DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData.BinaryDataModel;

namespace DordeTor.Library.Resources
{
    public class GalbeVanBinaryDataStatus : IBinaryDownloadStatus
    {
        public static GalbeVanBinaryDataStatus Instance { get; } = new GalbeVanBinaryDataStatus();

        public IObservable<(string projectUid, BinaryType type)> OnBinaryStatusChanged => BinaryStatusChangedEvent;
        public IObservable<string> AggregateStatusChanged => 
            aggregateStatusChangedSubject;

        private readonly object locker = new object();

        private readonly DordeTorEvent<(string projectUid, BinaryType type)> BinaryStatusChangedEvent = 
            new DordeTorEvent<(string projectUid, BinaryType type)>();

        /// <summary>
        /// Holds the latest status for each relative path that has no resource yet; an entry is
        /// removed when its resource is created, and BinaryStatusChanged writes here only for paths
        /// absent from resources.
        /// </summary>
        private readonly Dictionary<string, BinaryDownloadStatus> statuses = new Dictionary<string, BinaryDownloadStatus>();

        private readonly Dictionary<string, BrdResource> resources = new Dictionary<string, BrdResource>();

        private readonly Subject<string> aggregateStatusChangedSubject = new Subject<string>();
        private GalbeVanBinaryDataStatus() { }

        /// <summary>
        /// Keyed only by relativeFilePath, so a later call for the same path returns the first
        /// resource with its original projectUid, type and ownerUid, whatever this call passes.
        /// </summary>
        public BrdResource GetOrCreateResource(string projectUid, BinaryType type, string ownerUid, string relativeFilePath)
        {
            BrdResource resource = null;
            BinaryDownloadStatus? status = null;

            var key = relativeFilePath;

            lock (locker)
            {
                if (!resources.TryGetValue(key, out resource))
                {
                    // The constructor sets Missing or Success from the disk; a parked status, if
                    // there is one, overrides it below.
                    resource = new BrdResource(projectUid, type, ownerUid, relativeFilePath);
                    resources.Add(key, resource);

                    if (statuses.TryGetValue(key, out var s))
                    {
                        status = s;
                        statuses.Remove(key);
                    }
                }
            }

            // Applied after the lock is released because UpdateStatus completes the resource's
            // task and raises property-change notifications, which would otherwise run with locker
            // held.
            if (status.HasValue)
            {
                resource.UpdateStatus(status.Value);
            }

            return resource;
        }

        /// <summary>
        /// Empties both maps; BrdResource objects already handed out keep their state but stop
        /// getting updates, and the next GetOrCreateResource for their path builds a new object.
        /// </summary>
        public void Clear()
        {
            lock (locker)
            {
                statuses.Clear();
                resources.Clear();
            }
        }

        public void BinaryStatusChanged(string projectUid, BinaryDataModel newModel)
        {
            BrdResource resource = null;

            var key = newModel.RelativeFilePath;

            lock (locker)
            {
                if (!resources.TryGetValue(key, out resource))
                {
                    // Overwrites any earlier parked value, so only the newest status is kept until
                    // the resource exists. Example: Pending and then Failed for the same unseen
                    // path leaves Failed.
                    statuses[key] = newModel.Status;
                }
            }

            if (resource != null)
            {
                resource.UpdateStatus(newModel.Status);
            }

            // Fired outside the lock, whether the status went to a resource or was parked.
            BinaryStatusChangedEvent.Fire((projectUid, newModel.Type));
        }

        public void BinaryDownloadDidError(BinaryDataModel model, string projectUid)
        {
            Logger.LogError($"Download failed: {model.DownloadUrl} for {model.Type} {model.OwnerId}");
        }

        public void BinariesDidStartDownloading(BinaryDownloadStats stats, string projectUid)
        {
            Logger.LogInfo($"Binaries started downloading for project: " + projectUid);
        }

        public void BinariesDidStopDownloading(string projectUid)
        {
            Logger.LogInfo($"Binaries stopped downloading for project: " + projectUid);
        }

        /// <summary>
        /// Returns whatever SafeDelete reports for the file at the deploy path built from the
        /// model's relative path.
        /// </summary>
        public bool BinaryShouldBeDeleted(BinaryDataModel model, string projectUid)
        {
            var relativeFilePath = model.RelativeFilePath;
            var filePath = Configuration.GalbeVanResource(relativeFilePath);
            return DordeTor.Diagnostics.FileUtils.SafeDelete(new FileInfo(filePath), false);
        }

        /// <summary>
        /// Only SheetThumbnail has a handler; every other type is reported as a warning and yields
        /// false.
        /// </summary>
        public bool PostProcessBinary(PostprocessingBinaryDataModel processingModel, string projectUid)
        {
            switch (processingModel.Type)
            {
                case BinaryType.SheetThumbnail:
                    return SaveSheetThumbnail(processingModel);
                default:
                    return UnknownPostprocessing(processingModel);
            }
        }

        public BinaryDownloadProgress GetDownloadProgress(string projectUid, BinaryType type)
        {
            // Each call opens and disposes a project context only to read the downloader's
            // progress for one type.
            using(var projectContext = GalbeVanContextExtensions.ProjectContext(Foundation.GalbeVanContext.Instance, projectUid))
            {
                var downloader = projectContext.BinaryResourceDownloader;
                return downloader.ProgressForType(type);
            }
        }

        /// <summary>
        /// Returns true at once if the thumbnail file is already there. Otherwise it opens the
        /// parent model's file with PugReader, finds the single index entry whose name ends in
        /// "_t.png" and copies it to the destination. No matching entry is reported and returns
        /// false; more than one match makes SingleOrDefault throw, which the catch reports as a
        /// warning, also returning false.
        /// </summary>
        private bool SaveSheetThumbnail(PostprocessingBinaryDataModel processingModel)
        {
            var destinationPugThumbnailImageFile = Configuration.GalbeVanResource(processingModel.RelativeFilePath);
            if (File.Exists(destinationPugThumbnailImageFile))
            {
                return true;
            }

            try
            {
                var pugSourcePath = Configuration.GalbeVanResource(processingModel.ParentModel.RelativeFilePath);
                using (var pugReader = PugReader.Open(pugSourcePath))
                {
                    var stream = pugReader.Index.SingleOrDefault(x => x.Name.EndsWith("_t.png"));

                    if (stream == null)
                    {
                        var message = $"Unable to locate thumbnail entry in pug file {pugSourcePath}";
                        new InvalidDataException(message).ReportAsWarning(message);
                        return false;
                    }

                    // The destination folder is created first, since File.Create fails when the
                    // folder does not exist.
                    Directory.CreateDirectory(Path.GetDirectoryName(destinationPugThumbnailImageFile));
                    using (var outStream = File.Create(destinationPugThumbnailImageFile))
                    {
                        pugReader.GetFile(stream).CopyTo(outStream);
                    }
                    return true;
                }
            }
            catch (Exception e)
            {
                e.ReportAsWarning($"Failed to create thumbnail for sheet {processingModel.OwnerId}");
            }

            return false;
        }

        private bool UnknownPostprocessing(PostprocessingBinaryDataModel processingModel)
        {
            var message = $"Unknown postprocessing operation for {processingModel.Type} {processingModel.OwnerId}";
            new NotImplementedException(message).ReportAsWarning(message);
            return false;
        }

        /// <summary>
        /// Subject.OnNext delivers the project uid to AggregateStatusChanged subscribers
        /// synchronously on the calling thread.
        /// </summary>
        public void AggregatedStatusChanged(string projectUid)
        {
            aggregateStatusChangedSubject.OnNext(projectUid);
        }
    }
}
