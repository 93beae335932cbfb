/*
 * Maps fixed lookup keys to localized text from the Resources class: RFI status keys must be one
 * of four known values or the lookup throws, while role label ids fall back to the caller's own
 * label when not recognized.
 */
using System;

namespace DordeTor.Localization
{
    public static class I18NResources
    {
        public static string GetResource(string i18n)
        {
            switch (i18n)
            {
                case "rfi.customize.draft":
                    return Resources.RfiStatusDraft;
                case "rfi.customize.open":
                    return Resources.RfiStatusOpen;
                case "rfi.customize.closed":
                    return Resources.RfiStatusClosed;
                case "rfi.customize.void":
                    return Resources.RfiStatusVoid;
                default:
                    // Any other key ends here, null included, since null matches no case label;
                    // the key is placed in the exception message.
                    throw new ArgumentOutOfRangeException(paramName: nameof(i18n), message: $"Unknown i18n key: {i18n}");
            }
        }

        public static string GetLocalizedRoleString(string label, string labelId)
        {
            switch (labelId)
            {
                case "projects.roles.admin":
                    return Resources.RoleAdministrator;
                case "projects.roles.power_collab":
                    return Resources.RolePowerCollaborator;
                case "projects.roles.collaborator":
                    return Resources.RoleCollaborator;
                // Only labelId is matched, so an unknown or null id returns label unchanged.
                default:
                    return label;
            }
        }
    }
}
