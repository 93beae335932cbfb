using System;
using DordeTor.Library.DataModels;
using DordeTor.Utils;

namespace DordeTor.Library.TypeConverters
{
    /// <summary>
    /// Converts ids into project objects and project objects back into ids. Target types it does
    /// not handle return false so that other converters can try.
    /// </summary>
    public class BaseObjectConverter : ITypeConverter
    {
        public bool TryConvertTo(ITypeConverter root, TypeConversionContext context, Type convertTo,
                                 object value, out object result)
        {
            // Every target type that is a BaseObject, ILinkTarget or IReferenceTarget is treated
            // as a lookup by id, and this branch always reports success even when the lookup
            // result is null.
            if (typeof(BaseObject).IsAssignableFrom(convertTo) // converting a uid to an actual base object
                || typeof(ILinkTarget).IsAssignableFrom(convertTo) // converting a uid to a link target
                || typeof(IReferenceTarget).IsAssignableFrom(convertTo)) // converting a uid to a reference target (field note or punch)
            {
                // Users are resolved through a separate lookup from other project objects.
                if (convertTo == typeof(User))
                {
                    // The cast throws when value is not a string; a null value passes through the
                    // cast unchanged.
                    result = context.Project.GetUserByUid((string) value);
                    return true;
                }

                result = context.Project.GetObjectByUid((string) value);
                return true;
            }

            if (value is Folder folder && typeof(string).IsAssignableFrom(convertTo)) // converting a folder object to its uid (or null)
            {
                // The two fixed ids, the root and trash folders, convert to null, so they are sent
                // as "no folder" rather than as a real folder id.
                result = folder.Uid == Constants.DocumentsRootGuid || folder.Uid == Constants.FieldReportFoldersRootGuid ? null : folder.Uid;
                return true;
            }

            if (value is BaseObject baseObject && typeof(string).IsAssignableFrom(convertTo))
            {
                // For a project item wrapper, the wrapped item's id is sent rather than the
                // wrapper's own id, falling back to the object's own Uid when there is no item.
                result = (baseObject as ProjectItemObject)?.Item?.Uid ?? baseObject.Uid;
                return true;
            }

            result = null;
            return false;
        }
    }
}
