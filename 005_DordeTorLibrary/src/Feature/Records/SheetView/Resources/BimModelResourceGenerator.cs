/*
 * Builds the list of BIM model resources a project should keep on the device and removes the files
 * of every other model the project holds. A model is kept only if it is the latest revision of
 * some history set and is not an older revision in any set. Every other model is marked not
 * required, and its extracted folder and any leftover archive are deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Feature.Records.SheetView.Resources
{
    public class BimModelResourceGenerator : IResourceGenerator
    {
        private readonly DownloadTypes downloadTypes;

        public BimModelResourceGenerator(DownloadTypes downloadTypes)
        {
            this.downloadTypes = downloadTypes;
        }

        public Resource[] GenerateResourceList(ResourceGeneratorContext context)
        {
            // Every flag this generator was configured with must be requested by the context;
            // otherwise nothing is produced and nothing is deleted.
            if ((context.DownloadTypes & downloadTypes) != downloadTypes)
            {
                return new Resource[0];
            }
            var toKeep = GetCurrentBimModels(context.Project);
            DeleteBimModels(context.Project.BimModels.Except(toKeep));

            return toKeep.Select(x => x.Resource).ToArray();
        }

        private void DeleteBimModels(IEnumerable<BimModel> toDelete)
        {
            foreach (var bimModel in toDelete)
            {
                bimModel.Resource.MarkNotRequired();
                var unzippedPath = bimModel.Resource.UnzippedPath;
                if (Directory.Exists(unzippedPath))
                {
                    IoHelpers.SafeDeleteDirectory(unzippedPath);
                }
                // Just in case something went wrong and we have the file but not the unzipped folder.
                var deployPath = bimModel.Resource.DeployPath;
                if (File.Exists(deployPath))
                {
                    IoHelpers.SafeDeleteFile(deployPath, true);
                }
            }
        }

        public static BimModel[] GetCurrentBimModels(Project project)
        {
            var currentBimModels = new HashSet<string>();
            var nonCurrentBimModels = new HashSet<string>();
            foreach (var historySet in project.HistorySets)
            {
                var first = true;
                var foundCurrent = false;
                // Walks each set from its last ordered version backward. Only that last version
                // can be current, so if it has no model the set contributes nothing at all, not
                // even older models.
                foreach (var revision in historySet.OrderedVersions.Reverse())
                {
                    if (revision.Bim?.Model != null)
                    {
                        if (first)
                        {
                            currentBimModels.Add(revision.Bim.Model.Uid);
                            foundCurrent = true;
                        }
                        else if (foundCurrent)
                        {
                            nonCurrentBimModels.Add(revision.Bim.Model.Uid);
                        }
                    }

                    first = false;
                }
            }
            // A model that is current in one set but older in another is dropped.
            var toKeepUids = currentBimModels.Except(nonCurrentBimModels);
            // Example: set A with versions m1 then m2 and set B with m2 then m3 give current {m2,
            // m3} and older {m1, m2}, so only m3 is returned.
            return toKeepUids.Select(x => project.GetBimModelByUid(x)).ToArray();
        }
    }
}
