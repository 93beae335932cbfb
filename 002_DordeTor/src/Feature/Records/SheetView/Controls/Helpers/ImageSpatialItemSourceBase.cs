/*
 * Base for tile-backed item sources that act as a read-only IList with change notification and
 * keep decoded tile bitmaps in a capped cache. Derived classes supply Extent, Count, the indexer
 * and the tile lookup; the base itself is an empty, zero-sized collection. A tile is read from a
 * MultiScaleTileSource stream, decoded, stored under the tile's key and handed to a callback. Once
 * 300 keys are queued, the cache drops the oldest entry before adding a new one, and all cache
 * reads and writes take the same lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Records.SheetView.Raster;
using DordeTor.Utils;

namespace DordeTor.Feature.Records.SheetView.Controls.Helpers
{
    public class ImageSpatialItemSourceBase : INotifyCollectionChanged, IList
    {
        /// <summary>
        /// Keyed by tile key. Entries are added only by CacheTile and removed only by its
        /// oldest-first eviction.
        /// </summary>
        protected readonly Dictionary<string, BitmapSource> tileCache = new Dictionary<string, BitmapSource>();
        /// <summary>
        /// Static, so one lock is shared by every instance even though each instance has its own
        /// cache.
        /// </summary>
        private static readonly object cacheLock = new object();

        private const int CacheCapacity = 300;
        /// <summary>
        /// Holds keys in insertion order so the oldest one is evicted first.
        /// </summary>
        private readonly Queue<string> cachedTiles = new Queue<string>(CacheCapacity);

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        private int currentLevel;

        public virtual Rect Extent => new Rect(0, 0, 0, 0);

        public virtual MultiScaleTileSource RenderTileSource { get; }

        public virtual int Count => 0;

        /// <summary>
        /// The base indexer returns null and rejects writes; derived sources return their own
        /// items.
        /// </summary>
        public virtual object this[int i]
        {
            get => null;
            set => throw new NotSupportedException();
        }

        /// <summary>
        /// Only stores the value; no event is raised when it changes.
        /// </summary>
        public int CurrentLevel
        {
            get => currentLevel;
            set
            {
                if (value == currentLevel)
                {
                    return;
                }

                currentLevel = value;
            }
        }

        /// <summary>
        /// Lets derived sources raise CollectionChanged for bound views.
        /// </summary>
        protected void OnCollectionChanged(NotifyCollectionChangedEventArgs args)
        {
            CollectionChanged?.Invoke(this, args);
        }

        /// <summary>
        /// Reads under cacheLock, so it waits while another thread is inside CacheTile.
        /// </summary>
        protected bool TryGetCachedTile(string tileId, out BitmapSource tile)
        {
            lock (cacheLock)
            {
                if (tileCache.TryGetValue(tileId, out tile))
                {
                    return true;
                }
            }

            tile = null;
            return false;
        }

        /// <summary>
        /// When 300 keys are queued, the oldest key and its bitmap are removed first, then the tile
        /// is stored. Caching a key again overwrites its bitmap and queues the key again. Returns
        /// the same bitmap, so calls can be chained.
        /// </summary>
        protected BitmapSource CacheTile(string tileId, BitmapSource source)
        {
            lock (cacheLock)
            {
                if (cachedTiles.Count >= CacheCapacity)
                {
                    tileCache.Remove(cachedTiles.Dequeue());
                }

                cachedTiles.Enqueue(tileId);

                tileCache[tileId] = source;
            }

            return source;
        }

        internal virtual VisualTile GetTileFromIndex(int i)
        {
            return null;
        }

        /// <summary>
        /// Does nothing, and never calls the callback, when the source has no stream for the tile.
        /// A decode failure is reported as a warning, naming the tile if its name can be found, and
        /// the callback is skipped.
        /// </summary>
        internal void GetBitmapForTileInBackground(
            MultiScaleTileSource tileSource,
            Tile tile,
            Action<BitmapSource> callback)
        {
            if (tileSource.TryGetTileImageStream(tile.Level, tile.Column, tile.Row, out Stream stream))
            {
                try
                {
                    var source = ImageLoader.LoadImageFromStream(stream);
                    var cached = CacheTile(tile.Key, source);
                    callback(cached);
                }
                catch (Exception e)
                {
                    if (tileSource.TryGetTileName(tile.Level, tile.Column, tile.Row, out var tileName))
                    {
                        e.ReportAsWarning($"Failed to open tile {tileName}");
                    }
                    else
                    {
                        e.ReportAsWarning($"Failed to open tile and failed to retrieve tile name for {tile}");
                    }
                }
            }
        }

        /// <summary>
        /// The inner call caches the decoded bitmap first. This callback then resizes it to the
        /// source's tile size and caches it again under the same key, so the resized bitmap
        /// replaces the original.
        /// </summary>
        internal void GetBitmapForTileInBackgroundWithFullSizeTiles(
            MultiScaleTileSource tileSource,
            Tile tile,
            Action<BitmapSource> callback)
        {
            this.GetBitmapForTileInBackground(
                tileSource,
                tile,
                src =>
                {
                    src = ImageService.FixImageSize(src, tileSource.TileSize);
                    var cached = this.CacheTile(tile.Key, src);
                    callback(cached);
                });
        }

        /// <summary>
        /// The IList members below do nothing and report a read-only list, so callers that use
        /// IList see no writable collection.
        /// </summary>
        int IList.Add(object value)
        {
            return 0;
        }

        void IList.Clear()
        {
        }

        bool IList.Contains(object value)
        {
            return false;
        }

        int IList.IndexOf(object value)
        {
            return 0;
        }

        void IList.Insert(int index, object value)
        {
        }

        void IList.Remove(object value)
        {
        }

        void IList.RemoveAt(int index)
        {
        }

        void ICollection.CopyTo(Array array, int index)
        {
        }

        bool IList.IsFixedSize => false;

        bool IList.IsReadOnly => true;

        bool ICollection.IsSynchronized => false;

        object ICollection.SyncRoot => null;

        /// <summary>
        /// Enumerates through Count and the indexer, so a derived class only needs to override
        /// those two.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            for (var i = 0; i < this.Count; i++)
            {
                yield return this[i];
            }
        }
    }
}
