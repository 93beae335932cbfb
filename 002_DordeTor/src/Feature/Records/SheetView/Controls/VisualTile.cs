/*
 * Describes where and how one raster tile is shown. Its z-index, scale and position are computed
 * once from the tile's level, column and row through the item source's RenderTileSource. The
 * image, overlay image, overlay mode and item source can be changed by code in the same assembly,
 * and each change raises PropertyChanged for that property. ToolTip is static and always null.
 */
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace DordeTor.Feature.Records.SheetView.Controls
{
    internal class VisualTile : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public int ZIndex { get; }

        public double Left { get; }
        public double Top { get; }

        public static string ToolTip => null;

        public double Scale { get; }

        private ImageSource imageSource;
        private ImageSource overlayImageSource;
        private ImageSpatialItemSourceBase itemSource;
        private SheetOverlayMode overlayMode;

        public VisualTile(Library.Feature.Records.SheetView.Raster.Tile tile, ImageSpatialItemSourceBase itemSource)
        {
            this.itemSource = itemSource;
            // Using the level as ZIndex stacks tiles of higher levels above those of lower levels.
            ZIndex = tile.Level;
            // Example: ScaleAtLevel of 0.25 gives a Scale of 4.
            Scale = 1.0 / itemSource.RenderTileSource.ScaleAtLevel(tile.Level);

            // The tile position is multiplied by the same Scale. Example: a position of (256, 512)
            // at Scale 4 gives Left 1024 and Top 2048.
            var pos = itemSource.RenderTileSource.GetTilePosition(tile.Column, tile.Row);
            Left = pos.X * Scale;
            Top = pos.Y * Scale;
        }

        /// <summary>
        /// Only the overlay mode is set; both images stay null until their setters are used.
        /// </summary>
        public VisualTile(Library.Feature.Records.SheetView.Raster.Tile tile, ImageSpatialItemSourceBase itemSource, SheetOverlayMode overlayMode) : this(tile, itemSource)
        {
            this.OverlayMode = overlayMode;
        }

        /// <summary>
        /// Without the optional arguments the overlay image is null and the mode is Overlay.
        /// </summary>
        public VisualTile(Library.Feature.Records.SheetView.Raster.Tile tile, ImageSpatialItemSourceBase itemSource,
            ImageSource imageSource, ImageSource overlayImageSource = null, SheetOverlayMode overlayMode = SheetOverlayMode.Overlay)
            : this(tile, itemSource)
        {
            this.ImageSource = imageSource;
            this.OverlayImageSource = overlayImageSource;
            this.OverlayMode = overlayMode;
        }

        public ImageSource ImageSource
        {
            get => imageSource;
            // The internal setter raises PropertyChanged even when the new value equals the old
            // one.
            internal set
            {
                imageSource = value;
                this.RaisePropertyChanged();
            }
        }

        public ImageSource OverlayImageSource
        {
            get => overlayImageSource;
            internal set
            {
                overlayImageSource = value;
                this.RaisePropertyChanged();
            }
        }

        public SheetOverlayMode OverlayMode
        {
            get => overlayMode;
            internal set
            {
                overlayMode = value;
                this.RaisePropertyChanged();
            }
        }

        public ImageSpatialItemSourceBase ItemSource
        {
            get => itemSource;
            internal set
            {
                itemSource = value;
                this.RaisePropertyChanged();
            }
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so each setter reports itself.
        /// </summary>
        protected void RaisePropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
