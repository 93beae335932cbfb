/*
 * Turns a user object into its display name for both WPF bindings (Convert) and ReactiveUI
 * bindings (TryConvert), with both paths going through GetUserString. When the user is the
 * logged-in one, the localized current-user marker is appended. The conversion is one-way, and a
 * shared Instance is offered for reuse.
 */
using DordeTor.Utils.Loggers;
using Splat;
using System;
using System.Globalization;
using System.Windows.Data;
using DordeTor.Library.DataModels;
using ReactiveUI;

namespace DordeTor.Feature.Admin.UserManagement.Converters
{
    public class CurrentUserNameConverter : IValueConverter, IBindingTypeConverter, IEnableLogger
    {
        public static CurrentUserNameConverter Instance { get; } = new CurrentUserNameConverter();

        public object? Convert(
            object value,
            Type targetType,
           object parameter,
            CultureInfo culture)
        {
            // The "as" cast yields null for anything that is not an IUser, so such input returns
            // null instead of throwing.
            var user = value as IUser;
            return GetUserString(user);
        }

        public object ConvertBack(
            object value,
            Type targetType,
           object parameter,
            CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public int GetAffinityForObjects(
            Type fromType,
            Type toType)
        {
            // ReactiveUI uses affinity 2 to pick this converter for IProjectUser-to-string
            // bindings. Any other pair gets 0, so this converter is not chosen for it.
            if (typeof(IProjectUser).IsAssignableFrom(fromType)
                && toType == typeof(string))
            {
                return 2;
            }

            return 0;
        }

        public bool TryConvert(
            object from,
            Type toType,
           object conversionHint,
            out object result)
        {
            // If the cast throws, the warning is logged and the unknown-user text is used instead.
            // The method returns true in both cases.
            try
            {
                IUser user = (IUser) from;
                result = GetUserString(user);
            }
            catch
            {
                Logger.LogWarning("Failed converting User to String for CurrentUserConverter");
                result = DordeTor.Localization.Resources.UnknownUser;
            }

            return true;
        }
        
        private static object? GetUserString(IUser? user)
        {
            if (user == null)
            {
                return null;
            }
            // For example, a full name of "Ann Lee" is returned as is for another user, and as
            // "Ann Lee " plus the CurrentUser resource for the logged-in user.
            if (!user.IsLoggedInUser)
            {
                return user.GetFullName();
            }

            return user.GetFullName() + " " + Localization.Resources.CurrentUser;
        }
    }
}
