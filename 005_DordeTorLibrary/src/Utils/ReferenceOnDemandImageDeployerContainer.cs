/*
 * Loads and releases thumbnail images for items that point at reference targets. Each public
 * method first unwraps the item into an IReferenceTarget. Snapshots go to the snapshot deployer,
 * BRD resources go to the photo deployer's static helpers, and other targets have their thumbnail
 * resource's download priority changed through the download manager.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Network;
using DordeTor.Library.Repositories;
using DordeTor.Library.Resources;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Utils {
    public class ReferenceOnDemandImageDeployerContainer : IOnDemandImageDeployerContainer {
        private readonly SnapshotOnDemandImageDeployerContainer snapshotDeployer;
        private readonly IDownloadManager downloadManager;

        public ReferenceOnDemandImageDeployerContainer(
            SnapshotOnDemandImageDeployerContainer snapshotDeployer,
            IDownloadManager downloadManager
        ) {
            this.snapshotDeployer = snapshotDeployer;
            this.downloadManager = downloadManager;
        }

        /// <summary>
        /// Resolves to a local thumbnail path, or null for items that unwrap to nothing or fail to
        /// load. useThumbnail only reaches the snapshot deployer.
        /// </summary>
        public async Task<string> Prioritize(object item, Action<bool> isDeploying, bool useThumbnail,
            bool addToQueue = false) {
            var imageItemToLoad = GetRfiReferenceTarget(item);
            if (imageItemToLoad == null) {
                return null;
            }

            switch (imageItemToLoad) {
                case Snapshot snapshot:
                    return await snapshotDeployer.Prioritize(snapshot, isDeploying, useThumbnail, addToQueue);

                default: {
                    var resource = GetThumbnailResource(imageItemToLoad);
                    if (resource is BrdResource) {
                        return await PhotoOnDemandImageDeployerContainer.PrioritizePhoto(downloadManager, resource,
                            isDeploying, addToQueue);
                    }

                    // Without a thumbnail URL, the stored ThumbnailPath is returned without
                    // touching any resource.
                    if (imageItemToLoad.ThumbnailUrl == null) {
                        return imageItemToLoad.ThumbnailPath;
                    }

                    return await PrioritizeRfiReference(imageItemToLoad, isDeploying, addToQueue);
                }
            }
        }

        private async Task<string> PrioritizeRfiReference(IReferenceTarget rfiReference, Action<bool> isDeploying,
            bool addToQueue = false) {
            // An existing file skips the download. Otherwise the resource is raised to high
            // priority, with !addToQueue passed on. The path is returned only if the resource
            // reports itself deployed once that await finishes.
            if (!File.Exists(rfiReference.ThumbnailPath)) {
                var rfiReferenceResource = GetThumbnailResource(rfiReference);
                // isDeploying gets true only when the resource is not yet deployed, and is set
                // back to false after the await.
                isDeploying(!rfiReferenceResource.IsDeployed);
                if (!rfiReferenceResource.IsDeployed) {
                    await rfiReferenceResource.ChangePriority(downloadManager, DownloadPriority.High, !addToQueue);
                }

                isDeploying(false);

                if (rfiReferenceResource.IsDeployed) {
                    return rfiReference.ThumbnailPath;
                }

                return null;
            }

            return rfiReference.ThumbnailPath;
        }

        public async Task Deprioritize(object item, bool useThumbnail) {
            var imageItemToLoad = GetRfiReferenceTarget(item);
            if (imageItemToLoad == null) {
                return;
            }

            switch (imageItemToLoad) {
                case Snapshot snapshot:
                    await snapshotDeployer.Deprioritize(snapshot, useThumbnail);
                    return;
                default:
                    await DeprioritizeResource(imageItemToLoad);
                    break;
            }
        }

        private async Task DeprioritizeResource(IReferenceTarget imageItemToLoad) {
            var resource = GetThumbnailResource(imageItemToLoad);
            // Trace: an undeployed BRD resource is deprioritized as a photo, then also has its
            // priority set back to normal below. For any other resource, a null ThumbnailUrl
            // returns early; otherwise the call goes on to DeprioritizeRfiReference.
            if (resource is BrdResource && !resource.IsDeployed) {
                await PhotoOnDemandImageDeployerContainer.DeprioritizePhoto(downloadManager, resource);
            }
            else if (imageItemToLoad.ThumbnailUrl == null) {
                return;
            }

            await DeprioritizeRfiReference(imageItemToLoad);
        }

        private async Task DeprioritizeRfiReference(IReferenceTarget rfiReferenceTarget) {
            var resource = GetThumbnailResource(rfiReferenceTarget);
            // Deployed or missing resources are left alone; the rest drop to normal priority, with
            // true passed as the third argument.
            if (resource != null && !resource.IsDeployed) {
                await resource.ChangePriority(downloadManager, DownloadPriority.Normal, true);
            }
        }

        public IResource ItemResource(object item, bool thumbnail = true) {
            var unwrappedItem = GetRfiReferenceTarget(item);
            // The thumbnail flag only affects snapshots; other targets always yield their
            // thumbnail resource.
            switch (unwrappedItem) {
                case Snapshot snapshot:
                    return snapshotDeployer.ItemResource(snapshot, thumbnail);
                case null:
                    return null;
                default:
                    return GetThumbnailResource(unwrappedItem);
            }
        }

        public IResource GetThumbnailResource(IReferenceTarget rfiReference) {
            // Each reference type is cast to its concrete model, and attachments use the
            // document's main Resource. Any other type, such as Form, throws
            // SwitchCaseNotHandledException. A target whose class does not match its type throws
            // on the cast.
            switch (rfiReference.ReferenceType) {
                case ReferenceType.Attachment:
                    return ((Document) rfiReference).Resource;
                case ReferenceType.Photo:
                    return ((IPhotoBase) rfiReference).ThumbnailResource;
                case ReferenceType.Snapshot:
                    return ((Snapshot) rfiReference).ThumbnailResource;
                case ReferenceType.Sheet:
                    return ((Feature.Records.Sheets.ISheet) rfiReference).ThumbnailResource;
                default:
                    throw new SwitchCaseNotHandledException(rfiReference.ReferenceType);
            }
        }

        /// <summary>
        /// The first matching arm wins, so wrapper types are unwrapped to their Target before the
        /// plain IReferenceTarget arm is tried. A photo view model whose ImageItem is not a target
        /// gives null.
        /// </summary>
        private IReferenceTarget GetRfiReferenceTarget(object item) =>
            item switch {
                RfiReference rfiReference => rfiReference.Target,
                WorkflowRfiReference rfiReference => rfiReference.Target,
                ReferenceViewModel rfiReference => rfiReference.Target,
                PhotoItemViewModel photoItem => photoItem.ImageItem as IReferenceTarget,
                IReferenceTarget referenceTarget => referenceTarget,
                _ => null,
            };
    }
}
