/*
 * Holds, for one entity type, the changed objects to upsert as a list and by key, the preserved
 * children and entities, and the uids of deleted entities.
 */
using System;
using System.Collections.Generic;
using DordeTor.Library.Database.Changers;

namespace DordeTor.Library.Utils.Entities
{
	public class EntityChanges
	{
		public Type EntityType { get; set; }
		public List<DbChangedObject> Upserts { get; set; }
		public Dictionary<object, DbChangedObject> UpsertsByKey { get; set; }

		public Dictionary<string, DbPreservedChildren> PreservedChildren { get; set; }
		public List<DbPreservedEntities> PreservedEntities { get; set; }

		public List<string> DeletedEntityUids { get; set; }
	}
}
