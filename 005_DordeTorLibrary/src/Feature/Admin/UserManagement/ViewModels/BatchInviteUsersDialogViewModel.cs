/*
 * Backs a dialog that turns typed text into email tokens and invites their addresses to a project.
 * IsEmail splits raw text on delimiter characters into TokenMatch items, whose view models fill
 * Emails. The primary command is enabled while HasTextOrTokens is true. It asks a confirmation
 * dialog, invites each address not already among the project's active users or pending invitees,
 * and fires Committed and Rejected events with the two outcomes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Library.Events;
using DordeTor.Library.Exceptions;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.Feature.Admin.UserManagement.ViewModels
{
    public class BatchInviteUsersDialogViewModel : DialogViewModelBase
    {
        private readonly ApplicationArea area = ApplicationArea.TeamManagement;
        private readonly ConfirmInviteMultipleUsersDialog confirmInviteMultipleUsersDialog;
        private readonly DordeTorEvents events;
        private readonly Project project;
        private static readonly IReadOnlyList<char> delimiters = new List<char>() { ',', ';', ' ', '\r', '\n', '\t' };
        /// <summary>
        /// Builds a character class from the delimiters; it is used to strip every delimiter from a
        /// token's text.
        /// </summary>
        private static readonly Regex regex = new Regex($"[{new string(delimiters.ToArray())}]");

        public ObservableCollection<EmailTokenViewModel> Emails { get; }

        [Reactive] public bool HasTextOrTokens { get; set; }

        public BatchInviteUsersDialogViewModel(DordeTorEvents events, ConfirmInviteMultipleUsersDialog confirmInviteMultipleUsersDialog, Project project) : base("")
        {
            this.project = project;

            this.events = events;
            this.confirmInviteMultipleUsersDialog = confirmInviteMultipleUsersDialog;
            // Closing is left to the command, which closes only when InviteUsersImpl returns true.
            // A cancelled confirmation or a refused single address therefore keeps the dialog
            // open.
            this.PrimaryAutomaticallyClosesDialog = false;
            this.Emails = new ObservableCollection<EmailTokenViewModel>();

            var canInvite = this.WhenAnyValue(x => x.HasTextOrTokens);

            this.PrimaryCommand = ReactiveCommandEx.Create(canInvite,
                async () =>
                {
                    bool inviteUsersConfirmDialog = await this.InviteUsersImpl();
                    if (inviteUsersConfirmDialog)
                    {
                        this.Result = DialogResult.Primary;
                        this.CloseCommand.SafeExecute(this.Result);
                    }
                });
        }

        private async Task<bool> InviteUsersImpl()
        {
            if (!this.Emails.Any())
            {
                return false;
            }
            // A lone address that exactly matches an existing email is refused before any
            // confirmation is shown. This check is case-sensitive, unlike the one in the loop
            // below.
            if (this.Emails.Count == 1)
            {
                string email = this.Emails.Single().TokenText;
                bool exists = project.ActiveUsersWithPendingInvitees.Select(x => x.Email).Contains(email);
                if (exists)
                {
                    return false;
                }
            }

            int invalidCount = this.Emails.Count(x => !x.IsValidEmail);

            if (await this.confirmInviteMultipleUsersDialog.Invoke(this.Emails.Select(x => x.TokenText).ToArray(), invalidCount))
            {
                var invitedUsers = new List<string>();

                var existingUsers = new List<InvalidItem<string, EmailInviteFailureReason>>();
                // Members whose Email is null are only reported as a warning. They never match in
                // the loop, because Equals against null returns false.
                var userUidsWithNullEmail = project.ActiveUsersWithPendingInvitees.Where(x => x?.Email == null).Select(x => x?.Uid).ToArray();
                if (userUidsWithNullEmail.Any())
                {
                    new UserWithNullEmailException($"IProjectUsers with UIDs: {string.Join(",", userUidsWithNullEmail)} found with null Email.").ReportAsWarning();
                }
                foreach (var email in this.Emails)
                {
                    var emailAddress = email.TokenText;
                    // The match ignores letter case, so an address that differs from an existing
                    // member only by case counts as already invited.
                    var existingUser = project.ActiveUsersWithPendingInvitees.Any(
                        x => emailAddress.Equals(x.Email, StringComparison.InvariantCultureIgnoreCase));

                    if (!existingUser)
                    {
                        project.Edit(tx => project.InviteUser(tx, emailAddress, null));
                        invitedUsers.Add(emailAddress);
                    }
                    else
                    {
                        existingUsers.Add(new InvalidItem<string, EmailInviteFailureReason>(
                            emailAddress, EmailInviteFailureReason.AlreadyInvited));
                    }
                }

                if (invitedUsers.Count > 0)
                {
                    this.events.Dialogs.InviteUsers.Committed.Fire(this.area, invitedUsers);
                }

                if (existingUsers.Count > 0)
                {
                    this.events.Dialogs.InviteUsers.Rejected.Fire(this.area, existingUsers);
                }

                // Returns true once the confirmation is accepted, even when every address was
                // rejected.
                return true;
            }

            return false;
        }

        public static List<TokenMatch> IsEmail(string emails, bool inFocus)
        {
            var tokens = new List<TokenMatch>();

            emails = emails.TrimStart(delimiters.ToArray());

            if (emails.Equals(string.Empty))
            {
                return tokens;
            }

            // In focus with no delimiter, the text is still being typed, so no token is made.
            if (emails.IndexOfAny(delimiters.ToArray()) != -1 || !inFocus)
            {
                for (var currentIndex = 0; currentIndex < emails.Length;)
                {
                    var startIndex = currentIndex;
                    var delimiterFound = false;

                    for (var idx = startIndex; idx < emails.Length; idx++)
                    {
                        if (delimiters.Contains(emails[idx]))
                        {
                            delimiterFound = true;
                        }
                        else if (delimiterFound)
                        {
                            break;
                        }

                        // The inner loop always runs at least once, so currentIndex moves forward
                        // and the outer loop ends.
                        currentIndex = idx + 1;
                    }

                    if (delimiterFound || !inFocus)
                    {
                        string email = emails.Substring(startIndex, currentIndex - startIndex);
                        string cleanEmail = regex.Replace(email, string.Empty);
                        var emailViewModel = new EmailTokenViewModel(cleanEmail);
                        tokens.Add(new TokenMatch(email, emailViewModel));
                    }
                }
            }

            return tokens;
        }

        private class UserWithNullEmailException : Exception
        {
            public UserWithNullEmailException(string message) : base(message)
            {
            }
        }
    }
}
