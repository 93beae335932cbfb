/*
 * Builds display names from first and last name parts, trimming the space left when one part is
 * missing, with an email fallback for users who have no name at all.
 */
using System.Linq;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Utils
{
    public static class NameFormatter
    {
        public static string FormatName(IUser user, bool defaultToEmail = true)
        {
            if (user == null) 
            {
                return null;
            }
            if (defaultToEmail)
            {
                // Whitespace-only names count as empty, so a user with first name " " and no last
                // name shows the email.
                if (string.IsNullOrWhiteSpace(user.FirstName) && string.IsNullOrWhiteSpace(user.LastName))
                {
                    return user.Email;
                }
            }
            return FormatName(user.FirstName, user.LastName);
        }

        public static string FormatName(string firstName, string lastName)
        {
            return $"{firstName} {lastName}".Trim();
        }

        public static string FormatNameAbbreviatedLastName(string firstName, string lastName)
        {
            if (string.IsNullOrEmpty(firstName))
            {
                return firstName;
            }
            if (!string.IsNullOrEmpty(lastName))
            {
                // Keeps only the first character of the last name, so "Ana" and "Lopez" give "Ana
                // L.".
                return $"{firstName} {lastName.First()}.".Trim();
            }
            return firstName;
        }
    }
}
