/*
 * Private helpers of the Project partial class. They build upload groups and attachments from
 * files on disk, validate sheet PDFs, create user invitations, and resolve assignees and user
 * names. They also keep derived state, such as the current version set, punch comment counts and
 * photo tags, in step with the model. Writes go through a change-tracking transaction: objects are
 * made with tx.Create, filled with tx.Set and linked to the project with tx.Add, while
 * UploadSheetFiles gets its transaction by passing a lambda to Edit. Role and company names come
 * from a per-project GalbeVanContext whose handles are disposed when each lookup returns.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using DordeTor.Diagnostics;
using DordeTor.Foundation;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels.Mentions;
using DordeTor.Library.DataModels.Utils;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using CompanyUid = DordeTor.Foundation.Root.Com.Dordetor.Galbevan.CompanyUid;
using ProjectUid = DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;
using Logger = DordeTor.Utils.Loggers.Logger;

namespace DordeTor.Library.DataModels
{
    public partial class Project : EditableRootObject, IDocumentProvider
    {
        #region Methods

        /// <summary>
        /// Returns null when none of the files still exists. Otherwise it creates one in-progress
        /// UploadGroup whose PdfFilePath joins every existing full path with the separator
        /// character, so two files give "a.pdf", the separator, then "b.pdf".
        /// </summary>
        private UploadGroup CreateUploadGroupFromFiles(ChangeTrackingTransaction tx, IEnumerable<FileInfo> files)
        {
            // Ignore deleted/unknown files
            files = files.Where(x => x.Exists).ToArray();

            if (!files.Any())
            {
                return null;
            }
            // One timestamp is reused so the created and updated dates start out equal.
            var creationDate = DateTime.UtcNow;
            var uploadGroup = tx.Create<UploadGroup>(this);
            tx.Set(uploadGroup, x => x.Uid, Guid.NewGuid().ToString());
            tx.Set(uploadGroup, x => x.Status, UploadGroupStatus.InProgress);
            tx.Set(uploadGroup, x => x.PdfFilePath, string.Join(UploadGroup.PdfFilePathSeparator.ToString(), files.Select(x => x.FullName)));
            tx.Set(uploadGroup, x => x.S3Key, null);
            tx.Set(uploadGroup, x => x.CreatedDate, creationDate);
            tx.Set(uploadGroup, x => x.UpdatedDate, creationDate);
            // Requires a logged-in user, since its Email is read here.
            tx.Set(uploadGroup, x => x.UploadedByEmail, DataModel.LoggedInUser.Email);
            tx.Add(this, x => x.UploadGroups, uploadGroup);
            return uploadGroup;
        }

        /// <summary>
        /// Files are validated first, then added one at a time. An IOException for a FileInfo turns
        /// that file into a FileNotFound entry and the loop carries on; for any other
        /// FileSystemInfo the exception is rethrown. The Rejected event fires once, after the loop,
        /// with every invalid file collected.
        /// </summary>
        private AttachmentResult ImportAttachmentFiles(DordeTorEvents events, FileSystemInfo[] attachmentFiles, Attachment parent, ChangeTrackingTransaction tx, AttachmentNamespace attachmentNamespace)
        {
            var result = new AttachmentResult();
            // The result is handed to the validator, so invalid entries it records are the ones
            // later reported together with any found in the loop.
            var files = attachmentFiles.ValidateAttachmentFiles(result);
            if (files.Length != 0)
            {
                foreach (var file in files)
                {
                    try
                    {
                        Logger.LogInfo("Adding attachment: " + file.FullName);
                        var attachment = AddAttachmentFromFile(tx, file, parent, attachmentNamespace);
                        result.Attachments.Add(attachment);
                    }
                    catch (IOException)
                    {
                        // At this point we should have checked that all the files exists
                        // and are valid to be uploaded. If this fails because the file was
                        // deleted between the check and actually putting it in the db,
                        // just add it to the list of invalid files.
                        if (file is FileInfo f)
                        {
                            var invalid = InvalidItem.Create(f, FileUploadErrorReason.FileNotFound);
                            // InvalidFiles is an array that may still be null, so a new array is
                            // built with the extra entry appended.
                            result.InvalidFiles = result.InvalidFiles != null
                                ? result.InvalidFiles.Concat(new[] {invalid}).ToArray()
                                : new[] {invalid};
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }

            // AnyAndNotNull covers the case where InvalidFiles was never assigned.
            if (result.InvalidFiles.AnyAndNotNull())
            {
                events.Dialogs.UploadAttachments.Rejected.Fire(ApplicationArea.AttachmentLog, result.InvalidFiles);
            }

            return result;
        }

        /// <summary>
        /// Paths get a lowercased extension before checking. A file is rejected as too large when
        /// longer than MaxSizeBytes, and as invalid when it is zero bytes or not recognised as a
        /// PDF. A large file of unknown type lands in both lists.
        /// </summary>
        private UploadGroupResult UploadSheetFiles(DordeTorEvents events, string[] sheetFiles)
        {
            // Reading Length below needs each path to name an existing file.
            var fileInfos = sheetFiles.Select(x => new FileInfo(FileUtils.LowercaseExtension(x))).ToArray();

            var tooBigFiles = fileInfos.Where(x => x.Length > UploadGroup.MaxSizeBytes).ToArray();
            var emptyFiles = fileInfos.Where(x => x.Length == 0 || DocumentInfo.GetDocumentType(x.FullName, AcceptedFiles.Pdf) == DocumentType.Unknown).ToArray();

            var result = new UploadGroupResult();

            if (tooBigFiles.Length > 0 || emptyFiles.Length > 0)
            {
                result.InvalidFiles = tooBigFiles.Select(x => InvalidItem.Create(x, FileUploadErrorReason.FileTooLarge))
                    .Concat(emptyFiles.Select(x => InvalidItem.Create(x, FileUploadErrorReason.InvalidFile))).ToArray();
                events.Dialogs.UploadSheets.Rejected.Fire(ApplicationArea.PublishLog, result.InvalidFiles);
            }

            // Except compares FileInfo objects by reference, which works because the three arrays
            // share the same instances. The query is lazy and is re-run at Any, at the log line
            // and inside AddSheetsFromFiles.
            var validFiles = fileInfos.Except(tooBigFiles).Except(emptyFiles);
            if (validFiles.Any())
            {
                // The upload group is built only when at least one file passed, and UploadGroup
                // stays null in the result otherwise.
                Edit(tx => {
                         Logger.LogInfo("Processing sheet PDFs: " + string.Join(", ", validFiles));
                         result.UploadGroup = AddSheetsFromFiles(tx, validFiles);
                     });
            }
            return result;
        }

        /// <summary>
        /// A null role falls back to DefaultRole. When an existing user has this email, the first
        /// match's names are copied onto the invitation in the same transaction.
        /// </summary>
        private UserInvitation CreateUserInvitation(IChangeTrackingTransaction tx, string email, Role role)
        {
            var user = DataModel.Users.GetUsersByEmail(email).FirstOrDefault();

            if (role == null) role = DefaultRole;

            var invitation = tx.Create<UserInvitation>(this);
            tx.Set(invitation, x => x.Uid, Guid.NewGuid().ToString());
            tx.Set(invitation, x => x.Email, email);
            tx.Set(invitation, x => x.Role, role);

            tx.Add(this, x => x.UserInvitations, invitation);

            if (user != null)
            {
                tx.Set(invitation, x => x.FirstName, user.FirstName);
                tx.Set(invitation, x => x.LastName, user.LastName);
            }

            return invitation;
        }

        /// <summary>
        /// Maps each identifier in input order. A user missing from the project is skipped. Invited
        /// users match by email and groups by uid, and Single throws when there is no match or more
        /// than one. Role and Company identifiers add nothing, and any other type throws.
        /// </summary>
        private IAssignableObject[] ResolveAssignees(IEnumerable<EntityIdentifier> identifiers)
        {
            List<IAssignableObject> assignees = new List<IAssignableObject>();
            foreach (var identifier in identifiers)
            {
                switch (identifier.Type)
                {
                    case EntityIdentifierType.User:
                        // SingleOrDefault still throws if two project users share the uid.
                        var projectUser = Users.SingleOrDefault(x => x.User?.Uid == identifier.Uid);
                        if (projectUser != null)
                        {
                            assignees.Add(projectUser);
                        }
                        break;
                    case EntityIdentifierType.InvitedUser:
                        assignees.Add(UserInvitations.Single(x => x.Email == identifier.Email));
                        break;
                    case EntityIdentifierType.Group:
                        assignees.Add(UserGroups.Single(x => x.Uid == identifier.Uid));
                        break;
                    case EntityIdentifierType.Role:
                    case EntityIdentifierType.Company:
                        break;
                    default:
                        throw new SwitchCaseNotHandledException(identifier.Type);
                }
            }

            return assignees.ToArray();
        }

        private IEnumerable<string> ResolveUserNames(IEnumerable<string> uids)
        {
            return uids.Select(GetUserNameByUid);
        }

        /// <summary>
        /// A null uid gives an empty string. Otherwise the first associated user with that uid,
        /// null if none, goes to FormatName, and a null name also becomes empty.
        /// </summary>
        private string FormatUserNameByUid(string uid)
        {
            if (uid != null)
            {
                var user = AllProjectAssociatedUsers.FirstOrDefault(x => x.UserUid == uid);
                return NameFormatter.FormatName(user, true) ?? string.Empty;
            }

            return string.Empty;
        }

        /// <summary>
        /// Null RFI entries are skipped, and a null Rfis list is treated as empty.
        /// </summary>
        private void UnloadProject()
        {
            sheetViewEventSubscription.Dispose();
            allTaskListsSubscription.Dispose();
            allAssignablesSubscription.Dispose();
            allActiveAssignablesSubscription.Dispose();

            foreach (var rfi in Rfis.EmptyIfNull())
            {
                rfi?.Unload();
            }
        }

        /// <summary>
        /// The role is read once and cached in loggedInRole, so later role changes are not picked
        /// up. Single throws unless the logged-in user appears exactly once in Users.
        /// </summary>
        private Role ResolveLoggedInRole()
        {
            if (loggedInRole == null)
            {
                loggedInRole = Users.Single(x => x.User.Uid == DataModel.LoggedInUser.Uid).Role;
            }
            return loggedInRole;
        }

        private ProjectUser FindLoggedInProjectUser() => Users.Single(x => x.IsLoggedInUser);

        /// <summary>
        /// Whenever a version set is added to the project, check to see if it was the 
        /// newest version. Whenever a version set is removed from the project check 
        /// to see if it was the newest version.
        /// </summary>
        private void OnVersionSetsChanged(object sender, ChildObjectListChangedEventArgs<VersionSet> args)
        {
            // When Added is null, the lifted comparison is false, so a pure removal falls through
            // to the branch below. For example, with a current key of 5 and an added key of 7, the
            // added set becomes current.
            if(CurrentVersionSet == null || args.Added?.SortKey().CompareTo(CurrentVersionSet.SortKey()) > 0)
            {
                CurrentVersionSet = args.Added;
            }
            else if(CurrentVersionSet == args.Removed)
            {
                // The current set was removed, so the newest one is found again among the
                // remaining sets. Max throws if VersionSets is now empty. If two sets share
                // the top sort key, the first of them is taken.
                var currentSortKey = VersionSets.Max(x => x.SortKey());
                CurrentVersionSet = VersionSets.First(x => x.SortKey().Equals(currentSortKey));
            }
        }

        /// <summary>
        /// Updates the comment count records for each punch with the counts provided
        /// by the transaction. Any punches expecting counts from the transaction 
        /// that didn't get them will have their comment count set to 0.
        /// </summary>
        private void ApplyCommentCounts(List<Tuple<string, int>> counts)
        {
            // Starts from every punch and removes each one that receives a count. With punches A,
            // B and C and counts [(A, 2)], A gets 2 while B and C get 0. A uid listed twice keeps
            // its last count.
            var updatedPunches = new HashSet<Punch>(Punches);

            foreach (var (punchUid, count) in counts)
            {
                var punch = GetTaskByUid(punchUid);
                // Unknown uids are ignored. A punch found by GetTaskByUid but absent from Punches
                // still gets its count.
                if (punch != null)
                {
                    punch.CommentCount = count;
                    updatedPunches.Remove(punch);
                }
            }

            // Any punch left in the set didn't have comment count data regenerated
            updatedPunches.ForEach(x => x.CommentCount = 0);
        }

        /// <summary>
        /// All three lookups are replaced together from one tuple, so readers never see a mix of
        /// old and new tag data.
        /// </summary>
        private void ApplyPhotoTags((Dictionary<string, List<IPhotoTagModel>> photoUIDToPhotoTags, Dictionary<string, List<string>> photoTagNametoPhotoUIDs, ImmutableHashSet<string> photoTagStrings) x)
        {
            PhotoUIDToPhotoTags = x.photoUIDToPhotoTags;
            PhotoTagNameToPhotoUIDs = x.photoTagNametoPhotoUIDs;
            PhotoTagStrings = x.photoTagStrings;
        }

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException when the key is absent.
        /// </summary>
        private (string, string) ToDisplayNamePair(string key) => (key, oxygenIdToDisplayName[key]);

        /// <summary>
        /// The using declarations dispose their values in reverse order when the method returns.
        /// The result is null when no role model is found for the uid.
        /// </summary>
        private string LookupRoleName(string roleUid)
        {
            using var projectUid = new ProjectUid(Uid);
            using var projectContext = GalbeVanContext.Instance.ProjectContext(projectUid);
            using var oxygenRoleUid = new RoleUid(roleUid);
            using var roleModel = projectContext.ObjectRepository.RoleRepository.ByRoleUid(oxygenRoleUid).ItemAndDispose();

            return roleModel?.Name;
        }

        /// <summary>
        /// Follows the same pattern as LookupRoleName, but queries the company repository.
        /// </summary>
        private string LookupCompanyName(string companyUid)
        {
            using var projectUid = new ProjectUid(Uid);
            using var projectContext = GalbeVanContext.Instance.ProjectContext(projectUid);
            using var oxygenCompanyUid = new CompanyUid(companyUid);
            using var companyModel = projectContext.ObjectRepository.CompanyRepository.ByCompanyUid(oxygenCompanyUid).ItemAndDispose();

            return companyModel?.Name;
        }

        private string ResolveUserName(string x) => GetUserNameByUid(x);

        /// <summary>
        /// Matches on the user's Uid, whereas FindLoggedInProjectUser relies on the IsLoggedInUser
        /// flag.
        /// </summary>
        private bool IsLoggedInProjectUser(ProjectUser x) => x.User.Uid == DataModel.LoggedInUser.Uid;
        #endregion
    }
}
