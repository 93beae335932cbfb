/*
 * Presents one sheet to the zoomable canvas as a single integer-indexed item space. Raster tiles
 * take the first indices, annotations follow, and an optional BIM object collection takes the slot
 * after the last annotation. Query picks the tile indices visible at the current level and adds
 * the overlay indices. The indexer turns an index back into a tile view, an annotation or the BIM
 * collection. Each change to annotations or BIM objects goes through RebuildAnnotationIds, which
 * renumbers the overlay slots and raises ExtentChanged and QueryInvalidated before the
 * collection-changed event is sent.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Controls.ZoomableCanvas;
using DordeTor.Library.Feature.Records.SheetView.Raster;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Utils;
using DordeTor.Feature.Records.SheetView.Utils;
using Point = System.Windows.Point;
using DordeTor.Utils.Extensions;

namespace DordeTor.Feature.Records.SheetView.Controls.Helpers
{
    public class MultiScaleImageSpatialItemsSource : ImageSpatialItemSourceBase, ZoomableCanvas.ZoomableCanvas.ISpatialItemsSource, IDisposable
    {
        private readonly TileDataSource _tileSource;
        private List<ISheetVisual> _annotationSource;
        /// <summary>
        /// Cached overlay indices, one per annotation, each offset by the tile count: with 20 tiles
        /// and 3 annotations this holds 20, 21 and 22.
        /// </summary>
        private List<int> _annotationIds; 
        private double SheetWidth { get; }
        private double SheetHeight { get; }
        private BimObjectCollection _bimObjectCollection;
        /// <summary>
        /// Index of the BIM slot, set only while a collection is present; in the example above it
        /// is 23.
        /// </summary>
        private int? _bimId = null;

        public override MultiScaleTileSource RenderTileSource => _tileSource;

        public ReadOnlyCollection<ISheetVisual> SheetVisuals => _annotationSource.AsReadOnly();
        public bool BimModeEnabled => _bimObjectCollection != null;

        public MultiScaleImageSpatialItemsSource(double sheetWidth, double sheetHeight, TileDataSource tileSource, List<ISheetVisual> annotationsSource)
        {
            _tileSource = tileSource;
            _annotationSource = annotationsSource;
            SheetWidth = sheetWidth;
            SheetHeight = sheetHeight;
            // Builds the overlay indices from the given list; RebuildAnnotationIds treats a null
            // list as empty.
            RebuildAnnotationIds();
        }
        
        public void InvalidateSource()
        {
            ExtentChanged?.Invoke(this, EventArgs.Empty);
            QueryInvalidated?.Invoke(this, EventArgs.Empty);
        }
        
        public override Rect Extent => new Rect(0, 0, SheetWidth, SheetHeight);

        /// <summary>
        /// Visible tile indices for the current level are merged with either only the BIM slot, in
        /// BIM mode, or every annotation index, so annotations are requested whatever the
        /// rectangle.
        /// </summary>
        public IEnumerable<int> Query(Rect rectangle)
        {
            var queryResult = _tileSource
                .VisibleTilesUntilFill(rectangle.ToRectangleD(), CurrentLevel)
                .Select(t => _tileSource.GetTileIndex(t));
                
            if (BimModeEnabled)
            {
                return queryResult.Union(new List<int> {_bimId.Value});
            }
            
            return  queryResult.Union(_annotationIds);
            
        }

        public event EventHandler ExtentChanged;
        public event EventHandler QueryInvalidated;

        /// <summary>
        /// Maps the flat index back by range: below TileCount a tile view, then an annotation by
        /// its offset, and any higher index returns the BIM collection field.
        /// </summary>
        public override object this[int i]
        {
            get
            {
                if (i < _tileSource.TileCount)
                {
                    return GetTileFromIndex(i);
                }

                if (i - _tileSource.TileCount < _annotationSource.Count)
                {
                    return _annotationSource[i - _tileSource.TileCount];
                }

                return _bimObjectCollection;
            }
        }
        
        /// <summary>
        /// The cache key is the tile's string form. A cache hit yields a finished view; otherwise
        /// the view is returned empty at once and its ImageSource is set by the callback when the
        /// background load completes.
        /// </summary>
        internal override VisualTile GetTileFromIndex(int i)
        {
            var tile = _tileSource.TileFromIndex(i);
            BitmapSource bitmap;
            if (TryGetCachedTile(tile.ToString(), out bitmap))
            {
                return new VisualTile(tile, this, bitmap, null, SheetOverlayMode.None);
            }

            var tileVm = new VisualTile(tile, this);
            GetBitmapForTileInBackground(_tileSource, tile, img =>
            {
                tileVm.ImageSource = img;
            });

            return tileVm;
        }
        
        /// <summary>
        /// Null-tolerant sum of tiles, annotations and the BIM slot, e.g. 20 + 3 + 1 = 24.
        /// </summary>
        public override int Count => (_tileSource?.TileCount ?? 0) + (_annotationSource?.Count ?? 0) + (_bimId.HasValue ? 1 : 0);

        /// <summary>
        /// A non-null argument installs or replaces the collection and reports an Add at its slot
        /// index. Null removes an installed collection and reports a Remove; null with nothing
        /// installed does nothing.
        /// </summary>
        public void SetBimObjects(BimObjectCollection bimObjectCollection)
        {
            if (bimObjectCollection != null)
            {
                _bimObjectCollection = bimObjectCollection;
                RebuildAnnotationIds();
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, _bimObjectCollection, _bimId.Value));
            }
            else
            {
                var removedCollection = _bimObjectCollection;
                if (removedCollection != null)
                {
                    _bimObjectCollection = null;
                    RebuildAnnotationIds();
                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removedCollection));
                }
            }
        }
        
        public void AddAnnotation(ISheetVisual annotation)
        {
            if (annotation == null)
            {
                throw new ArgumentNullException(nameof(annotation));
            }

            // We need to save off the index of the collection is being added to for the events.
            // If we query calculate inside the event, the collection will already be update.
            var addingAt = _tileSource.TileCount + _annotationSource.Count;
            _annotationSource.Add(annotation);
            RebuildAnnotationIds();
            
            // Event must come after modifying the collection
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, annotation, addingAt));
        }
        
        /// <summary>
        /// Removes by reference. The annotation is disposed only if it was in the list, and the
        /// Remove event carries no index; later annotations move down one slot in the rebuild.
        /// </summary>
        public void RemoveAnnotation(ISheetVisual annotation)
        {
            Argument.NotNull(annotation, nameof(annotation));

            if (_annotationSource.Remove(annotation))
            {
                (annotation as IDisposable)?.Dispose();
                RebuildAnnotationIds();
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, annotation));
            }
        }
        
        /// <summary>
        /// Every disposable annotation of the old list is disposed before the swap, so those
        /// objects must not be reused. A null argument becomes an empty list, and Reset tells
        /// listeners to reload everything.
        /// </summary>
        public void SetAnnotationSource(List<ISheetVisual> annotations)
        {
            if (annotations == null)
            {
                annotations = new List<ISheetVisual>();
            }

            _annotationSource.OfType<IDisposable>().DisposeAll();
            _annotationSource = annotations;
            RebuildAnnotationIds();
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private void RebuildAnnotationIds()
        {
            _annotationIds = new List<int>();
            if (_annotationSource != null)
            {
                for (int i = 0; i < _annotationSource.Count; i++)
                {
                    _annotationIds.Add(i + _tileSource.TileCount);
                }
            }

            // The BIM slot sits right after the last annotation, so it moves whenever the
            // annotation count changes.
            _bimId = _bimObjectCollection != null ? (int?) _tileSource.TileCount + _annotationIds.Count : null;
            
            // Every caller of this method, including the constructor, therefore makes the canvas
            // re-query.
            InvalidateSource();
        }

        public void Dispose()
        {
            _tileSource?.Dispose();
            tileCache.Clear();
            _annotationSource.OfType<IDisposable>().DisposeAll();
        }
    }
}
