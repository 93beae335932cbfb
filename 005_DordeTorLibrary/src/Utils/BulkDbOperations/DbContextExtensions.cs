/*
 * Re-reads entities from the database by Uid, querying 100 Uids at a time so each IN list stays
 * bounded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using DordeTor.Library.Database;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Utils.BulkDbOperations
{
    public static class DbContextExtensions
    {
        public static T[] ReloadAll<T>(this DbContext db, T[] entities) where T : DbObject {
            var uids = entities.Select(x => x.Uid).ToArray();
            var lookup = new List<T>();

            foreach (var chunk in uids.Partition(100)) {
                var chunkUids = chunk.ToArray();
                lookup.AddRange(db.Set<T>().Where(x => chunkUids.Contains(x.Uid)));    
            }
            
            // The result follows database order, not input order, and leaves out any Uid no longer
            // stored; an empty input gives an empty array.
            return lookup.ToArray();
        }
    }
}
