/*
 * Drives project edits through the same entry points the screens use, then checks two things: the
 * row each edit leaves in the project database, and the ordered API calls of the update plans
 * stored for it. These entry points are photo adders, annotation and task generators, sheet and
 * document uploads, and transactional project.Edit calls. Every test gets a fresh DataModel and
 * ClientPushOperationDriver over the shared test databases, and a project with a new random uid.
 * Objects that already exist are attached through Load with tracking off, so only the edit under
 * test makes plans. StoredCalls waits for the driver's queue to drain before reading.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Foundation.Models;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Primitives;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Plans;
using DordeTor.Library.WireProtocol.TaskProcessors;
using DordeTor.Utils;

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
            // Points the code at the shared test databases before any model or driver is built,
            // since both read them as they start.
            TestDatabases.Use();
            // The driver and the data model each need the other, so the driver gets a lazy over
            // this local; it is only read later, once the data model below has been assigned to
            // it.
            DataModel model = null;
            driver = new ClientPushOperationDriver(new Lazy<IApplication>(() => null), new Lazy<DataModel>(() => model));
            dataModel = model = new DataModel(new DordeTorEvents(), new Lazy<IPushOperationDriver>(() => driver), null);
            // A logged-in user is set before any edit, because the plans and the user version bump
            // are made for the current user.
            dataModel.LoggedInUser = new User(dataModel) { Uid = "user-1", Email = "ana@example.com", IsLoggedInUser = true };
            // A new random uid per instance keeps this test's plans and rows apart from every
            // other test's, since StoredCalls and the database queries filter on it.
            var summary = new ProjectSummary(dataModel, driver, new DordeTorEvents(), null) { Uid = Guid.NewGuid().ToString() };
            // The summary and the project point at each other, as the program's own build of a
            // project does.
            project = summary.Project = new Project(summary);
        }

        /// <summary>The API methods of the plans stored for the target, once the driver has queued them.</summary>
        private string[] StoredCalls(string targetUid)
        {
            // Plans are saved from the driver's side, so this waits up to ten seconds for none to
            // be pending; SpinUntil's result is not checked, and the read below runs either way.
            SpinWait.SpinUntil(() => !driver.HasPlansPendingSubmit(), TimeSpan.FromSeconds(10));
            // Flattens the tasks of every plan for this project and target, in store order. An
            // API-call task is named by the method it stores under
            // DordeTorApiTaskMaker.MethodName, and any other task falls back to its UpdateTaskType
            // name, which is why the expected arrays mix method strings with
            // nameof(UpdateTaskType...).
            return dataModel.UpdatePlans.GetPlans().Where(x => x.ProjectUid == project.Uid && x.TargetUid == targetUid)
                .SelectMany(x => x.Tasks).Select(x => x.Data.GetValueOrDefault(DordeTorApiTaskMaker.MethodName) as string ?? x.Type.ToString()).ToArray();
        }

        /// <summary>
        /// Attaches an object as a sync or reload would: with tracking disabled the attach makes no
        /// plan, so later plans come only from the edit under test. Returns the same object so it
        /// can be assigned in one line.
        /// </summary>
        private T Load<T>(T item, Action<T> attach) where T : TrackedObject
        {
            using (project.DisableTracking())
                attach(item);
            return item;
        }

        /// <summary>Reads a picked image as the image service does and writes its thumbnail as a copy.</summary>
        private class CopyingImageService : IImageService
        {
            /// <summary>
            /// Every picked file gets the title Site, which the first photo test reads back from
            /// the stored row, plus the file's real length from disk.
            /// </summary>
            public ImageInfo GetImageInfo(string file) => new ImageInfo(file, "Site", new FileInfo(file).Length, 4, 3, null, null, null, Utils.ImageType.Normal);
            /// <summary>
            /// The thumbnail is a plain copy of the picked file, so the adder finds a file at the
            /// output path without any image decoding.
            /// </summary>
            public void CreateThumbnail(ImageInfo photo, string output, int maxSide, ImageFormat imageFormat = ImageFormat.Jpg) => File.Copy(photo.FilePath, output);
            /// <summary>
            /// The members below throw NotSupportedException, so any path that reaches them fails
            /// the test instead of going on with made-up bytes.
            /// </summary>
            public byte[] GetImageAsJpegBytes(string filePath) => throw new NotSupportedException();
            public byte[] GetImageAsJpegBytes(byte[] imageAsBytes) => throw new NotSupportedException();
            public byte[] ResizeImageByteArray(byte[] imageAsBytes, int maxSide) => throw new NotSupportedException();
            public byte[] GetImagePlaceholder() => throw new NotSupportedException();
            public byte[] ForceImageOrientation(MemoryStream memoryStream, ImageOrientation orientation) => throw new NotSupportedException();
        }

        [Fact]
        public void APhotoAddedToTheGalleryIsStoredAndPlannedForUpload()
        {
            // A random name in the temp folder keeps runs and tests from sharing a picked file.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            File.WriteAllBytes(file, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
            var adder = new PhotoAdder(project, ApplicationArea.PhotoLog, new CopyingImageService(), new DordeTorEvents());

            // Returns a task of the added photos, because the adder reads and stores files off the
            // calling thread.
            var added = adder.AddSelectedGalleryPhotos(new[] { file }, ImageOrigin.Library, PhotoReferencerType.Asset);

            // Fails the test if adding takes more than twenty seconds, rather than blocking
            // forever.
            Assert.True(added.Wait(TimeSpan.FromSeconds(20)));
            var photo = Assert.Single(added.Result);
            // The title the image service reported has reached the project database row.
            Assert.Equal("Site", SqlRetryUtils.ProjectDb(project.Uid, db => db.Photos.Single(x => x.Uid == photo.Uid).Title));
            // Order matters: the file upload comes first, then the PutPhoto API call, then the
            // user version bump.
            Assert.Equal(new[] { nameof(UpdateTaskType.UploadPhoto), "PutPhoto", nameof(UpdateTaskType.IncrementUserVersion) }, StoredCalls(photo.Uid));
        }

        [Fact]
        public void APatchedPhotoPlanIsStoredAgainWithEachChangeOnce()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            File.WriteAllBytes(file, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
            var added = new PhotoAdder(project, ApplicationArea.PhotoLog, new CopyingImageService(), new DordeTorEvents())
                .AddSelectedGalleryPhotos(new[] { file }, ImageOrigin.Library, PhotoReferencerType.Asset);
            Assert.True(added.Wait(TimeSpan.FromSeconds(20)));
            var photo = (Photo)Assert.Single(added.Result);
            // Called only for its wait, so the first save of the plan has finished before it is
            // patched.
            StoredCalls(photo.Uid);

            // PhotosGenerator.GenerateChildPhotos' patch of a saved plan, which saves the plan again.
            var plan = driver.UpdatePlans().Values.FindPlanFor(photo);
            // Patches the stored plan's UploadPhoto task through the same PatchPlan call the
            // generator uses, which saves the plan a second time.
            plan.PatchPlan<Photo>(dataModel, photo.Uid, patcher => patcher.Patch(UpdateTaskType.UploadPhoto, "PhotoUid", "ImagePendingFilePath", file));

            // Reads the plan back by uid. Equal change counts, task by task, show that the second
            // save stored each change once rather than adding it again.
            var stored = dataModel.UpdatePlans.GetPlan(plan.Uid);
            Assert.Equal(plan.Tasks.Select(x => x.Changes.Count), stored.Tasks.Select(x => x.Changes.Count));
        }

        [Fact]
        public void APhotoAddedToATaskIsStoredAndPlannedAsATaskPhoto()
        {
            // The task exists before the test, as if synced, so it is attached untracked and makes
            // no plan of its own.
            var task = Load(new Punch(project) { Uid = "task-9", Title = "Leak" }, x => project.Punches.Add(x));
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            File.WriteAllBytes(file, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
            // The selector hands the view model the task's photo list. The last argument runs each
            // maker it is given with null.
            var photos = new PhotosViewModel<Punch, PunchPhoto>(project, task, ApplicationArea.TaskLog, x => x.Photos,
                new CopyingImageService(), new DordeTorEvents(), make => make(null));

            var added = photos.AddSelectedPhotos(new[] { file }, ImageOrigin.Library);

            Assert.True(added.Wait(TimeSpan.FromSeconds(20)));
            // Each added item is a PunchPhoto: the link between the task and a new Photo.
            var taskPhoto = (PunchPhoto)Assert.Single(added.Result);
            // The link row in the database points at the uid of the photo that was created with
            // it.
            Assert.Equal(taskPhoto.Photo.Uid, SqlRetryUtils.ProjectDb(project.Uid, db => db.PunchPhotos.Single(x => x.Uid == taskPhoto.Uid).PhotoId));
            // The plan is stored under the photo's uid, not the link's. It calls AddPunchPhoto
            // where a gallery photo calls PutPhoto.
            Assert.Equal(new[] { nameof(UpdateTaskType.UploadPhoto), "AddPunchPhoto", nameof(UpdateTaskType.IncrementUserVersion) }, StoredCalls(taskPhoto.Photo.Uid));
        }

        /// <summary>
        /// A picked photo's taken time, as the image service reads it: DateTimeOriginal 10:00 at
        /// OffsetTimeOriginal +02:00 is 08:00 UTC.
        /// </summary>
        [Fact]
        public void APhotosTakenTimeWithATimeZoneOffsetIsReadAsUtc()
        {
            var tiff = new MemoryStream();
            var w = new BinaryWriter(tiff);
            // A little-endian TIFF header: byte-order mark, the value 42 written as one byte plus
            // a zero, and the first IFD at offset 8.
            w.Write("II*\0"u8); w.Write(8);
            // IFD0 holds only the pointer to the Exif sub-IFD at 26, which holds both tags.
            w.Write((ushort)1); w.Write((ushort)0x8769); w.Write((ushort)4); w.Write(1); w.Write(26); w.Write(0);
            // The sub-IFD sits at 26: the 8 header bytes, plus IFD0's 2-byte count, one 12-byte
            // entry and a 4-byte next offset. Its first entry is type 2 (ASCII), 20 bytes, stored
            // at 56.
            w.Write((ushort)2); w.Write((ushort)0x9003); w.Write((ushort)2); w.Write(20); w.Write(56);
            // The second entry is ASCII, 7 bytes at 76, followed by a zero next-IFD offset. The
            // data starts at 26 + 2 + 24 + 4 = 56.
            w.Write((ushort)0x9011); w.Write((ushort)2); w.Write(7); w.Write(76); w.Write(0);
            // Each string ends in a NUL. Nineteen characters plus NUL give 20 bytes at 56, and the
            // six-character offset plus NUL gives 7 bytes at 76, so the TIFF data ends at 83.
            w.Write("2024:05:01 10:00:00\0+02:00\0"u8);
            // TIFF offsets count from the TIFF header, so the six-byte prefix put before it does
            // not move them.
            var app1 = "Exif\0\0"u8.ToArray().Concat(tiff.ToArray()).ToArray();
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            // The segment length is big-endian and counts its own two bytes: 6 + 83 + 2 = 91. That
            // fits the low byte, with zero as the high byte.
            File.WriteAllBytes(file, new byte[] { 0xFF, 0xD8, 0xFF, 0xE1, 0, (byte)(app1.Length + 2) }.Concat(app1).Concat(new byte[] { 0xFF, 0xD9 }).ToArray());

            // The expected value has Kind Unspecified. DateTime equality compares ticks only, so a
            // result marked UTC still equals it.
            Assert.Equal(new DateTime(2024, 5, 1, 8, 0, 0), Utils.Exif.ImageExifData.GetDateTaken(file));
        }

        /// <summary>A pen stroke as PenAnnotationMouseTool.Create stores it.</summary>
        private DataModels.Annotations.Pen DrawPen()
        {
            // The sheet is attached untracked so the only plan comes from the pen.
            var sheet = Load(new Sheet(project) { Uid = "sheet-1" }, x => project.Sheets.Add(x));
            DataModels.Annotations.Pen pen = null;
            // The generator builds the annotation inside the transaction, and the assignment hands
            // it out of Edit's lambda.
            project.Edit(tx => pen = (DataModels.Annotations.Pen)new PenGenerator
            {
                PenType = DataModels.Annotations.PenType.Pen, Points = ImmutableList.Create(new PointD(10, 10), new PointD(40, 30)), InitialZoom = 1
            }.GenerateAnnotation(tx, sheet));
            return pen;
        }

        [Fact]
        public void APenMarkupIsStoredAndPlannedForCreation()
        {
            // Each annotation test starts from a freshly drawn pen, with its create plan already
            // stored.
            var pen = DrawPen();

            Assert.Equal(AnnotationType.Pen, SqlRetryUtils.ProjectDb(project.Uid, db => db.Annotations.Single(x => x.Uid == pen.Uid).Type));
            // Creating the pen stores one CreateAnnotation call followed by the user version bump.
            Assert.Equal(new[] { "CreateAnnotation", nameof(UpdateTaskType.IncrementUserVersion) }, StoredCalls(pen.Uid));
        }

        [Fact]
        public void AMovedPenMarkupIsStoredAndSentAsAnUpdate()
        {
            var pen = DrawPen();

            // PenAnnotationVisual.Move's edits, committed as AnnotationSelectionManager commits a drag.
            project.Edit(tx =>
            {
                // Shifts every point 5 to the right, with Y unchanged.
                tx.Set(pen, x => x.Points, pen.Points.Select(p => new PointD(p.X + 5, p.Y)).ToImmutableList());
                // The frame moves by the same 5 inside the same transaction, so points and frame
                // stay in step and are sent together.
                tx.Set(pen, x => x.RawFrame, new RectangleD(pen.RawFrame.X + 5, pen.RawFrame.Y, pen.RawFrame.Width, pen.RawFrame.Height));
            });

            // After the commit the model's frame already holds the moved X, so equality with the
            // row shows the row was updated too.
            Assert.Equal(pen.RawFrame.X, SqlRetryUtils.ProjectDb(project.Uid, db => db.Annotations.Single(x => x.Uid == pen.Uid).RawFrameX));
            // The move appends its own UpdateAnnotations call and version bump after the create
            // pair, on the same target.
            Assert.Equal(new[] { "CreateAnnotation", nameof(UpdateTaskType.IncrementUserVersion), "UpdateAnnotations", nameof(UpdateTaskType.IncrementUserVersion) }, StoredCalls(pen.Uid));
        }

        [Fact]
        public void AMasteredPenMarkupIsStoredAsMaster()
        {
            var pen = DrawPen();

            // AnnotationExtensions.MasterAnnotation's edit.
            project.Edit(tx => pen.ChangeVisibility(tx));

            // After the single ChangeVisibility edit, the stored row reads Master.
            Assert.Equal(AnnotationVisibility.Master, SqlRetryUtils.ProjectDb(project.Uid, db => db.Annotations.Single(x => x.Uid == pen.Uid).Visibility));
        }

        [Fact]
        public void ANewTaskIsStoredAndPlannedForCreation()
        {
            Punch task = null;
            // The generator makes the task inside the transaction, and the assignment carries it
            // out of Edit.
            project.Edit(tx => task = (Punch)new PunchGenerator { Title = "Crack in slab" }.GenerateObject(tx, project, null));

            Assert.Equal("Crack in slab", SqlRetryUtils.ProjectDb(project.Uid, db => db.Punches.Single(x => x.Uid == task.Uid).Title));
            // A new task stores CreatePunch, then the version bump.
            Assert.Equal(new[] { "CreatePunch", nameof(UpdateTaskType.IncrementUserVersion) }, StoredCalls(task.Uid));
        }
        [Fact]
        public void AfterARestartWithASheetUploadQueuedAnEditIsSaved()
        {
            var pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            File.WriteAllBytes(pdf, new byte[] { 0x25, 0x50, 0x44, 0x46 });
            // The sheet file is uploaded first, then the upload group is created and processed,
            // then the version bump is stored.
            var uploadGroup = project.AddSelectedSheetsFromFile(new DordeTorEvents(), new[] { pdf }).UploadGroup;
            Assert.Equal(new[] { nameof(UpdateTaskType.UploadSheets), "CreateAndProcessUploadGroup", nameof(UpdateTaskType.IncrementUserVersion) }, StoredCalls(uploadGroup.Uid));

            // The program started again over the same databases: a new data model and push driver,
            // which load the stored plans at their first save.
            var restarted = new EditPlanTests();
            Punch task = null;
            // The second data model's first save loads the plans the first driver left queued,
            // including the sheet upload, and then adds its own.
            restarted.project.Edit(tx => task = (Punch)new PunchGenerator { Title = "Crack in slab" }.GenerateObject(tx, restarted.project, null));

            // The new task's plan is stored in full next to the upload still queued from before.
            Assert.Equal(new[] { "CreatePunch", nameof(UpdateTaskType.IncrementUserVersion) }, restarted.StoredCalls(task.Uid));
        }

        [Fact]
        public void AnUploadedSheetFilesKeyGoesIntoItsQueuedUploadGroup()
        {
            var pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            File.WriteAllBytes(pdf, new byte[] { 0x25, 0x50, 0x44, 0x46 });
            var uploadGroup = project.AddSelectedSheetsFromFile(new DordeTorEvents(), new[] { pdf }).UploadGroup;
            StoredCalls(uploadGroup.Uid);
            // Picks the UploadSheets task out of the group's plan. Its result is set below, as the
            // driver sets it after the upload.
            var upload = dataModel.UpdatePlans.GetPlans().Single(x => x.TargetUid == uploadGroup.Uid).Tasks.Single(x => x.Type == UpdateTaskType.UploadSheets);

            // What ClientPushOperationDriver does once the file is on the server.
            upload.Result = new[] { "sheets/key-1.pdf" };
            // Completing the upload task writes its result into the rest of its plan; the third
            // argument is passed as null here.
            new UploadSheetsTaskProcessor().CompleteTask(upload, dataModel, null);

            // In the same plan, the API-call task carries the group request as its single
            // wire-object data value.
            var request = (WireUploadGroupProcessRequest)upload.Plan.Tasks.Single(x => x.Type == UpdateTaskType.DordeTorApiCall).Data.Values.Single(x => x is WireBaseObject);
            // The key set as the upload's result is now the request file's key.
            Assert.Equal("sheets/key-1.pdf", request.Files.Single().S3Key);
        }

        /// <summary>The machine Program.Main hands the API clients, whose headers a document's download address reads.</summary>
        private class Machine : IMachineInfo
        {
            /// <summary>
            /// Fixed machine values. The document test only needs some machine info present in the
            /// shared API client settings.
            /// </summary>
            public ulong RamInMbs => 8192;
            public bool TouchPresent => false;
            public bool StylusPresent => false;
            public string Manufacturer => "Maker";
            public string Model => "Model 1";
            public int MonitorCount => 1;
            public string MonitorSizes => "1920 x 1080";
            public bool IsSurface => false;
            public string GetOsInfo() => "Linux";
            public string VideoCard => "none";
        }

        [Fact]
        public void AnUploadedDocumentIsStoredAndPlannedForUploadAndCreation()
        {
            // ??= leaves any machine info already set untouched, since the setting is shared by
            // every test in the process.
            GlobalApiClientSettings.Shared.MachineInfo ??= new Machine();
            // The root folder takes this fixed uid, the same one the folder-list test gives its
            // root.
            var root = Load(new Folder(project) { Uid = "9942CF08-E2B6-4477-A2D6-204575244FC1", Name = "Documents" }, x => project.Attachments.Add(x));
            var file = new FileInfo(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt"));
            File.WriteAllText(file.FullName, "Pour schedule");
            Document document = null;

            // Unlike the sheet upload, the attachment add runs inside the caller's transaction.
            // The single Document is picked from the attachments it returns.
            project.Edit(tx => document = project.AddSelectedAttachmentsFromFile(new DordeTorEvents(), new FileSystemInfo[] { file }, root, tx, AttachmentNamespace.Documents).Attachments.OfType<Document>().Single());

            Assert.Equal(file.Name, SqlRetryUtils.ProjectDb(project.Uid, db => db.Attachments.Single(x => x.Uid == document.Uid).Name));
            // The file upload comes first, then CreateDocument, then an ApplyChanges task, then
            // the version bump.
            Assert.Equal(new[] { nameof(UpdateTaskType.UploadAttachment), "CreateDocument", nameof(UpdateTaskType.ApplyChanges), nameof(UpdateTaskType.IncrementUserVersion) }, StoredCalls(document.Uid));
        }

        /// <summary>
        /// The documents screen's folder list: the project-files entry at its top runs the screen's info callback, and
        /// the list opens on All documents.
        /// </summary>
        [Fact]
        public void TheDocumentsFolderListOpensOnAllDocumentsBelowAProjectFilesEntryThatShowsItsInfo()
        {
            var root = Load(new Folder(project) { Uid = "9942CF08-E2B6-4477-A2D6-204575244FC1", Name = "Documents" }, x => project.Attachments.Add(x));
            // The signed-in user is made a project user with a role before the log is built.
            Load(new ProjectUser(project) { Uid = "project-user-1", User = (User)dataModel.LoggedInUser, Role = new Role(project) { Uid = "role-1" } }, x => project.Users.Add(x));
            var shown = 0;
            // The info callback counts its calls and returns a completed task, so nothing waits on
            // it.
            var log = new AttachmentLogViewModel(project, new DordeTorEvents(), () => { shown++; return System.Threading.Tasks.Task.CompletedTask; });

            // The first entry must be the project-files placeholder.
            var placeholder = Assert.IsType<ProjectFilesPlaceholder>(log.FoldersCollection[0]);
            // The full order is the placeholder, then the folder the log opens on, then the root
            // folder.
            Assert.Equal(new IFolder[] { placeholder, log.SelectedFolder, root }, log.FoldersCollection);
            // ReactiveUI's Execute returns an observable that runs the command only when
            // subscribed.
            placeholder.ShowInfo.Execute().Subscribe();
            // One run of ShowInfo called the screen's callback exactly once.
            Assert.Equal(1, shown);
        }

        [Fact]
        public void AReferenceAddedToAnRfiIsStoredAndSent()
        {
            // The task and the RFI already exist, so both are attached untracked.
            var task = Load(new Punch(project) { Uid = "task-7", Title = "Leak" }, x => project.Punches.Add(x));
            var rfi = Load(new Rfi(project) { Uid = "rfi-1" }, x => project.Rfis.Add(x));

            project.Edit(tx =>
            {
                // The reference is created inside the transaction, so its creation and every
                // property set below are recorded as changes.
                var reference = tx.Create<RfiReference>(project);
                tx.Set(reference, x => x.Uid, "reference-1");
                tx.Set(reference, x => x.TargetUid, task.Uid);
                tx.Set(reference, x => x.Type, DataModels.ReferenceType.Task);
                tx.Set(reference, x => x.Target, (IReferenceTarget)task);
                // Adding the reference to the RFI's list is what fills RfiId in the stored row.
                tx.Add(rfi, x => x.References, reference);
            });

            Assert.Equal(rfi.Uid, SqlRetryUtils.ProjectDb(project.Uid, db => db.RfiReferences.Single(x => x.Uid == "reference-1").RfiId));
            // The plan targets the RFI rather than the reference, and holds just AddRfiReference,
            // with no version bump.
            Assert.Equal(new[] { "AddRfiReference" }, StoredCalls(rfi.Uid));
        }

        [Fact]
        public void ADeletedRootCauseIsSentAsADelete()
        {
            var category = Load(new RootCauseCategory(project) { Uid = "category-1" }, x => project.RootCauseCategories.Add(x));
            // A root cause is attached with its category, both untracked.
            var rootCause = Load(new RootCause(project) { Uid = "cause-1", Category = category }, x => project.RootCauses.Add(x));

            project.Edit(tx =>
            {
                // It is removed from the project's list and deleted in one transaction, so one
                // plan covers both.
                tx.Remove(project, x => x.RootCauses, rootCause);
                tx.Delete(rootCause);
            });

            // The removal and delete together become a single DeleteRootCause call, plus the
            // version bump.
            Assert.Equal(new[] { "DeleteRootCause", nameof(UpdateTaskType.IncrementUserVersion) }, StoredCalls(rootCause.Uid));
        }
        [Fact]
        public void AMemberRemovedFromAGroupIsSentAsARemoval()
        {
            var bo = Load(new ProjectUser(project) { Uid = "project-user-2", User = new User(dataModel) { Uid = "user-2" } }, x => project.Users.Add(x));
            // The group is added to the list that also holds deleted groups.
            var group = Load(new UserGroup(project) { Uid = "group-1", Name = "Site" }, x => project.UserGroupsIncludingDeleted.Add(x));
            // The membership joins the project user to the group and is attached untracked.
            var membership = Load(new UserGroupMember(project) { Uid = "member-1", User = bo, UserGroup = group }, x => group.Users.Add(x));

            // GroupDetailViewModel.ManageUserGroupMembers' edit for a member left out of the picked users
            // (the view model itself loads WPF's Visibility).
            project.Edit(tx =>
            {
                // It leaves the group's list and is deleted in the same transaction.
                tx.Remove(group, x => x.Users, membership);
                tx.Delete(membership);
            });

            // The plan targets the membership's uid, with one DeleteUserFromUserGroup call.
            Assert.Equal(new[] { "DeleteUserFromUserGroup", nameof(UpdateTaskType.IncrementUserVersion) }, StoredCalls(membership.Uid));
        }

        /// <summary>The field report log's author filter, as one of two reports by the same author is deleted.</summary>
        [Fact]
        public void TheFieldReportAuthorFilterKeepsAnAuthorWhileAnotherOfTheirReportsRemains()
        {
            // One author owns both reports. The filter should list them once, by uid.
            var author = new User(dataModel) { Uid = "user-2", FirstName = "Bo", LastName = "Lind" };
            Load(new FieldReport(project) { Uid = "report-1", CreatedBy = author }, x => project.FieldReports.Add(x));
            var second = Load(new FieldReport(project) { Uid = "report-2", CreatedBy = author }, x => project.FieldReports.Add(x));
            // The filter is built after both reports are in the project, so it starts with the
            // author listed.
            var filter = new FieldReportLogFilterViewModel(project, new DordeTorEvents(), null);

            // Removes the second report untracked, as a sync would.
            Load(second, x => project.FieldReports.Remove(x));

            // The author stays, because the first report still names them.
            Assert.Equal("user-2", Assert.Single(filter.Users).ObjectUid);
        }

        /// <summary>The task import wizard's upload of a file that is gone: its error shows on the result page.</summary>
        [Fact]
        public void ATaskImportOfAMissingFileShowsItsErrorOnTheResultPage()
        {
            // Page indices are set so the test can watch the wizard move to the result page.
            var wizard = new TaskImportWizardDialogViewModel(project, new DordeTorEvents()) { UploadingPage = 1, ResultPage = 2 };
            // A random name that is never written, so the file does not exist when the upload
            // reads it.
            wizard.ImportFiles.Add(new FileInfo(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx")));

            wizard.PrimaryCommand.Execute().Subscribe();

            // Waits up to five seconds for the wizard to show the result page.
            SpinWait.SpinUntil(() => wizard.VisiblePageIndex == 2, TimeSpan.FromSeconds(5));
            // The page and the failed state are asserted together as one tuple.
            Assert.Equal((2, ProgressState.Failed), (wizard.VisiblePageIndex, wizard.ImportingState));
        }

        /// <summary>The task import's accept, failing with an error that is not a network failure.</summary>
        public class AcceptFailsApi : DispatchProxy
        {
            /// <summary>
            /// Every call on the proxy returns a Task faulted with InvalidOperationException,
            /// carrying the method's name, so each Task-returning API call fails with an error that
            /// is not a network failure.
            /// </summary>
            protected override object Invoke(MethodInfo method, object[] args) => System.Threading.Tasks.Task.FromException(new InvalidOperationException(method.Name));
        }

        /// <summary>The task import wizard's Finish on a processed import whose accept fails: the failure reaches the command.</summary>
        [Fact]
        public void ATaskImportWhoseAcceptFailsReportsTheFailure()
        {
            // The wizard starts on the result page with the failing API, as after a processed
            // import.
            var wizard = new TaskImportWizardDialogViewModel(project, new DordeTorEvents(), DispatchProxy.Create<IDordeTorApi, AcceptFailsApi>()) { UploadingPage = 1, ResultPage = 2, VisiblePageIndex = 2 };
            // Set by reflection, so the import is in its succeeded state without running an
            // upload.
            typeof(TaskImportWizardDialogViewModel).GetProperty(nameof(wizard.ImportingState)).SetValue(wizard, ProgressState.Succeeded);
            Exception thrown = null;
            // ThrownExceptions is where a ReactiveUI command reports a failed run.
            wizard.PrimaryCommand.ThrownExceptions.Subscribe(x => thrown = x);

            // The empty error handler keeps the execution observable's own error from being thrown
            // here; only ThrownExceptions is checked.
            wizard.PrimaryCommand.Execute().Subscribe(_ => { }, _ => { });

            // Passes once the failure has arrived, or fails after five seconds.
            Assert.True(SpinWait.SpinUntil(() => thrown != null, TimeSpan.FromSeconds(5)));
        }

        /// <summary>The camera's picked tag, as the project's tag map changes (a sync or a tag added elsewhere).</summary>
        [Fact]
        public void TheCamerasPickedTagsStayWhenTheProjectsPhotoTagsChange()
        {
            // ApplyPhotoTags is non-public, so it is reached through reflection, as a sync calls
            // it.
            var applyPhotoTags = typeof(Project).GetMethod("ApplyPhotoTags", BindingFlags.NonPublic | BindingFlags.Instance);
            // Its one argument is a tuple of two dictionaries and a set of tag names. Here only
            // the names vary, and both dictionaries are empty.
            void SyncTags(params string[] names) => applyPhotoTags.Invoke(project, new object[] { (new Dictionary<string, List<IPhotoTagModel>>(), new Dictionary<string, List<string>>(), names.ToImmutableHashSet()) });
            // The project knows only Beam before the camera's model is built.
            SyncTags("Beam");
            var camera = new PhotoTagsControlViewModel(project, new DordeTorEvents());
            // The camera picks Beam before the tag map changes.
            camera.SelectedTags.Add(new PhotoTagViewModel("Beam"));

            // A second sync adds Column and keeps Beam.
            SyncTags("Beam", "Column");

            // The pick survives the change: still exactly one tag, Beam.
            Assert.Equal("Beam", Assert.Single(camera.SelectedTags).TagName);
        }
    }
}
