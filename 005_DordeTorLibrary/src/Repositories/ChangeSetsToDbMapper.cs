using DordeTor.Utils;

namespace DordeTor.Library.Repositories
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    using DordeTor.Library.Database;
    using DordeTor.Library.Database.Changers;
    using DordeTor.Library.DataModels;
    using DordeTor.Library.TypeConverters;
    using DordeTor.Utils.Extensions;
    using DordeTor.Utils.Loggers;

    /// <summary>
    /// This class maps ChangeSets to inserts/updates/deletes to the local SQLite database.
    /// </summary>
    public class ChangeSetsToDbMapper
    {
        private ITypeConverter defaultTypeConverter;

        public ChangeSetsToDbMapper(ITypeConverter defaultTypeConverter = null)
        {
            // A null argument falls back to the library's default converter, so
            // defaultTypeConverter is never null after construction.
            this.defaultTypeConverter = defaultTypeConverter ?? DefaultTypeConverter.Create();
        }

        /// <summary>
        /// Cached once; every upsert writes the row's uid through this property.
        /// </summary>
        static readonly PropertyInfo dbObjectUidProperty = typeof(DbObject).GetProperty(nameof(DbObject.Uid));

        /// <summary>
        /// Records an Add by pointing the child's back-reference column at the container's uid; the
        /// child row itself is keyed by the added item's uid.
        /// </summary>
        private void ApplyAdd(
            Action<PropertyInfo, string> dbSetIdByUid,
            Change change)
        {
            var targetUid = change.TargetUid;
            var propInfo = change.Property;

            // Plain DbProperty columns cannot take Add; only container properties may.
            if (Attribute.GetCustomAttributes(change.Property, typeof(DbPropertyAttribute), true).Length > 0)
            {
                throw new Exception($"You can only 'Add' changes to a property with attribute {nameof(DbContainerPropertyAttribute)}.");
            }

            var (type, backRefProp) = DbContainerPropertyAttribute.GetDbBackReferenceProperty(change.Property);

            // Only Child containers are written here; any other container type leaves the row
            // unchanged.
            switch (type)
            {
                case DbContainerPropertyType.Child:
                    if (backRefProp == null)
                    {
                        throw new Exception($"Could not identify child back-reference property for {change.Property}");
                    }

                    dbSetIdByUid(backRefProp, targetUid);
                    break;
            }
        }

        /// <summary>
        /// Writes one model property change into one or more database columns, one per
        /// DbPropertyAttribute on the property.
        /// </summary>
        public void ApplyUpdate(
            Type dbType,
            Action<PropertyInfo, object> dbSet,
            Change change,
            TypeConversionContext converterContext)
        {
            var propInfo = change.Property;

            // Not inherited: only an attribute declared on this exact property suppresses the
            // write.
            if (Attribute.IsDefined(propInfo, typeof(DbUnpersistedAttribute), false)) // don't save unpersisted properties
            {
                return;
            }

            var attrs = propInfo.GetCustomAttributes<DbPropertyAttribute>(true).ToArray();
            var typeConverter = defaultTypeConverter;

            if (change.Property != null)
            {
                typeConverter = TypeConverterAttribute.Combine(change.Property, defaultTypeConverter);
            }

            // A property with no DbPropertyAttribute is an error unless it is the Uid.
            if (attrs.Length == 0 && propInfo.Name != nameof(DataModels.ChildObject.Uid)) // Uids are exempt from needing explicit attributes; database requires them to be non-null anyway.
            {
                throw new Exception("Could not find DbPropertyAttribute for " + propInfo.GetFullPropertyName());
            }

            foreach (var attr in attrs)
            {
                // Determine what DB property to set.  It may be different than the original model
                // property or have a different value than the value that is in the change.

                var dbProp = dbType.GetProperty(attr.DbProperty);

                if (dbProp == null)
                {
                    throw new Exception($"Source property {propInfo.GetFullPropertyName()} is annotated to point to {attr.DbProperty}, but that property does not exist on {dbType.Name}");
                }

                // Verbatim columns receive the raw change value with no type conversion.
                if (attr.IsSavedVerbatim)
                {
                    dbSet(dbProp, change.NewValue);
                }
                else
                {

                    // Model references and link targets are stored as uid strings, so they skip
                    // conversion.
                    var isForeignKey =
                        typeof(BaseObject).IsAssignableFrom(propInfo.PropertyType) ||
                        typeof(ILinkTarget).IsAssignableFrom(propInfo.PropertyType);

                    if (isForeignKey) // Handle FKs differently since there is custom logic to set FK values.
                    {
                        if (dbType == typeof(DbAttachment) && dbProp.Name == nameof(DbAttachment.DocumentParentId)) // Filter out top-level doc uids in DbAttachment
                        {
                            // These two uids are written as null instead of being kept as parents.
                            switch (change.NewValue)
                            {
                                case Constants.DocumentsRootGuid:
                                case Constants.FieldReportFoldersRootGuid:
                                    dbSet(dbProp, null);
                                    break;
                                default:
                                    dbSet(dbProp, change.NewValue);
                                    break;
                            }
                        }
                        else
                        {
                            dbSet(dbProp, change.NewValue);
                        }
                    }
                    else
                    {
                        // First converts the stored value to its model type; a null value stays
                        // null and is never passed to the converter.
                        object changeValue = change.NewValue == null ? null : typeConverter.ConvertTo(converterContext, change.NewValueType, change.NewValue);

                        // With ForType set, the column applies only to values of that type; for
                        // any other value, including null, the column is cleared.
                        if (attr.ForType != null && !attr.ForType.IsInstanceOfType(changeValue))
                        {
                            // Variant types must be null to pass database constraints, even if they are non-null somewhere else.
                            dbSet(dbProp, null);
                            continue;
                        }

                        if (attr.ModelInnerProperty != null)
                        {
                            // Stores just one member of the model value, for example a single
                            // field of a composite value.
                            var modelInnerProp = propInfo.PropertyType.GetProperty(attr.ModelInnerProperty);

                            changeValue = changeValue == null ? null : modelInnerProp.GetValue(changeValue);
                        }

                        // Second conversion, from the model value into the column's CLR type.
                        var convertedValue = typeConverter.ConvertTo(converterContext, dbProp.PropertyType, changeValue);

                        var isDbNullAndConvertedNull = dbProp.PropertyType.IsNullableType() && convertedValue == null;
                        var convertedValueMatchesDbType = dbProp.PropertyType.IsInstanceOfType(convertedValue) || convertedValue == null;

                        // Any non-null result whose type the column cannot hold is rejected rather
                        // than written.
                        if (!isDbNullAndConvertedNull && !convertedValueMatchesDbType)
                        {
                            throw new Exception($"Converted value type {convertedValue.GetType()} does not match expected db type {dbProp.PropertyType}");
                        }

                        dbSet(dbProp, convertedValue);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the table a change touches. For Add and Remove this is the child table, and null,
        /// which drops the change, when either side has no mapped database type.
        /// </summary>
        private Type GetDbType(Change change)
        {
            switch (change.ChangeType)
            {
                case ChangeType.Remove:
                case ChangeType.Add: // Add and Remove are implemented as changing a child container property.
                {
                    var targetDbType = DbTypeAttribute.GetDatabaseType(change.TargetType);
                    var itemDbType = DbTypeAttribute.GetDatabaseType(change.NewValueType ?? change.OldValueType);
                    return targetDbType == null || itemDbType == null ? null : DbContainerPropertyAttribute.GetChildDbType(change.Property);
                }
                default:
                    return DbTypeAttribute.GetDatabaseType(change.TargetType);
            }
        }

        /// <summary>
        /// Add and Remove address the child row (new or old value); all other changes address the
        /// target itself.
        /// </summary>
        private string GetDbUid(Change change)
        {
            switch (change.ChangeType)
            {
                // Adding a new link to a container modifies the container itself.
                // So only Uid is the one that's explicitly being added.
                case ChangeType.Add:
                    return change.NewValue;
                case ChangeType.Remove:
                    return change.OldValue;
                default:
                    return change.TargetUid;
            }
        }

        /// <summary>
        /// Remove counts as destructive, so a removed child row is deleted, not just unlinked.
        /// </summary>
        private bool IsDestructive(Change change)
        {
            switch (change.ChangeType)
            {
                case ChangeType.Remove:
                case ChangeType.Delete:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Applies a given ChangeSet locally to the database.  This writes to disk.
        /// </summary>
        public void ApplyChangeSet(ChangeSet changeSet, DatabaseContext dbContext = null, DatabaseChanger databaseChanger = null, Action<IEnumerable<Change>, DbChangedObject, ITypeConverter, TypeConversionContext> modifyUpsert = null)
        {
            // An empty set does nothing: it opens no changer and runs no Execute.
            if (changeSet.Changes.Any())
            {
                if (databaseChanger == null)
                {
                    // Only built when the caller passes none; a caller-supplied changer may
                    // already hold other pending work.
                    databaseChanger = new DatabaseChanger(changeSet.ProjectUid, null);
                }

                ApplyChangeSet(databaseChanger, changeSet.ProjectUid, changeSet.Changes.ToArray(), dbContext, modifyUpsert);
            }
        }

        public void ApplyChangeSet(DatabaseChanger changer, string projectUid, Change[] allChanges, DatabaseContext dbContext = null, Action<IEnumerable<Change>, DbChangedObject, ITypeConverter, TypeConversionContext> modifyUpsert = null)
        {
            // Uids scheduled for deletion anywhere in the batch; non-destructive changes aimed at
            // these uids are dropped below so a deleted row is never upserted back.
            var deletedUids = new HashSet<string>(allChanges.Where(x => x.ChangeType == ChangeType.Delete).Select(x => GetDbUid(x)));
            // Changes are grouped per target row and per kind, so one uid can yield both a delete
            // group and an upsert group; sorting on Destructive (descending, so true comes
            // first) decides their order.
            var changesByDbUid = (from x in allChanges
                                  group x by new
                                  {
                                      Uid = GetDbUid(x),
                                      DbType = GetDbType(x),
                                      Destructive = IsDestructive(x),
                                  }
                            into x
                                  where x.Key.DbType != null && (x.Key.Destructive || !deletedUids.Contains(x.Key.Uid)) // skip non-destructive changes for entities that will be deleted. Destructive changes are necessary to delete references.
                                  orderby x.Key.Destructive descending // Carry out all destructive changes as possible first. This lets us transfer UIDs from deleted items into a new item. e.g. Deleting one Location and replacing it with another in one syncup.
                                  select x).ToList();

            // Each group produces exactly one Delete or one Upsert call on the changer; nothing
            // reaches the database until Execute runs at the end.
            foreach (var changes in changesByDbUid)
            {
                var dbUid = changes.Key.Uid;
                var dbType = changes.Key.DbType;

                if (changes.Key.Destructive)
                {
                    changer.Delete(dbType, dbUid);
                }
                else
                {
                    // DbChangedObject instances are added/updated in the same order as we iterate over the changes.
                    // This is important to keep figuring out the right backreferences for entity addition.
                    changer.Upsert(dbType, o =>
                        {
                            // A fresh context per upsert, always in ChangeToDatabase mode, scoped
                            // to the project being applied.
                            var converterContext = new TypeConversionContext(projectUid, TypeConversionMode.ChangeToDatabase);
                            // Runs before modifyUpsert and before the per-change setters, so both
                            // can still overwrite the derived annotation type.
                            DeriveAnnotationType(changes, o, defaultTypeConverter, converterContext);
                            modifyUpsert?.Invoke(changes, o, defaultTypeConverter, converterContext);
                            // The uid is set from the group key rather than from any change, so
                            // Add groups key the row by the added item's uid.
                            o.Set(dbObjectUidProperty, dbUid);

                            foreach (var change in changes)
                            {
                                switch (change.ChangeType)
                                {
                                    case ChangeType.Update:
                                        this.ApplyUpdate(dbType, o.Set, change, converterContext);
                                        break;
                                    // Skips only this change; the group still upserts the row
                                    // because its uid was already set above.
                                    case ChangeType.Create: // ignore creates, they don't represent anything
                                        continue;
                                    case ChangeType.Add:
                                        this.ApplyAdd((dbProp, uid) => o.Set(dbProp, uid), change);
                                        break;
                                    default:
                                        // Remove and Delete never arrive here because they form
                                        // destructive groups handled by Delete.
                                        throw new ArgumentOutOfRangeException("Unrecognized non-destructive changetype: " + change.ChangeType);
                                }
                            }
                        });
                }
            }

            // At this point, the inserts/updates/deletes are prepared to be applied to the DB in 1 transaction
            if (dbContext != null)
            {
                changer.Execute(dbContext);
            }
            else
            {
                changer.Execute();
            }
        }

        /// <summary>
        /// Reverts a given ChangeSet locally to the database.  This writes to disk.
        /// </summary>
        public void RevertChangeSet(DatabaseContext context, DatabaseChanger changer, string projectUid, Change[] allChanges)
        {
            var changeLog = string.Join(Environment.NewLine, allChanges.EmptyIfNull().Select(x => $"{nameof(RevertChangeSet)}: {x}"));
            Logger.LogInfo(changeLog);
            // Each change is reversed on its own and applied as a new batch, so the usual grouping
            // and ordering still hold.
            var reversedChanges = allChanges.Select(x => x.Reverse()).ToArray();
            var reverseChangeLog = string.Join(Environment.NewLine, reversedChanges.EmptyIfNull().Select(x => $"{nameof(RevertChangeSet)} Applying: {x}"));
            Logger.LogInfo(reverseChangeLog);
            ApplyChangeSet(changer, projectUid, reversedChanges, context);
        }

        /// <summary>
        /// Sets Annotation.Type only when the group holds a Create for an Annotation-derived type;
        /// other groups keep whatever type is already there.
        /// </summary>
        private void DeriveAnnotationType(
            IEnumerable<Change> changes,
            DbChangedObject obj,
            ITypeConverter typeConverter,
            TypeConversionContext context)
        {
            var createChange = changes.FirstOrDefault(x => x.ChangeType == ChangeType.Create);
            var targetType = createChange?.TargetType;

            // no create change, or not annotation - skip this.
            if (createChange == null || !typeof(DataModels.Annotation).IsAssignableFrom(targetType))
            {
                return;
            }

            var type = AnnotationTypeComputer.ComputeType(targetType, changes, obj, typeConverter, context);

            obj.Set(nameof(DbAnnotation.Type), type);
        }
    }
}
