/*
 * Describes one document attachment as a downloadable resource and places its file at DeployPath.
 * Deploying first looks for a copy left at one of two older locations and moves it instead of
 * downloading; only when neither exists does it call the base download. NeedsDownload checks the
 * same two paths, so a resource with an older copy reports that no download is needed. Each file
 * placed here is made read-only, and a freshly downloaded one is also put in the internet zone
 * through FileManager.
 */
using System.IO;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Network;
using DordeTor.Library.Resources;
using DordeTor.Library.Sync;

namespace DordeTor.Library.Feature.Records.Documents
{
    public class AttachmentResource : Resource
    {
        public Document Attachment { get; }

        /// <summary>
        /// The document must have a Project with a Summary and a LatestVersion, since the base
        /// constructor reads them.
        /// </summary>
        public AttachmentResource(Document attachment) :
            base(ResourceType.Attachment, attachment.Project.Uid, attachment.LatestVersion.Uid, attachment.Url,
                attachment.Path, attachment.Project.Summary.DownloadManager)
        {
            Attachment = attachment;
        }

        public void UpdateDeployPath(string newDeployPath)
        {
            DeployPath = newDeployPath;
        }

        /// <summary>
        /// True only when neither older location holds the file; DeployPath itself is not checked.
        /// </summary>
        public override bool NeedsDownload =>
            !File.Exists(OldAttachmentPath) && !File.Exists(OldAttachmentPathV2);

        protected override async Task OnDeploy(IDownloadManager downloadManager)
        {
            // Cancellation is checked once, at the start; the moves below run to the end once
            // begun.
            if (CancellationToken.IsCancellationRequested)
            {
                return;
            }

            if (File.Exists(OldAttachmentPath))
            {
                // The target directory is created first because File.Move does not create missing
                // directories.
                Directory.CreateDirectory(Path.GetDirectoryName(DeployPath));
                File.Move(OldAttachmentPath, DeployPath);
                File.SetAttributes(DeployPath, FileAttributes.ReadOnly);
            }
            // If the file already exists in new nested location,
            // Move it and exit
            else if (File.Exists(OldAttachmentPathV2))
            {
                //If the new deploy path is the same the temp file must be moved first to a different location
                var tempFile = Path.Combine(Path.GetDirectoryName(OldAttachmentPathV2), "temp_" + Path.GetFileName(OldAttachmentPathV2));
                // For an old file named uid.pdf, it becomes temp_uid.pdf in the same directory
                // before the second move.
                File.Move(OldAttachmentPathV2, tempFile);
                
                Directory.CreateDirectory(Path.GetDirectoryName(DeployPath));
                File.Move(tempFile, DeployPath);
                File.SetAttributes(DeployPath, FileAttributes.ReadOnly);
            }
            else
            {
                Directory.CreateDirectory(Path.GetDirectoryName(DeployPath));
                await base.OnDeploy(downloadManager);

                // The base download may finish without a file, so the zone and attributes are
                // applied only if it exists.
                if (File.Exists(DeployPath))
                {
                    // This is an attachment so we'll restrict the file permissions.
                    FileManager.SetFileToInternetZone(DeployPath);
                    File.SetAttributes(DeployPath, FileAttributes.ReadOnly);
                }
            }
        }

        /// <summary>
        /// First older layout: project data directory, project id, "attachments", then the
        /// inherited Uid plus DeployPath's extension.
        /// </summary>
        private string OldAttachmentPath => Path.Combine(Configuration.RootProjectDataDirectory, ProjectId, "attachments",
                   Uid + Path.GetExtension(DeployPath));
        
        private string OldAttachmentPathV2
        {
            get
            {
                var nameWithExtension = Attachment.Name;
                
                string fileExtension = null;

                // The extension is taken from the name's last dot. For example, "report.final.pdf"
                // gives ".pdf", while "README" has no dot and gives ".unknown", as does any
                // extension rejected by IsValidFileName.
                var lastDotIndex = nameWithExtension.LastIndexOf('.');
                if (lastDotIndex != -1)
                {
                    fileExtension = nameWithExtension.Substring(lastDotIndex);
                    if (!Configuration.IsValidFileName(fileExtension))
                    {
                        fileExtension = null;
                    }
                }

                if (fileExtension == null)
                {
                    fileExtension = ".unknown";
                }

                return Path.Combine(
                Configuration.GetAttachmentDirectory(Attachment.Project.Uid, Attachment.Uid),
                    Attachment.Uid + fileExtension);
            }
        }
    }
}
