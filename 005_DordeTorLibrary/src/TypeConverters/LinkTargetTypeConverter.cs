/*
 * Converts between link targets and the text "TypeName:Uid". A string target type selects the
 * to-text direction, and any other target selects parsing.
 */
using DordeTor.Library.DataModels;
using System;

namespace DordeTor.Library.TypeConverters
{
    public class LinkTargetTypeConverter : ITypeConverter
    {
        public bool TryConvertTo(ITypeConverter root, TypeConversionContext context, Type convertTo, object value, out object result)
        {
            // A null value is reported as not converted in either direction.
            if (value == null)
            {
                result = null;
                return false;
            }

            if (convertTo == typeof (string))
            {
                result = ConvertLinkTargetToString((ILinkTarget) value);
            }
            else
            {
                // The value must be a string, and context.Project must be set; the two-argument
                // context constructor leaves it null.
                result = ConvertStringToLinkTarget(context.Project, (string) value);
            }

            return true;
        }

        private ILinkTarget ConvertStringToLinkTarget(Project project, string s)
        {
            // With no colon, IndexOf gives -1 and the whole string becomes the uid. "Sheet:abc"
            // gives "abc", which is always looked up as a sheet.
            var colonPosition = s.IndexOf(':');
            var uid = s.Substring(colonPosition + 1);
            return project.GetSheetByUid(uid);
        }

        private string ConvertLinkTargetToString(ILinkTarget linkTarget)
        {
            return linkTarget.GetType().Name + ":" + linkTarget.Uid;
        }
    }
}
