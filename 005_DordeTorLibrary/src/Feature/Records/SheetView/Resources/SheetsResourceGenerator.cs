/*
 * Chooses the sheet resources to download for a project, optionally limited to a single sheet uid.
 * A null uid in the context means all sheets.
 */
using System;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Feature.Records.SheetView.Resources
{
    public class SheetsResourceGenerator : IResourceGenerator
    {
        private DownloadTypes downloadTypes;

        public SheetsResourceGenerator(DownloadTypes downloadTypes)
        {
            this.downloadTypes = downloadTypes;
        }

        public Resource[] GenerateResourceList(ResourceGeneratorContext context)
        {
            // HasFlag requires every configured flag to be present in the requested types.
            if (!context.DownloadTypes.HasFlag(downloadTypes))
            {
                return new Resource[0];
            }

            Func<Sheet, bool> isCorrectType;
            // A generator configured with CurrentSet takes only current sheets; any other
            // configuration takes only sheets that are not current.
            if (downloadTypes.HasFlag(DownloadTypes.CurrentSet))
            {
                isCorrectType = sheet => sheet.IsCurrent;
            }
            else
            {
                isCorrectType = sheet => !sheet.IsCurrent;
            }
            var project = context.Project;
            return project
                .Sheets
                .Where(x => context.Uid == null || x.Uid == context.Uid)
                .Where(isCorrectType)
                .Select(x => x.Resource)
                .Cast<Resource>()
                .ToArray();
        }
    }
}
