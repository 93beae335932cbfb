/*
 * Turns task import error keys into display labels, falling back to a given text when no key is
 * set.
 */
using JetBrains.Annotations;
using DordeTor.Library.WireProtocol.TaskWires;
using DordeTor.Utils;

namespace DordeTor.Library.DataModels.Utils
{
    public static class TaskImportErrorExtensions
    {
        public static string ToLocalizedLabel(
            [CanBeNull] this TaskImportErrorKey? errorKey,
            [NotNull] string fallbackLabel)
        {
            if (errorKey == null)
            {
                return fallbackLabel;
            }

            return EnumMemberCache.GetLocalizedString(errorKey);
        }

        public static string ToLocalizedLabel(
            this WireTaskImportErrorData error)
        {
            // The error's ErrorDetail serves as the label whenever ErrorKey is null.
            return error.ErrorKey.ToLocalizedLabel(error.ErrorDetail);
        }
    }
}
