/*
 * Per-entity mapping filled by EntityMetaDataManager: table name, columns and relationships keyed
 * by property name, the Uid primary key, and a dependency rank.
 */
using System;
using System.Collections.Generic;

namespace DordeTor.Library.Utils.Entities
{
	public class EntityMetaData
	{
		public string TableName { get; set; }

		public Dictionary<string, EntityColumn> Columns { get; set; }

		public EntityColumn PrimaryKey { get; set; }

		public Dictionary<string, EntityRelationship> Relationships { get; set; }

		public int DependencyOrder { get; set; }

		public Type EntityType { get; set; }

		public override string ToString()
		{
			return TableName;
		}
	}
}
