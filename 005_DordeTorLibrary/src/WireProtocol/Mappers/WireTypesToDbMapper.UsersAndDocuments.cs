/*
 * Maps user, role, document, stamp, task type, RFI status and snapshot messages from the wire
 * protocol into database rows through the shared `changer`. Each visit method fills a row by
 * calling `Set` inside an `Upsert` callback, keyed by the wire object's id. User results visit
 * roles before users. Document sync visits parents before children and handles deletions last.
 * Change listeners on document name and S3 key keep cached attachment files on disk in step with
 * the rows. Several wire types are rejected with `NotSupportedException`, and two visits do
 * nothing.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.Exceptions;
using DordeTor.Library.WireProtocol.UserWires;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.WireProtocol.Mappers
{
    public partial class WireTypesToDbMapper : IWireVisitor
    {
        public void VisitStampDefinition(WireStampDefinition stampDefinition)
        {
            // The wire Title is stored as Name and the wire Id as Uid, so the field names on both
            // sides differ.
            changer.Upsert<DbPunchDefinition>(o =>
            {
                o.Set(x => x.Abbreviation, stampDefinition.Abbreviation);
                o.Set(x => x.Name, stampDefinition.Title);
                o.Set(x => x.Position, stampDefinition.Position);
                o.Set(x => x.Uid, stampDefinition.Id);
            });
        }

        public void VisitTaskTypeDefinition(WireTaskTypeDefinition typeDefinition)
        {
            // The wire Value is written to both Name and Uid, so a type definition is identified
            // by its value string.
            changer.Upsert<DbTaskTypeDefinition>(o =>
            {
                o.Set(x => x.Name, typeDefinition.Value);
                o.Set(x => x.FallbackLabel, typeDefinition.Label);
                o.Set(x => x.SortOrder, typeDefinition.SortOrder);
                o.Set(x => x.Uid, typeDefinition.Value);
            });
        }

        public void VisitUser(WireUser user)
        {
            this.changer.Upsert<DbUser>(o =>
            {
                o.Set(x => x.Uid, user.Id);
                o.Set(x => x.Company, user.Company);
                o.Set(x => x.Email, user.Email.ToLower(CultureInfo.InvariantCulture));
                o.Set(x => x.FirstName, user.FirstName);
                o.Set(x => x.LastName, user.LastName);
                o.Set(x => x.Phone, user.Phone);
                o.Set(x => x.Title, user.Title);
                // Urls is dereferenced without a null check, so a wire user must carry a Urls
                // object. The restricted-user path tolerates null.
                o.Set(x => x.LogoThumbnailUrl, user.Urls.LogoThumbnail);
                o.Set(x => x.LogoFileUrl, user.Urls.LogoFile);
                o.Set(x => x.PhotoThumbnailUrl, user.Urls.PhotoThumbnail);
                o.Set(x => x.PhotoFileUrl, user.Urls.PhotoFile);
            });

            // Besides the user row, a project-user row with the same Uid holds the role data.
            this.changer.Upsert<DbProjectUser>(o =>
            {
                o.Set(x => x.RoleId, user.RoleUid);
                // A null AllowedRoleUids list is replaced by an empty sequence before it is
                // encoded into a single string.
                o.Set(x => x.AllowedRoles, StringsEncoder.Encode(user.AllowedRoleUids.EmptyIfNull()));
                // The numeric wire status is cast directly to the UserStatus enum.
                o.Set(x => x.Status, (UserStatus)user.Status);
                o.Set(x => x.Uid, user.Id);
            });
        }

        public void VisitRestrictedUserList(WireRestrictedUserList userList)
        {
            foreach (var restrictedUser in userList.RestrictedUsers)
            {
                this.VisitRestrictedUser(restrictedUser);
            }
        }

        public void VisitRestrictedUser(WireRestrictedUser user)
        {
            this.changer.Upsert<DbUser>(o =>
            {
                o.Set(x => x.Uid, user.Id);
                o.Set(x => x.Company, user.Company);
                o.Set(x => x.Email, user.Email.ToLower(CultureInfo.InvariantCulture));
                o.Set(x => x.FirstName, user.FirstName);
                o.Set(x => x.LastName, user.LastName);
                o.Set(x => x.Phone, user.Phone);
                o.Set(x => x.Title, user.Title);
                // Unlike VisitUser, a null Urls is tolerated here, and all four URL columns then
                // get null.
                o.Set(x => x.LogoThumbnailUrl, user.Urls?.LogoThumbnail);
                o.Set(x => x.LogoFileUrl, user.Urls?.LogoFile);
                o.Set(x => x.PhotoThumbnailUrl, user.Urls?.PhotoThumbnail);
                o.Set(x => x.PhotoFileUrl, user.Urls?.PhotoFile);
            });

            // The restricted-user row carries only the Uid and marks the user as restricted in its
            // own table.
            this.changer.Upsert<DbRestrictedUser>(o =>
            {
                o.Set(x => x.Uid, user.Id);
            });
        }

        public void VisitCurrentUser(WireCurrentUser user)
        {
            this.changer.Upsert<DbUser>(o =>
            {
                o.Set(x => x.Uid, user.Id);
                o.Set(x => x.Company, user.Company);
                o.Set(x => x.Email, user.Email.ToLower(CultureInfo.InvariantCulture));
                o.Set(x => x.FirstName, user.FirstName);
                o.Set(x => x.LastName, user.LastName);
                // Only the current user carries payment fields, so Payment must be non-null for
                // this call.
                o.Set(x => x.PaymentStatus, user.Payment.Status);
                o.Set(x => x.PaymentType, user.Payment.PaymentType);
                o.Set(x => x.PlanExpireDate, user.Payment.ExpireDate);
                o.Set(x => x.Phone, user.Phone);
                o.Set(x => x.SheetCount, user.SheetCount);
                o.Set(x => x.Title, user.Title);

                // Only the exact value "acknowledged" for this key sets the flag. Any other result
                // of Get gives false.
                bool trialAcknowledged = user.MessageAcknowledgments.Get("acknowledge_trial_end") == "acknowledged";
                o.Set(x => x.IsTrialEndAcknowledged, trialAcknowledged);
                // This flag distinguishes the logged-in user's row from other user rows written by
                // VisitUser.
                o.Set(x => x.IsLoggedInUser, true);

                o.Set(x => x.LogoThumbnailUrl, user.Urls.LogoThumbnail);
                o.Set(x => x.LogoFileUrl, user.Urls.LogoFile);
                o.Set(x => x.PhotoThumbnailUrl, user.Urls.PhotoThumbnail);
                o.Set(x => x.PhotoFileUrl, user.Urls.PhotoFile);
            });
        }

        public void VisitUserResult(WireUserResult userResult)
        {
            // Missing means a known UserUid that matches no id in the result. For example, UserUid
            // "u1" with user ids "u2" and "u3" is missing. A null UserUid never counts as missing.
            bool missingCurrentUser = this.changer.UserUid != null && !userResult.Users.Any(x => x.Id == this.changer.UserUid);
            if (missingCurrentUser)
            {
                // The exception is built and reported as a warning but not thrown, so the rest of
                // the result is still applied.
                new MissingCurrentUserException("User UID: " + this.changer.UserUid + " not found in WireUserResult. UserUids: " +
                    string.Join(", ", userResult.Users.Select(x => x.Id)) + " RoleUids: " +
                    string.Join(", ", userResult.Roles.Select(x => x.Uid))).ReportAsWarning();
            }

            foreach (var role in userResult.Roles)
            {
                // A role is flagged default only when its Uid equals DefaultRole. If DefaultRole
                // matches none, every role gets false.
                this.VisitRole(role, userResult.DefaultRole == role.Uid);
            }

            // The role list is passed to Preserve only when the current user was found in the
            // result.
            if (!missingCurrentUser)
            {
                this.changer.Preserve<DbRole>(userResult.Roles.Select(x => x.Uid).ToArray());
            }

            foreach (var user in userResult.Users)
            {
                this.VisitUser(user);
            }

            // Preserve users and user roles
            var userIds = userResult.Users.Select(x => x.Id);
            // When the current user is missing, its Uid is appended. For example, ids "u2","u3"
            // become "u2","u3","u1", which keeps that user's project-user row among the preserved
            // ids.
            if (missingCurrentUser)
            {
                userIds = userIds.Concat(new[] {this.changer.UserUid});
            }
            this.changer.Preserve<DbProjectUser>(userIds.ToArray());
        }

        /// <summary>
        /// Roles visited on their own are never marked default.
        /// </summary>
        public void VisitRole(WireRole role)
        {
            VisitRole(role, false);
        }

        public void VisitRole(WireRole role, bool isDefault)
        {
            this.changer.Upsert<DbRole>(o =>
            {
                o.Set(x => x.Uid, role.Uid);
                o.Set(x => x.Label, role.Label);
                o.Set(x => x.LabelId, role.LabelResourceString);
                o.Set(x => x.IsDefault, isDefault);
            });

            // Each permission name becomes its own row keyed by role Uid and permission name.
            foreach (var permission in role.Permissions)
            {
                this.changer.Upsert<DbRolePermission>(o =>
                {
                    o.Set(x => x.RoleId, role.Uid);
                    o.Set(x => x.PermissionName, permission);
                });
            }

            // The full permission list for this role is handed to Preserve under the
            // role-permission key, scoped by the role Uid.
            this.changer.Preserve(DatabaseChanger.PreserveRolePermissions, role.Uid, role.Permissions.ToArray());
        }

        public void VisitDocumentVersion(WireDocumentVersion documentVersion)
        {
            this.changer.Upsert<DbDocumentVersion>(o =>
            {
                o.Set(x => x.Uid, documentVersion.Id);
                o.Set(x => x.CreatedDate, documentVersion.CreatedDate);
                o.Set(x => x.S3Key, documentVersion.S3Key);
                o.Set(x => x.Size, documentVersion.Size);
                o.Set(x => x.DocumentParentId, documentVersion.DocumentUid.NullIfEmpty());

                // The handler fires when an existing version's S3Key changes. It deletes the
                // document's cached attachment directory so the stale file is not reused.
                o.ListenForPropertyChange(x => x.S3Key, (oldValue, newValue) =>
                {
                    // Cached file will have changed.
                    IoHelpers.SafeDeleteDirectory(Configuration.GetAttachmentDirectory(changer.ProjectUid, documentVersion.DocumentUid));
                });
            });
        }

        public void VisitDocumentSyncResponse(WireDocumentSyncResponse response)
        {
            // Visit documents in order by dependency so that parents are created before children (e.g. folders before their files)
            foreach (var document in response.Current.OrderByDependency(x => x.Id, x => x.ParentUid))
            {
                this.VisitDocument(document);
            }

            // Deleted may be null. Deletions run after all upserts, each as a one-element id
            // array.
            foreach (var document in response.Deleted.EmptyIfNull())
            {
                this.changer.Delete<DbAttachment>(new[] {document});
            }
        }

        public void VisitDocument(WireDocument document)
        {
            this.changer.Upsert<DbAttachment>(o =>
            {
                o.Set(x => x.Uid, document.Id);
                o.Set(x => x.DocumentParentId, document.ParentUid.NullIfEmpty());
                o.Set(x => x.CreatedDate, document.CreatedDate);
                o.Set(x => x.CreatedBy, document.CreatedBy);
                o.Set(x => x.FolderPath, document.FolderPath);
                o.Set(x => x.FileExtention, document.FileExtention);
                o.Set(x => x.Name, document.Name);
                o.Set(x => x.SourceName, document.SourceName);
                o.Set(x => x.Namespace, document.Namespace);
                o.Set(x => x.Type, document.Type);
                o.Set(x => x.UpdatedDate, document.UpdatedDate);
                o.Set(x => x.IsHidden, document.IsHidden);

                // A rename of an attachment row also renames its cached file. Both paths use the
                // same SourceName and differ only in Name.
                o.ListenForPropertyChange(x => x.Name, (oldValue, newValue) =>
                {
                    // Rename attachment file as needed
                    var oldPath = Configuration.GetAttachmentPath(this.changer.ProjectUid, document.Id, oldValue, document.SourceName);
                    var newPath = Configuration.GetAttachmentPath(this.changer.ProjectUid, document.Id, newValue, document.SourceName);
                    // The move happens only when a cached file exists, so documents never
                    // downloaded rename without touching disk.
                    if (File.Exists(oldPath))
                    {
                        IoHelpers.SafeMove(oldPath, newPath);
                    }
                });
            });

            // Versions are written after their attachment row so each version's parent document
            // already exists.
            foreach (var documentVersion in document.DocumentVersions)
            {
                VisitDocumentVersion(documentVersion);
            }
        }

        /// <summary>
        /// This mapper does not persist signup, RFI assignment, RFI status, stamp, payment, punch
        /// photo, sheet URL or create-request messages. Visiting any of them throws.
        /// </summary>
        public void VisitSignupResult(WireSignupResult signupResult)
        {
            throw new NotSupportedException();
        }

        public void VisitUserSignupInfo(WireUserSignupInfo userSignupInfo)
        {
            throw new NotSupportedException();
        }

        public void VisitRfiAssignedTo(WireRfiAssignedTo rfiAssignedTo)
        {
            throw new NotSupportedException();
        }

        public void VisitRfiStatus(WireRfiStatus rfiStatus)
        {
            throw new NotSupportedException();
        }

        public void VisitWorkflowRfiStatus(WireWorkflowRfiStatus rfiStatus)
        {
            // Workflow RFI statuses are stored with their label and workflow state, keyed by the
            // wire Id.
            this.changer.Upsert<DbWorkflowRfiStatus>(o =>
            {
                o.Set(x => x.Uid, rfiStatus.Id);
                o.Set(x => x.Label, rfiStatus.Label);
                o.Set(x => x.WorkflowState, rfiStatus.WorkflowState);
            });
        }

        public void VisitStamp(WireStamp stamp)
        {
            throw new NotSupportedException();
        }

        public void VisitPayment(WirePayment payment)
        {
            throw new NotSupportedException();
        }

        public void VisitPunchPhoto(WirePunchPhoto punchPhoto)
        {
            throw new NotSupportedException();
        }

        public void VisitSheetUrls(WireSheetUrls sheetUrls)
        {
            throw new NotSupportedException();
        }

        public void VisitCreateDocumentRequest(WireCreateDocumentRequest createDocumentRequest)
        {
            throw new NotSupportedException();
        }

        public void VisitCreateAttachmentRequest(WireCreateAttachmentRequest createAttachmentRequest)
        {
            throw new NotSupportedException();
        }

        public void VisitSnapshot(WireSnapshot snapshot)
        {
            this.changer.Upsert<DbSnapshot>(o =>
            {
                o.Set(x => x.Uid, snapshot.Id);
                o.Set(x => x.UserId, snapshot.UserId);
                o.Set(x => x.SheetUid, snapshot.Sheet);
                o.Set(x => x.SnapshotUrl, snapshot.Urls.Snapshot);
                o.Set(x => x.ThumbnailUrl, snapshot.Urls.Thumbnail);
                o.Set(x => x.CreatedDate, snapshot.CreatedDate);
                o.Set(x => x.UserCreatedDate, snapshot.UserCreatedDate);
                o.Set(x => x.Title, snapshot.Title);
                o.Set(x => x.Size, snapshot.Size);
                o.Set(x => x.Status, snapshot.Status);
                o.Set(x => x.UpdatedDate, snapshot.UpdatedDate);
                o.Set(x => x.IsHidden, snapshot.IsHidden);
                // Viewport is read by position: index 0 is X, 1 is Y, 2 is width and 3 is height.
                // It must have at least four elements.
                o.Set(x => x.ViewportHeight, snapshot.Viewport[3]);
                o.Set(x => x.ViewportWidth, snapshot.Viewport[2]);
                o.Set(x => x.ViewportX, snapshot.Viewport[0]);
                o.Set(x => x.ViewportY, snapshot.Viewport[1]);
            });
        }

        public void VisitCreateUserInitiatedFeedbackTicketRequest(WireCreateUserInitiatedFeedbackTicketRequest request)
        {
        }

        public void VisitMessageAcknowledgment(WireMessageAcknowledgment acknowledgment)
        {
        }
    }
}
