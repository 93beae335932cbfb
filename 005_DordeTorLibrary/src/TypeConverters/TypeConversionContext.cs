/*
 * Carries the project id, an optional project object and the conversion mode that every converter
 * call receives. The two-argument constructor leaves Project null, so that form only suits
 * converters that do not read it.
 */
using DordeTor.Library.DataModels;

namespace DordeTor.Library.TypeConverters
{
    public class TypeConversionContext
    {
        public string ProjectUid { get; }
        public Project Project { get; }
        public TypeConversionMode Mode { get; }

        public TypeConversionContext(string projectUid, TypeConversionMode mode)
        {
            ProjectUid = projectUid;
            Mode = mode;
        }

        public TypeConversionContext(string projectUid, Project project, TypeConversionMode mode)
        {
            ProjectUid = projectUid;
            Project = project;
            Mode = mode;
        }
    }
}
