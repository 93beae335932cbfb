using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Foundation.Models;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Plans;

namespace DordeTor.Library.Tests
{
    /// <summary>
    /// Edits of a project as its screens make them, through project.Edit, the plan makers, the
    /// project database and the stored update plans (DataModel and ClientPushOperationDriver as in
    /// ModelTests).
    /// </summary>
    [Collection(DatabaseCollection.Name)]
    public class EditPlanTests
    {
        private readonly DataModel dataModel;
        private readonly ClientPushOperationDriver driver;
        private readonly Project project;

        public EditPlanTests()
        {
            TestDatabases.Use();
            DataModel model = null;
            driver = new ClientPushOperationDriver(new Lazy<IApplication>(() => null), new Lazy<DataModel>(() => model));
            dataModel = model = new DataModel(new DordeTorEvents(), new Lazy<IPushOperationDriver>(() => driver), null);
            dataModel.LoggedInUser = new User(dataModel) { Uid = "user-1", Email = "ana@example.com", IsLoggedInUser = true };
            var summary = new ProjectSummary(dataModel, driver, new DordeTorEvents(), null) { Uid = Guid.NewGuid().ToString() };
            project = summary.Project = new Project(summary);
        }

        /// <summary>The API methods of the plans stored for the target, once the driver has queued them.</summary>
        private string[] StoredCalls(string targetUid)
        {
            SpinWait.SpinUntil(() => !driver.HasPlansPendingSubmit(), TimeSpan.FromSeconds(10));
            return dataModel.UpdatePlans.GetPlans().Where(x => x.ProjectUid == project.Uid && x.TargetUid == targetUid)
                .SelectMany(x => x.Tasks).Select(x => x.Data.GetValueOrDefault(DordeTorApiTaskMaker.MethodName) as string ?? x.Type.ToString()).ToArray();
        }

        private T Load<T>(T item, Action<T> attach) where T : TrackedObject
        {
            using (project.DisableTracking())
                attach(item);
            return item;
        }

        /// <summary>Reads a picked image as the image service does and writes its thumbnail as a copy.</summary>
        private class CopyingImageService : IImageService
        {
            public ImageInfo GetImageInfo(string file) => new ImageInfo(file, "Site", new FileInfo(file).Length, 4, 3, null, null, null, Utils.ImageType.Normal);
            public void CreateThumbnail(ImageInfo photo, string output, int maxSide, ImageFormat imageFormat = ImageFormat.Jpg) => File.Copy(photo.FilePath, output);
            public byte[] GetImageAsJpegBytes(string filePath) => throw new NotSupportedException();
            public byte[] GetImageAsJpegBytes(byte[] imageAsBytes) => throw new NotSupportedException();
            public byte[] ResizeImageByteArray(byte[] imageAsBytes, int maxSide) => throw new NotSupportedException();
            public byte[] GetImagePlaceholder() => throw new NotSupportedException();
            public byte[] ForceImageOrientation(MemoryStream memoryStream, ImageOrientation orientation) => throw new NotSupportedException();
        }

        [Fact]
        public void APhotoAddedToTheGalleryIsStoredAndPlannedForUpload()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            File.WriteAllBytes(file, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
            var adder = new PhotoAdder(project, ApplicationArea.PhotoLog, new CopyingImageService(), new DordeTorEvents());

            var added = adder.AddSelectedGalleryPhotos(new[] { file }, ImageOrigin.Library, PhotoReferencerType.Asset);

            Assert.True(added.Wait(TimeSpan.FromSeconds(20)));
            var photo = Assert.Single(added.Result);
            Assert.Equal("Site", SqlRetryUtils.ProjectDb(project.Uid, db => db.Photos.Single(x => x.Uid == photo.Uid).Title));
            Assert.Equal(new[] { nameof(UpdateTaskType.UploadPhoto), "PutPhoto", nameof(UpdateTaskType.IncrementUserVersion) }, StoredCalls(photo.Uid));
        }

        [Fact]
        public void ANewTaskIsStoredAndPlannedForCreation()
        {
            Punch task = null;
            project.Edit(tx => task = (Punch)new PunchGenerator { Title = "Crack in slab" }.GenerateObject(tx, project, null));

            Assert.Equal("Crack in slab", SqlRetryUtils.ProjectDb(project.Uid, db => db.Punches.Single(x => x.Uid == task.Uid).Title));
            Assert.Equal(new[] { "CreatePunch", nameof(UpdateTaskType.IncrementUserVersion) }, StoredCalls(task.Uid));
        }
    }
}
