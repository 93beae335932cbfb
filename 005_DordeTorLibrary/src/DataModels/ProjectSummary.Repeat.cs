/*
 * Looks up the reflection metadata for ProjectSummary's IsSyncRequired property once and keeps it
 * in a static field.
 */
using System.Reflection;

#nullable enable
namespace DordeTor.Library.DataModels
{
    public partial class ProjectSummary : EditableRootObject
    {
        /// <summary>
        /// Resolved once when the type initializes, then shared by every instance.
        /// </summary>
        private static PropertyInfo isSyncRequiredProperty = typeof(ProjectSummary).GetProperty(nameof(IsSyncRequired));
    }
}
