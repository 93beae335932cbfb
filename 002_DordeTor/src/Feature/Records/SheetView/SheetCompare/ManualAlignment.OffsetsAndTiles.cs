/*
 * Lets a user slide an overlay sheet over a base sheet by mouse, touch, arrow keys or buttons, and
 * then saves the chosen offset to disk. The constructor loads tile sources for both sheets and
 * builds a stacked source. It also creates the view model, handing it GenerateOffsetPugs and a
 * window-closed check. On activation, input is batched into ChangeOffset calls, and a 3×3-tile
 * region around the alignment centre is drawn into two visual brushes for a shader.
 * GenerateOffsetPugs splits the total offset into non-negative base and overlay parts and writes
 * pug archives of shifted tiles, removing every output if anything fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Reactive.Linq;
using ReactiveUI;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Feature.Records.SheetView.Utils;
using DordeTor.Diagnostics;
using DordeTor.Library;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Records.SheetView.Raster;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Primitives;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using System.Reactive.Disposables;

using Newtonsoft.Json;
using System.Text;
using DordeTor.Library.DataModels;
using DordeTor.Library.Properties;
using DordeTor.Utils;

namespace DordeTor.Feature.Records.SheetView.SheetCompare
{
    public partial class ManualAlignment : ManualAlignmentBase
    {
        /// <summary>
        /// Mouse position over the image from the end of the previous buffered batch; the next
        /// batch measures its drag delta from here.
        /// </summary>
        private Point oldPosition;

        /// <summary>
        /// Both tile sources stay null if loading throws, because the constructor only logs the
        /// error; later code checks them before drawing or writing pugs.
        /// </summary>
        private TileDataSource baseTiles;
        private TileDataSource overlayTiles;
        private StackedImageSpatialItemSource stackedSource;

        /// <summary>
        /// Set once the hosting window raises Closed; the view model reads it through the lambda
        /// passed in the constructor.
        /// </summary>
        private bool windowClosed;
        /// <summary>
        /// Computed once from the starting offset, so the base image is cut from the sheet a single
        /// time and never redrawn while the user drags.
        /// </summary>
        private readonly PointD initialBaseOffset;

        /// <summary>
        /// Blank tile at the stacked tile size, drawn wherever a tile or its stream is missing.
        /// </summary>
        private BitmapSource EmptyTileBitmapSource { get; }
        private SizeD ImageSize { get; }

        public ManualAlignment(ISheet baseSheet, ISheet overlaySheet, PointD alignmentAreaCenter, PointD currentOverlayOffset, IApplication? application = null)
        {
            try
            {
                this.baseTiles = TileDataSource.Load(baseSheet.Uid, baseSheet.TilePath);
                this.overlayTiles = TileDataSource.Load(overlaySheet.Uid, overlaySheet.TilePath);
            }
            catch (Exception e)
            {
                if (e is InvalidPugException exception)
                {
                    exception.ProjectUid = baseSheet.Project.Uid;
                    exception.ReportAsWarning(e.Message);
                }
                Logger.LogError("Exception when attempting to load TileDataSources for sheet compare", e);
            }
            stackedSource = new StackedImageSpatialItemSource(
                new StackedImage(this.baseTiles, baseSheet.PugSize.Width, baseSheet.PugSize.Height),
                new StackedImage(this.overlayTiles, overlaySheet.PugSize.Width, overlaySheet.PugSize.Height),
                SheetOverlayMode.Overlay);

            // The working image spans three tiles each way, e.g. a 256×256 tile gives a 768×768
            // image.
            ImageSize = new SizeD(this.stackedSource.TileSize.Width * 3, this.stackedSource.TileSize.Height * 3);
            this.initialBaseOffset = GetBaseOffset(currentOverlayOffset);

            this.EmptyTileBitmapSource = ImageService.EmptyBitmapSource(this.stackedSource.TileSize);
            // The view model's tile size falls back to an empty size when the overlay tiles failed
            // to load.
            this.ViewModel = new ManualAlignmentViewModel(baseSheet, overlaySheet, alignmentAreaCenter, currentOverlayOffset, GenerateOffsetPugs, () => this.windowClosed, application)
            {
                TileSize = this.overlayTiles?.TileSize ?? new SizeD()
            };
            this.DataContext = this.ViewModel;

            this.InitializeComponent();
            // Without this, the image raises no ManipulationDelta events and touch dragging does
            // nothing.
            this.image.IsManipulationEnabled = true;

            this.WhenActivated(this.WhenActivated);
        }

        /// <summary>
        /// Runs on each activation; everything added to disposables, including both tile sources
        /// and the stacked source, is released on deactivation.
        /// </summary>
        private void WhenActivated(CompositeDisposable disposables)
        {
            InputBindingCollection? keybindings;
            disposables.Add(this.stackedSource);
            // Each new view model gets its own key bindings pushed over the window's bindings, so
            // arrows, Escape and Enter act on this view while it is active.
            this.WhenAnyValue(x => x.ViewModel)
                .Subscribe(vm =>
                {
                    this.DataContext = vm;
                    if (vm != null)
                    {
                        keybindings = new InputBindingCollection
                        {
                             new InputBinding(this.ViewModel.MoveRight, new KeyGesture(Key.Right)),
                             new InputBinding(this.ViewModel.MoveLeft, new KeyGesture(Key.Left)),
                             new InputBinding(this.ViewModel.MoveDown, new KeyGesture(Key.Down)),
                             new InputBinding(this.ViewModel.MoveUp, new KeyGesture(Key.Up)),
                             new InputBinding(ReactiveCommandEx.Create(this.EscapeImpl), new KeyGesture(Key.Escape)),
                             new InputBinding(this.ViewModel.SaveAlignment, new KeyGesture(Key.Enter)),
                        };
                        disposables.Add(this.SupersedeWindowKeyBindings(out var bindings));
                        bindings.Push(keybindings);
                    }
                    else
                    {
                        keybindings = null;
                    }
                }).AddTo(disposables);

            this.OneWayBind(this.ViewModel, vm => vm.MoveLeft, v => v.leftButton.Command).AddTo(disposables);
            this.OneWayBind(this.ViewModel, vm => vm.MoveRight, v => v.rightButton.Command).AddTo(disposables);
            this.OneWayBind(this.ViewModel, vm => vm.MoveUp, v => v.upButton.Command).AddTo(disposables);
            this.OneWayBind(this.ViewModel, vm => vm.MoveDown, v => v.downButton.Command).AddTo(disposables);
            // The shader expects the overlay offset as a fraction of the image size, so pixel
            // offsets go through GetDirectXOffset.
            this.OneWayBind(this.ViewModel, vm => vm.CurrentOverlayOffset, v => v.shader.OverlayOffset, GetDirectXOffset).AddTo(disposables);
            this.OneWayBind(this.ViewModel, vm => vm.SaveAlignment, v => v.saveAlignment.Command).AddTo(disposables);
            this.OneWayBind(this.ViewModel, vm => vm.Close, v => v.cancelAlignment.Command).AddTo(disposables);
            this.OneWayBind(this.ViewModel, vm => vm.IsSaving, v => v.savingIndicator.Visibility).AddTo(disposables);

            this.WhenAnyObservable(x => x.ViewModel.Close)
                .Subscribe(_ => this.Visibility = Visibility.Collapsed)
                .AddTo(disposables);

            // Touch deltas are collected in 16.5 ms batches and ignored while saving or while a
            // touch is over the arrow buttons. Each batch's translations are summed and halved,
            // e.g. X deltas of 4, 6 and 2 give ChangeOffset(6, …).
            this.image.Events().ManipulationDelta
                .Buffer(TimeSpan.FromMilliseconds(16.5), RxApp.MainThreadScheduler)
                .Where(group => group.Count > 0 && !this.ViewModel.IsSaving)
                .Subscribe(group =>
                {
                    this.image.CaptureMouse();
                    if (!this.arrowGrid.AreAnyTouchesOver)
                    {
                        var offsetX = group.Sum(x => x.DeltaManipulation.Translation.X) / 2;
                        var offsetY = group.Sum(y => y.DeltaManipulation.Translation.Y) / 2;
                        this.ViewModel.ChangeOffset(offsetX, offsetY);
                    }
                })
                .AddTo(disposables);
            this.image.Events().ManipulationCompleted
                .Subscribe(_ => 
                {
                    this.image.ReleaseMouseCapture();
                })
                .AddTo(disposables);

            // Mouse drags use the last event in the batch with the left button held, measured from
            // oldPosition and not halved, e.g. old (100, 50) and new (110, 45) give
            // ChangeOffset(10, -5). oldPosition updates after every non-empty batch, pressed or
            // not, so a drag starts from the last hover point.
            this.image.Events().MouseMove
                .Buffer(TimeSpan.FromMilliseconds(16.5), RxApp.MainThreadScheduler)
                .Where(group => group.Count > 0 && !this.ViewModel.IsSaving)
                .Subscribe(group =>
                {
                    var leftDown = group.LastOrDefault(x => x.LeftButton == MouseButtonState.Pressed);
                    if (leftDown != null && !this.arrowGrid.AreAnyTouchesOver)
                    {
                        this.image.CaptureMouse();
                        var pos = leftDown.GetPosition(this.image);
                        var dX = pos.X - this.oldPosition.X;
                        var dY = pos.Y - this.oldPosition.Y;
                        this.ViewModel.ChangeOffset(dX, dY);
                    }
                    this.oldPosition = group.Last().GetPosition(this.image);
                })
                .AddTo(disposables);
            this.image.Events().PreviewMouseLeftButtonUp
                .Subscribe(_ =>
                {
                    this.image.ReleaseMouseCapture();
                })
                .AddTo(disposables);

            this.Window.Events().Closed.Subscribe(_ => this.windowClosed = true).AddTo(disposables);

            // The base brush is drawn once at the initial base offset. The image source is only a
            // blank bitmap of ImageSize that gives the element its size, while the shader paints
            // both brushes.
            if (this.baseTiles != null)
            {
                disposables.Add(this.baseTiles);

                var sheetBounds = this.GetImageBoundsOnSheet(this.initialBaseOffset);
                var baseImageVisual = this.CreateImage(sheetBounds, (StackedImageSpatialItemSource s) => s.BaseImage.Tiles, t => t.BaseTileIfPresent);
                this.image.Source = ImageService.EmptyBitmapSource(this.ImageSize);
                this.shader.BaseImage = new VisualBrush(baseImageVisual) {Stretch = Stretch.UniformToFill};
                this.shader.OverlayOffset = new Point(0, 0);
                // The offset is zeroed first, then the real starting offset is applied on a later
                // dispatcher pass.
                this.Dispatcher.InvokeAsync(() => this.shader.OverlayOffset = this.GetDirectXOffset(this.ViewModel.CurrentOverlayOffset));
            }

            if (this.overlayTiles != null)
            {
                disposables.Add(this.overlayTiles);

                // The overlay is redrawn when the live offset grows large. Sampling every 300 ms
                // catches drags beyond one tile, and throttling catches a pause beyond a third of
                // a tile. With 256-pixel tiles, stopping at 90 pixels triggers a redraw (90 >
                // 85.3). StartWith ensures the overlay is drawn once on activation.
                var offsetChanges = this.WhenChanged(x => x.ViewModel.CurrentOverlayOffset);
                var tileChanges = offsetChanges.Sample(TimeSpan.FromMilliseconds(300), RxApp.MainThreadScheduler).Where(offset => Math.Abs(offset.X) > this.stackedSource.TileSize.Width || Math.Abs(offset.Y) > this.stackedSource.TileSize.Height).DistinctUntilChanged();
                var imageChanges = offsetChanges.Throttle(TimeSpan.FromMilliseconds(300), RxApp.MainThreadScheduler).Where(offset => Math.Abs(offset.X) > this.stackedSource.TileSize.Width / 3 || Math.Abs(offset.Y) > this.stackedSource.TileSize.Height / 3).DistinctUntilChanged();
                tileChanges.Merge(imageChanges).StartWith(this.ViewModel.CurrentOverlayOffset).DistinctUntilChanged().Subscribe(_ =>
                {
                    // The overlay is cut at the initial base offset plus the total overlay offset,
                    // and the current offset is reset right after; the two steps belong together,
                    // since the shader shift is bound to the current offset.
                    var offset = this.initialBaseOffset + this.ViewModel.TotalOverlayOffset;
                    var sheetBounds = this.GetImageBoundsOnSheet(offset);
                    var overlayImageVisual = this.CreateImage(sheetBounds, (StackedImageSpatialItemSource s) => s.OverlayImage.Tiles, t => t.OverlayTileIfPresent);
                    this.shader.OverlayImage = new VisualBrush(overlayImageVisual) {Stretch = Stretch.UniformToFill};
                    this.ViewModel.ResetCurrentOffset();
                })
                .AddTo(disposables);
            }
        }

        /// <summary>
        /// Escape closes the view only when the setting allows it; otherwise it leaves full screen
        /// if the window is in full screen, and does nothing else.
        /// </summary>
        private void EscapeImpl()
        {
            if (DordeTorSettings.Default.EscapeClosesPage)
            {
                this.ViewModel.Close.SafeExecute();
            }
            else if (this.Window.IsFullScreen)
            {
                this.Window.ToggleFullScreen.SafeExecute();
            }
        }

        /// <summary>
        /// Converts pixels to a fraction of the image, e.g. 96 pixels across a 768-pixel-wide image
        /// gives 0.125.
        /// </summary>
        private Point GetDirectXOffset(PointD amount) => new Point(amount.X / this.ImageSize.Width, amount.Y / this.ImageSize.Height);

        /// <summary>
        /// Keeps only the negative parts of the offset and flips their sign, e.g. (10, -10) gives
        /// (0, 10); the overlay keeps the positive parts (10, 0).
        /// </summary>
        private static PointD GetBaseOffset(PointD offset) => new PointD(-1 * offset.X.Clamp(double.MinValue, 0), -1 * offset.Y.Clamp(double.MinValue, 0));
        //The overlay is relative to the top left corner (0, 0), so if our offset is less than zero, the offset must be applied to the base sheet
        private static PointD GetOverlayOffset(PointD offset) => new PointD(offset.X.Clamp(0, double.MaxValue), offset.Y.Clamp(0, double.MaxValue));

        /// <summary>
        /// Returns a rectangle of ImageSize centred on the alignment centre, moved by the negated
        /// offset. With centre (1000, 1000) and a 768-pixel image, the top left is (616, 616); an
        /// offset of (10, 0) moves X to 606.
        /// </summary>
        private RectangleD GetImageBoundsOnSheet(PointD offset)
        {
            //Top left corner of alignment area
            var original = new PointD(this.ViewModel.AlignmentAreaCenter.X - this.ImageSize.Width / 2, this.ViewModel.AlignmentAreaCenter.Y - this.ImageSize.Height / 2);
            return new RectangleD(original.X - offset.X, original.Y - offset.Y, this.ImageSize.Width, this.ImageSize.Height);
        }

        /// <summary>
        /// A null tile or an unreadable stream gives the shared blank tile; otherwise the loaded
        /// bitmap is fitted to the stacked tile size so the grid stays regular.
        /// </summary>
        private BitmapSource GetFixedTileBitmap(TileDataSource tileSource, Tile? tile)
        {
            if (tile != null && tileSource.TryGetTileImageStream(tile.Value.Level, tile.Value.Column, tile.Value.Row, out var stream))
            {
                var bitmap = ImageLoader.LoadImageFromStream(stream);
                return ImageService.FixImageSize(bitmap!, this.stackedSource.TileSize);
            }
            return this.EmptyTileBitmapSource;
        }

        /// <summary>
        /// Collects one bitmap per visible stacked tile within the bounds. The selectors pick which
        /// layer's source and tile to read, so the same code draws the base and the overlay.
        /// </summary>
        private DrawingVisual CreateImage(RectangleD sheetBounds, Func<StackedImageSpatialItemSource, TileDataSource> layerSelector, Func<StackedTile, Tile?> tileSelector)
        {
            var tiles = this.stackedSource.VisibleTiles(sheetBounds.ToRect(), 1);
            var tileBitmaps = new Dictionary<StackedTile, BitmapSource>();
            var layer = layerSelector(this.stackedSource);
            foreach (var tile in tiles)
            {
                var layerTile = tileSelector(tile);
                tileBitmaps.Add(tile, this.GetFixedTileBitmap(layer, layerTile));
            }

            return CombineTiles(sheetBounds, this.stackedSource.TileSize, tileBitmaps);
        }

        /// <summary>
        /// Lays the tiles out in a grid starting at the smallest row and column, then shifts the
        /// grid so the bounds' top left lands at (0, 0). With 256-pixel tiles, a smallest column of
        /// 2 and bounds X 606, the shift is 512 - 606 = -94, so column 3 is drawn at 162. An empty
        /// dictionary leaves only the white, clipped background.
        /// </summary>
        private static DrawingVisual CombineTiles(RectangleD sheetBounds, SizeD tileSize, Dictionary<StackedTile, BitmapSource> tileBitmaps)
        {
            var minRow = tileBitmaps.Count > 0 ? tileBitmaps.Min(x => x.Key.Row) : 0;
            var minCol = tileBitmaps.Count > 0 ? tileBitmaps.Min(x => x.Key.Column) : 0;

            var offsetX = minCol * tileSize.Width - sheetBounds.X;
            var offsetY = minRow * tileSize.Height - sheetBounds.Y;

            var drawingBounds = new RectangleD(0, 0, sheetBounds.Width, sheetBounds.Height);

            var visual = new DrawingVisual();
            using (var context = visual.RenderOpen())
            {
                context.PushClip(new RectangleGeometry(drawingBounds.ToRect()));
                context.DrawRectangle(Brushes.White, null, drawingBounds.ToRect());
                context.PushTransform(new TranslateTransform(offsetX, offsetY));
                foreach (var (tile, bitmap) in tileBitmaps)
                {
                    var x = (tile.Column - minCol) * tileSize.Width;
                    var y = (tile.Row - minRow) * tileSize.Height;
                    var rect = new Rect(x, y, bitmap.Width, bitmap.Height);
                    context.DrawImage(bitmap, rect);
                }
                context.Close();
            }

            return visual;
        }

        /// <summary>
        /// Writes the offset JSON first, then one pug per sheet that needs shifting. Any exception
        /// deletes both pugs and the JSON before rethrowing, so files from a partial save are
        /// removed.
        /// </summary>
        private void GenerateOffsetPugs()
        {
            try
            {
                var offsetInformation = new PugOverlayInformation(this.ViewModel.BaseSheet.Uid, this.ViewModel.OverlaySheet.Uid, this.ViewModel.TotalOverlayOffset.X, this.ViewModel.TotalOverlayOffset.Y);
                var jsonSerialized = JsonConvert.SerializeObject(offsetInformation);
                Directory.CreateDirectory(Configuration.GetSheetOverlayPath(this.ViewModel.BaseSheet.Project.Uid, this.ViewModel.BaseSheet.Uid, this.ViewModel.OverlaySheet.Uid));
                File.WriteAllText(Configuration.GetSheetOverlayInfoPath(this.ViewModel.BaseSheet.Project.Uid, this.ViewModel.BaseSheet.Uid, this.ViewModel.OverlaySheet.Uid), jsonSerialized);

                var baseOffset = GetBaseOffset(this.ViewModel.TotalOverlayOffset);
                var overlayOffset = GetOverlayOffset(this.ViewModel.TotalOverlayOffset);
                // The clamps should keep both parts non-negative; anything else is only logged,
                // and writing still goes ahead.
                if (baseOffset.X < 0 || baseOffset.Y < 0 || overlayOffset.X < 0 || overlayOffset.Y < 0)
                {
                    Logger.LogExceptional($"Splitting total offset ({this.ViewModel.TotalOverlayOffset}) produced invalid offset(s): base ({baseOffset}); overlay ({overlayOffset})");
                }

                //Split X/Y offset (10, -10) into two pugs ((0, 10), (10, 0)); a pug without offset is deleted
                if (baseOffset.X != 0 || baseOffset.Y != 0)
                {
                    // A sheet with no shift gets no pug, and any pug left from an earlier save is
                    // deleted so the two parts on disk still match the new JSON.
                    GenerateOffsetPug(this.ViewModel.BaseSheet, this.ViewModel.BaseSheet.Uid, this.ViewModel.OverlaySheet.Uid, baseOffset, this.baseTiles);
                }
                else
                {
                    var path = Configuration.GetSheetOverlayPugPath(this.ViewModel.BaseSheet.Project.Uid, this.ViewModel.BaseSheet.Uid, this.ViewModel.OverlaySheet.Uid, this.ViewModel.BaseSheet.Uid);
                    FileUtils.SafeDelete(new FileInfo(path));
                }

                if (overlayOffset.X != 0 || overlayOffset.Y != 0)
                {
                    GenerateOffsetPug(this.ViewModel.OverlaySheet, this.ViewModel.BaseSheet.Uid, this.ViewModel.OverlaySheet.Uid, overlayOffset, this.overlayTiles);
                }
                else
                {
                    var path = Configuration.GetSheetOverlayPugPath(this.ViewModel.BaseSheet.Project.Uid, this.ViewModel.BaseSheet.Uid, this.ViewModel.OverlaySheet.Uid, this.ViewModel.OverlaySheet.Uid);
                    FileUtils.SafeDelete(new FileInfo(path));
                }
            }
            catch (Exception)
            {
                var path = Configuration.GetSheetOverlayPugPath(this.ViewModel.BaseSheet.Project.Uid, this.ViewModel.BaseSheet.Uid, this.ViewModel.OverlaySheet.Uid, this.ViewModel.OverlaySheet.Uid);
                FileUtils.SafeDelete(new FileInfo(path));
                path = Configuration.GetSheetOverlayPugPath(this.ViewModel.BaseSheet.Project.Uid, this.ViewModel.BaseSheet.Uid, this.ViewModel.OverlaySheet.Uid, this.ViewModel.BaseSheet.Uid);
                FileUtils.SafeDelete(new FileInfo(path));
                FileUtils.SafeDelete(new FileInfo(Configuration.GetSheetOverlayInfoPath(this.ViewModel.BaseSheet.Project.Uid, this.ViewModel.BaseSheet.Uid, this.ViewModel.OverlaySheet.Uid)));
                throw;
            }
        }

        /// <summary>
        /// Does nothing without a tile source. The pug holds the offset JSON, then tiles for levels
        /// 0 and 1 named with 50 and 100. If a level's last tile can't be read, the whole method
        /// returns and keeps what it has already added.
        /// </summary>
        private static void GenerateOffsetPug(ISheet sheet, string baseSheetUid, string overlaySheetUid, PointD offset, TileDataSource? tileSource)
        {
            if (tileSource == null)
            {
                return;
            }
            var path = Configuration.GetSheetOverlayPugPath(sheet.Project.Uid, baseSheetUid, overlaySheetUid, sheet.Uid);
            Directory.CreateDirectory(Configuration.GetSheetOverlayPath(sheet.Project.Uid, baseSheetUid, overlaySheetUid));
            using var pugBuilder = new PugWriter(path);

            //Save to PUG
            var offsetInformation = new PugOverlayInformation(baseSheetUid, overlaySheetUid, offset.X, offset.Y);
            var jsonSerialized = JsonConvert.SerializeObject(offsetInformation);
            pugBuilder.AddFile(PugOverlayInformation.PugEntryName, Encoding.UTF8.GetBytes(jsonSerialized));

            for (var level = 0; level <= 1; ++level)
            {
                var currentRowCount = tileSource.RowsAtLevel(level);
                var currentColumnCount = tileSource.ColumnsAtLevel(level);
                var scale = tileSource.ScaleAtLevel(level);
                if (!tileSource.TryGetTileImageStream(level, currentColumnCount - 1, currentRowCount - 1, out var extentStream))
                {
                    return;
                }

                // The last tile's real size decides how many extra tiles the shift needs. With 4
                // columns, 256-pixel tiles, a last tile 100 wide, scale 0.5 and X offset 500,
                // ceil((100 + 250) / 256) - 1 = 1, giving 5 columns; an offset of 300 adds none.
                var extent = ImageLoader.LoadImageFromStream(extentStream)!;
                currentColumnCount += (int)Math.Ceiling((extent.Width + offset.X * scale) / tileSource.TileSize.Width) - 1;
                currentRowCount += (int)Math.Ceiling((extent.Height + offset.Y * scale) / tileSource.TileSize.Height) - 1;

                for (var row = 0; row < currentRowCount; ++row)
                {
                    for (var col = 0; col < currentColumnCount; ++col)
                    {
                        var stream = CreateTile(offset, level, row, col, currentRowCount, currentColumnCount, tileSource);
                        pugBuilder.AddFile($"compare_{(level == 0 ? 50 : 100)}_{col}_{row}.png", stream.ToArray());
                    }
                }
            }
        }

        /// <summary>
        /// Builds one output tile of the shifted image from the source tiles it covers. With
        /// 256-pixel tiles, scaled X shift 100 and column 3, floor(3 - 0.39) = 2 picks columns 2
        /// and 3. Column 2 is drawn at -256 + 100 = -156 and column 3 at 100, so the overlap fills
        /// the tile. A zero offset on an axis uses only the same row or column.
        /// </summary>
        private static MemoryStream CreateTile(PointD offset, int tileLevel, int tileRow, int tileColumn, int maxRow, int maxCol, TileDataSource tileSource)
        {
            var scale = tileSource.ScaleAtLevel(tileLevel);
            var x = offset.X * scale;
            var y = offset.Y * scale;

            int[] cols;
            if (offset.X == 0) cols = new[] { tileColumn };
            else
            {
                var firstCol = (int)Math.Floor(tileColumn - x / tileSource.TileSize.Width);
                cols = new[] { firstCol, firstCol + 1 };
            }
            // Drops indices outside the grown grid; the draw loop further checks them against the
            // source's own counts, since the grown grid can exceed them.
            cols = cols.Where(c => 0 <= c && c < maxCol).ToArray();

            int[] rows;
            if (offset.Y == 0) rows = new[] { tileRow };
            else
            {
                var firstRow = (int)Math.Floor(tileRow - y / tileSource.TileSize.Height);
                rows = new[] { firstRow, firstRow + 1 };
            }
            rows = rows.Where(r => 0 <= r && r < maxRow).ToArray();

            var visual = new DrawingVisual();
            using (var context = visual.RenderOpen())
            {
                // Starts from a white tile, so areas uncovered after shifting come out white
                // instead of transparent.
                context.DrawRectangle(Brushes.White, new Pen(Brushes.White, 1), new Rect(0, 0, tileSource.TileSize.Width, tileSource.TileSize.Height));
                foreach (var tileR in rows)
                {
                    var relR = tileR - tileRow;
                    foreach (var tileC in cols)
                    {
                        var relC = tileC - tileColumn;
                        if (tileSource.RowsAtLevel(tileLevel) > tileR && tileSource.ColumnsAtLevel(tileLevel) > tileC && tileSource.TryGetTileImageStream(tileLevel, tileC, tileR, out var stream))
                        {
                            var image = ImageLoader.LoadImageFromStream(stream);
                            context.DrawImage(image, new Rect(relC * tileSource.TileSize.Width + x, relR * tileSource.TileSize.Height + y, image!.Width, image.Height));
                        }
                    }
                }
                context.Close();
            }

            // The tile is rendered at the source tile size into a new PNG stream; the caller takes
            // its bytes with ToArray.
            var pngStream = new MemoryStream();
            ImageService.SaveVisualToPngStream(tileSource.TileSize, visual, pngStream);
            return pngStream;
        }
    }
}
