/*
 * Wraps one typed token as rich text. The token is checked against the email pattern once, at
 * construction, and case is ignored.
 */
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Mentions;
using System.Text.RegularExpressions;

namespace DordeTor.Library.Feature.Admin.UserManagement.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class EmailTokenViewModel : IRichTextString
    {
        private readonly static Regex regex = new Regex(Constants.EmailRegExPattern, RegexOptions.IgnoreCase);

        public string TokenText { get; }

        public bool IsValidEmail { get; }

        public string DisplayString => TokenText;

        public EmailTokenViewModel(string tokenText)
        {
            TokenText = tokenText;
            IsValidEmail = regex.IsMatch(tokenText);
        }

        /// <summary>
        /// DisplayString is always the raw token, while ToString replaces an invalid token with the
        /// localized invalid-address message.
        /// </summary>
        public override string ToString() => IsValidEmail ? TokenText : Resources.InvalidEmailAddress;
    }
}
