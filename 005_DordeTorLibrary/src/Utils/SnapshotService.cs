/*
 * Captures the current sheet view as snapshot images and snapshot records. Delegates supplied by
 * the caller render the visual and read the current sheet, sheet uid and viewport.
 * TakeSnapshotImage writes the image and thumbnail to temp paths and returns a Snapshot that is
 * not yet added to the project. SaveSnapshotWithUpdatedImage renders again to the permanent paths
 * and creates the stored record inside a project edit. Both go through SaveSnapshotImage, which
 * uses imageService to read the saved file and make the thumbnail.
 */
using System;
using System.Collections.Immutable;
using System.IO;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Library.Primitives;
using DordeTor.Utils;

namespace DordeTor.Library.Utils
{
  public class SnapshotService : ISnapshotService
  {
    private readonly IImageService imageService;
    /// <summary>
    /// Copied onto every snapshot this service builds.
    /// </summary>
    public string CompareSheetUid { get; }

    private readonly Func<Task<MemoryStream>> saveSheetVisual;
    private readonly Func<ISheet> getCurrentSheet;
    private readonly Func<RectangleD> getViewportRect;
    private readonly Func<string> getSheetUid;

    public SnapshotService(Func<Task<MemoryStream>> saveSheetVisual, Func<ISheet> getCurrentSheet,
      Func<RectangleD> getViewportRect, string compareSheetUid, Func<string> getSheetUid, IImageService imageService = null)
    {
      this.saveSheetVisual = saveSheetVisual;
      this.getCurrentSheet = getCurrentSheet;
      this.getViewportRect = getViewportRect;
      this.getSheetUid = getSheetUid;
      this.imageService = imageService;
      this.CompareSheetUid = compareSheetUid;
    }

    public Task<System.IO.MemoryStream> TakeInMemorySnapshot()
    {
      return saveSheetVisual();
    }

    public async Task<Snapshot> TakeSnapshotImage(DataModels.Project project)
    {
      var snapshotUid = Guid.NewGuid().ToString();
      // Rendering and file writes run on the thread pool, and the sheet, sheet uid and viewport
      // are read only after the image has been written.
      var imageInfo = await Task.Run(async () => await SaveSnapshotImage(project, snapshotUid, true));
      // The current sheet must be a Sheet, or the cast throws.
      var sheet = (Sheet) getCurrentSheet();
      return new Snapshot(project)
      {
        UserCreatedDate = DateTime.UtcNow,
        Title = sheet.Name,
        Sheet = sheet,
        SheetUid = getSheetUid(),
        ViewportFrame = getViewportRect(),
        Uid = snapshotUid,
        User = (User) project.DataModel.LoggedInUser,
        Size = imageInfo.Size,
        CompareSheetUid = CompareSheetUid
      };
    }

    private async Task<ImageInfo> SaveSnapshotImage(DataModels.Project project, string snapshotUid, bool isTemp)
    {
      string snapshotPath;
      string thumbnailPath;
      if (isTemp)
      {
        snapshotPath = Configuration.GetTempSnapshotPath(project.Uid, snapshotUid);
        thumbnailPath = Configuration.GetTempSnapshotThumbnailPath(project.Uid, snapshotUid);
      }
      else
      {
        snapshotPath = Configuration.GetSnapshotPath(project.Uid, snapshotUid);
        thumbnailPath = Configuration.GetSnapshotThumbnailPath(project.Uid, snapshotUid);
      }

      var directory = Path.GetDirectoryName(snapshotPath);

      // CreateDirectory does nothing when the folder already exists.
      Directory.CreateDirectory(directory);

      // The image comes from a fresh render of the current visual, not from an earlier temp file.
      var stream = await saveSheetVisual();

      await IoHelpers.SaveStreamToFileAsync(stream, snapshotPath);

      // validate the image and get the info we need to save a snapshot
      var imageInfo = imageService.GetImageInfo(snapshotPath);
      // GetImageInfo runs on the written file first. The thumbnail is then made as a PNG at
      // Constants.ThumbnailSize.
      imageService.CreateThumbnail(imageInfo, thumbnailPath, Constants.ThumbnailSize, ImageFormat.Png);
      return imageInfo;
    }

    public async Task<Snapshot> SaveSnapshotWithUpdatedImage(Snapshot snapshotToSave, bool saveNewCopy, string newTitle = null)
    {
      var project = snapshotToSave.Project;

      // Keeping the uid writes to the same permanent paths as the existing snapshot, while a copy
      // gets its own uid and its own files.
      var guid = saveNewCopy ? Guid.NewGuid().ToString() : snapshotToSave.Uid;

      var imageInfo = await SaveSnapshotImage(snapshotToSave.Project, guid, false);

      newTitle = newTitle ?? snapshotToSave.Title;

      Snapshot returnedSnapshot = null;

      // A new Snapshot record is created even when the uid is reused.
      project.Edit(tx =>
      {
        var snapshot = tx.Create<Snapshot>(project);
        tx.Set(snapshot, x => x.UserCreatedDate, DateTime.UtcNow);
        tx.Set(snapshot, x => x.Title, newTitle);
        tx.Set(snapshot, x => x.SheetUid, snapshotToSave.SheetUid);
        tx.Set(snapshot, x => x.Sheet, snapshotToSave.Sheet);
        tx.Set(snapshot, x => x.ViewportFrame, snapshotToSave.ViewportFrame);
        tx.Set(snapshot, x => x.Uid, guid);
        tx.Set(snapshot, x => x.User, snapshotToSave.User);
        tx.Set(snapshot, x => x.Size, imageInfo.Size);
        tx.Set(snapshot, x => x.CompareSheetUid, snapshotToSave.CompareSheetUid);
        tx.Add(project, x => x.Snapshots, snapshot);

        // Set inside the edit callback, so the method returns null if the callback has not run by
        // the time Edit returns.
        returnedSnapshot = snapshot;
      });

      return returnedSnapshot;
    }
  }
}
