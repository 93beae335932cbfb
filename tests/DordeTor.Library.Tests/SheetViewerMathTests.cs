using System;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.Raster;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Primitives;

namespace DordeTor.Library.Tests
{
    /// <summary>
    /// The sheet viewer's math that needs no WPF type: RectangleD as the viewer clips and stores
    /// areas, MultiScaleTileSource's levels, tile numbering and visible-tile queries, the
    /// toolbar popups' default tools, and the big-endian numbers the raster (PUG) reader reads.
    /// </summary>
    public class SheetViewerMathTests
    {
        /// <summary>
        /// The tile math lives in the base class; the stored sheet's tile source (002's
        /// TileDataSource) adds only the reading of tile images, which these tests do not need.
        /// </summary>
        private class SheetTiles : MultiScaleTileSource
        {
            public SheetTiles(int imageWidth, int imageHeight, int tileSize)
                : base("sheet", imageWidth, imageHeight, tileSize, tileSize)
            {
            }

            public override bool TryGetTileImageStream(int tileLevel, int tilePositionX, int tilePositionY, out Stream stream)
            {
                stream = null;
                return false;
            }

            public override bool TryGetTileName(int tileLevel, int tilePositionX, int tilePositionY, out string tileName)
            {
                tileName = null;
                return false;
            }
        }

        /// <summary>
        /// The hyperlink, shape, cloud and colour popups have no default: opening one sets no tool
        /// until a tool was picked in it, which it then offers again.
        /// </summary>
        [Fact]
        public void APopupWithoutDefault_OffersNoToolUntilOneWasPicked()
        {
            var popup = new ToolbarPopup(ToolbarPopupType.HyperlinkPopup, new[] {MouseToolType.HyperLink});
            Assert.False(popup.GetDefault().HasDefault);

            popup.LastSelectedToolType = MouseToolType.HyperLink;
            popup.LastSelectedShape = MouseToolShape.ShapeHyperlinkCloud;
            var lastPick = popup.GetDefault();
            Assert.True(lastPick.HasDefault);
            Assert.Equal(MouseToolShape.ShapeHyperlinkCloud, lastPick.Shape);
        }

        /// <summary>
        /// Square feet decide the imperial system, so the square metre area is listed but left out
        /// of the total, as a metre length is among imperial lengths.
        /// </summary>
        [Fact]
        public void AreaTotal_SumsOnlyTheAreasOfTheFirstAreasSystem()
        {
            var summary = new ProjectSummary(new DataModel(new DordeTorEvents(), new Lazy<IPushOperationDriver>(() => null), null), null, new DordeTorEvents(), null);
            var project = summary.Project = new Project(summary);
            Shape Area(MeasurementUnit unit, decimal value) =>
                new Shape(project) { ShapeType = ShapeType.AreaRectangle, DerivedSize = new Area(unit, value) };

            var drawer = new MultipleAnnotationDetailViewModel(null, null,
                ImmutableArray.Create<Annotation>(Area(MeasurementUnit.SquareFoot, 2), Area(MeasurementUnit.SquareMeter, 100)));

            Assert.Equal(new Area(MeasurementUnit.SquareFoot, 2).DisplayString().ToString(), drawer.Areas.Last().Measurement);
        }

        [Fact]
        public void Intersect_ClipsToTheOverlapAndTouchingRectanglesIntersect()
        {
            var view = new RectangleD(0, 0, 10, 10);
            view.Intersect(new RectangleD(new PointD(15, 5), new PointD(5, 2)));
            Assert.Equal(new RectangleD(5, 2, 5, 3), view);
            Assert.Equal(new PointD(7.5, 3.5), view.GetCenter());

            Assert.True(new RectangleD(0, 0, 10, 10).IntersectsWith(new RectangleD(10, 0, 5, 5)));
            Assert.False(new RectangleD(0, 0, 10, 10).IntersectsWith(new RectangleD(10.5, 0, 5, 5)));
        }

        [Fact]
        public void StoredText_RoundTripsAndMalformedTextIsRefused()
        {
            var frame = new RectangleD(1.5, -2, 300.25, 40);
            Assert.Equal("1.5,-2,300.25,40", frame.ToString());
            Assert.Equal(frame, RectangleD.Parse(frame.ToString()));
            Assert.Equal(new PointD(0.5, 7), PointD.Parse(" 0.5, 7"));

            Assert.Throws<FormatException>(() => RectangleD.Parse("1,2,3"));
            Assert.Throws<FormatException>(() => PointD.Parse("1,x"));
        }

        [Fact]
        public void Tiles_AreNumberedCoarsestLevelFirstRowByRow()
        {
            // Level 0 is 500 x 300 (2 x 2 tiles), level 1 the full 1000 x 600 (4 x 3 tiles).
            var tiles = new SheetTiles(1000, 600, 256);
            Assert.Equal(16, tiles.TileCount);

            var first = tiles.TileFromIndex(4);
            Assert.Equal((1, 0, 0), (first.Level, first.Row, first.Column));
            var last = tiles.TileFromIndex(15);
            Assert.Equal((1, 2, 3), (last.Level, last.Row, last.Column));
            var second = tiles.TileFromIndex(1);
            Assert.Equal((0, 0, 1), (second.Level, second.Row, second.Column));

            Assert.All(Enumerable.Range(0, tiles.TileCount), i => Assert.Equal(i, tiles.GetTileIndex(tiles.TileFromIndex(i))));
        }

        [Fact]
        public void GetLevel_TakesTheCoarsestLevelThatDoesNotEnlarge()
        {
            var tiles = new SheetTiles(1000, 600, 256);
            Assert.Equal(0, tiles.GetLevel(0.5));
            Assert.Equal(1, tiles.GetLevel(0.6));
            Assert.Equal(1, tiles.GetLevel(3));
            // The whole sheet in a 500 x 400 view is at half size.
            Assert.Equal(0, tiles.GetLevel(500, 400));
        }

        [Fact]
        public void VisibleTiles_CoverTheAreaAtTheLevelsScaleWithinTheImage()
        {
            var tiles = new SheetTiles(1000, 600, 256);

            var full = tiles.VisibleTiles(new RectangleD(300, 0, 300, 100), 1).ToArray();
            Assert.Equal(new[] { (0, 1), (0, 2) }, full.Select(t => (t.Row, t.Column)));

            // Level 0 halves the area: 150..300 falls in columns 0 and 1.
            var half = tiles.VisibleTiles(new RectangleD(300, 0, 300, 100), 0).ToArray();
            Assert.Equal(new[] { (0, 0), (0, 1) }, half.Select(t => (t.Row, t.Column)));

            // An area past the image's edge keeps to its last row and column.
            var edge = tiles.VisibleTiles(new RectangleD(900, 500, 500, 500), 1).ToArray();
            Assert.Equal(new[] { (1, 3), (2, 3) }, edge.Select(t => (t.Row, t.Column)));

            // Until fill: the coarse tiles first, then the fine ones.
            var fill = tiles.VisibleTilesUntilFill(new RectangleD(300, 0, 300, 100), 1).ToArray();
            Assert.Equal(half.Concat(full), fill);
        }

        /// <summary>A stream that hands out at most three bytes a read, as a network stream may.</summary>
        private class TrickleStream : MemoryStream
        {
            public TrickleStream(byte[] bytes) : base(bytes) { }

            public override int Read(byte[] buffer, int offset, int count) => base.Read(buffer, offset, Math.Min(count, 3));
        }

        [Fact]
        public void ReadUInt64_ReadsAllEightBytesFromAStreamThatGivesFewerPerRead()
        {
            var stream = new TrickleStream(new byte[] { 0, 0, 0, 0, 0, 0, 1, 2, 0, 0, 0, 0, 0, 0, 0, 3 });

            Assert.Equal(258UL, stream.ReadUInt64());
            Assert.Equal(3UL, stream.ReadUInt64());
        }
    }
}
