/*
 * Describes a suspendable screen for the RALNONO snapshot preview that is built only when the
 * window asks for it. The constructor just stores the project, the pending snapshot stream and the
 * two sheets. Create passes them, together with the target window, to the injected factory through
 * a builder delegate. The save and destroy hooks are empty, so no state survives beyond the stored
 * constructor arguments.
 */
using System.IO;
using System.Threading.Tasks;
using DordeTor.Feature.Records.Snapshots.Screens;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Windows;
using Project = DordeTor.Library.DataModels.Project;
using SexyInject;

namespace DordeTor.Feature.Records.Snapshots.Screens
{
    /// <summary>
    /// Screen that builds the RALNONO snapshot preview on demand from a snapshot still being taken plus
    /// the base and overlay sheets it was drawn from.
    /// </summary>
    public class SuspendableRalnonoSnapshotPreviewScreen : SuspendableScreen<RalnonoSnapshotPreview>
    {
        /// <summary>
        /// The preview receives the unfinished task, so the screen can open while the snapshot
        /// image is still being produced into the memory stream.
        /// </summary>
        private readonly Task<MemoryStream> takingSnapshot;
        private readonly Constructor<RalnonoSnapshotPreview> snapshotPreviewFactory;
        private readonly Project project;
        private readonly ISheet baseSheet;
        private readonly ISheet overlaySheet;

        public SuspendableRalnonoSnapshotPreviewScreen(Project project, Task<MemoryStream> takingSnapshot, 
            ISheet baseSheet, ISheet overlaySheet,
            Constructor<RalnonoSnapshotPreview> snapshotPreviewFactory = null)
        {
            this.project = project;
            this.takingSnapshot = takingSnapshot;
            this.baseSheet = baseSheet;
            this.overlaySheet = overlaySheet;
            this.snapshotPreviewFactory = snapshotPreviewFactory;
        }

        public override RalnonoSnapshotPreview Create(IContainerWindow window)
        {
            // The factory's delegate argument is ignored; the window is supplied per call and the
            // rest comes from fields set in the constructor.
            return snapshotPreviewFactory.Invoke(_ =>
                new RalnonoSnapshotPreview(project, takingSnapshot, window, baseSheet, overlaySheet));
        }

        /// <summary>
        /// Empty override: suspending the screen saves nothing.
        /// </summary>
        public override void SaveViewState(IScreen view)
        {
        }

        public override void DestroyView(IScreen view)
        {
        }
    }
}
