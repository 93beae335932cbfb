/*
 * Gives Project its public lookup, creation, import, invitation and session members, plus one
 * reactive helper. Each public member makes a single call to a private or internal helper, passing
 * its arguments in order and returning the result unchanged. No checks or caching are added here,
 * so null or unmatched input gets whatever the helper does. Creation and import calls take the
 * caller's change-tracking transaction, so their edits belong to that transaction. The two import
 * methods also take an events object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Events;
using DordeTor.Library.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using SexyProxy;

namespace DordeTor.Library.DataModels
{
    public partial class Project : EditableRootObject, Mentions.IDocumentProvider {
        /// <summary>
        /// The project's public lookups and actions; each forwards to its body in
        /// Project.AccessorsAndCreation.cs or Project.Operations.cs.
        /// </summary>
        public Folder GetFolderByUid(string uid)
        {
            return _FindFolderByUid(uid);
        }

        public ProjectUser GetProjectUserByUid(string uid)
        {
            return _FindProjectUserByUid(uid);
        }

        public ProjectUser GetProjectUserByEmail(string email)
        {
            // The email is passed as given; this wrapper does no trimming or case folding before
            // the match.
            return _FindProjectUserByEmail(email);
        }

        public ProjectUser GetProjectUserByUserUid(string userUid)
        {
            // Matches on the userUid argument through a different helper from GetProjectUserByUid,
            // so it is not the same lookup as that method.
            return _FindProjectUserByUserUid(userUid);
        }

        public UserGroup GetUserGroupByUid(string uid)
        {
            return _FindUserGroupByUid(uid);
        }

        public RfiStatus GetRfiStatusByUid(string uid)
        {
            return _FindRfiStatusByUid(uid);
        }

        public Rfi GetRfiByUid(string uid)
        {
            return _FindRfiByUid(uid);
        }

        public WorkflowRfi GetWorkflowRfiByUid(string uid)
        {
            return _FindWorkflowRfiByUid(uid);
        }

        public Snapshot GetSnapshotByUid(string uid)
        {
            return _FindSnapshotByUid(uid);
        }

        public UploadGroup GetUploadGroupByUid(string uid)
        {
            return _FindUploadGroupByUid(uid);
        }

        public HistorySet GetHistorySetByUid(string uid)
        {
            return _FindHistorySetByUid(uid);
        }

        public Annotation GetAnnotationByUid(string uid)
        {
            return _FindAnnotationByUid(uid);
        }

        public IAssignableObject GetAssignableByUid(string uid)
        {
            // The result is typed only as IAssignableObject, so callers must cast to reach
            // concrete members.
            return _FindAssignableObject(uid);
        }

        public TaskTypeDefinition GetTaskTypeByUid(string uid)
        {
            return _FindTaskTypeDefinition(uid);
        }

        public BimModel GetBimModelByUid(string uid)
        {
            return _FindBimModel(uid);
        }

        public FieldReport GetFieldReportByUid(string uid)
        {
            return _FindFieldReport(uid);
        }

        public FieldReportType GetFieldReportTypeByUid(string uid)
        {
            return _FindFieldReportType(uid);
        }

        public VersionSet GetVersionSetByUid(string uid)
        {
            return _FindVersionSetByUid(uid);
        }

        public override string ToString()
        {
            // Debuggers and string interpolation show the debug description rather than the
            // default type name.
            return _DebugDescription_();
        }

        public Photo CreatePhotoBase(ChangeTrackingTransaction tx, IMediaInfo? mediaInfo = null)
        {
            return _CreatePhoto(tx, mediaInfo);
        }

        public Document AddAttachmentFromFile(ChangeTrackingTransaction tx, FileSystemInfo file, Attachment parent, AttachmentNamespace attachmentNamespace)
        {
            // The wrapper's name says "Add" but it returns the newly created Document for the
            // given parent and namespace.
            return _CreateDocument(tx, file, parent, attachmentNamespace);
        }

        public Folder CreateFolder(ChangeTrackingTransaction tx, string folderName, Attachment? parent)
        {
            return _CreateFolder(tx, folderName, parent);
        }

        public bool TryGetFolder(ChangeTrackingTransaction tx, string folderName, Attachment parent, out Folder folder)
        {
            // Follows the Try pattern: the helper's bool result says whether a folder with that
            // name exists under parent, and folder is set through the out parameter.
            return _FindFolder(tx, folderName, parent, out folder);
        }

        public UploadGroup AddSheetsFromFiles(ChangeTrackingTransaction tx, IEnumerable<FileInfo> files)
        {
            return CreateUploadGroupFromFiles(tx, files);
        }

        public AttachmentResult AddSelectedAttachmentsFromFile(DordeTorEvents events, FileSystemInfo[] attachmentFiles, Attachment parent, ChangeTrackingTransaction tx, AttachmentNamespace attachmentNamespace)
        {
            // tx is this method's fourth parameter and is still passed fourth, so the argument
            // order matches the helper's.
            return ImportAttachmentFiles(events, attachmentFiles, parent, tx, attachmentNamespace);
        }

        public UploadGroupResult AddSelectedSheetsFromFile(DordeTorEvents events, string[] sheetFiles)
        {
            // Unlike AddSheetsFromFiles, this takes plain path strings and no transaction.
            return UploadSheetFiles(events, sheetFiles);
        }

        /// <summary>
        /// Accepts the IChangeTrackingTransaction interface, whereas the other creation members
        /// take the concrete ChangeTrackingTransaction.
        /// </summary>
        public UserInvitation InviteUser(IChangeTrackingTransaction tx, string email, Role role)
        {
            return CreateUserInvitation(tx, email, role);
        }

        public IAssignableObject[] GetAssignables(IEnumerable<EntityIdentifier> identifiers)
        {
            return ResolveAssignees(identifiers);
        }

        public IEnumerable<string> GetUserNamesByUids(IEnumerable<string> uids)
        {
            return ResolveUserNames(uids);
        }

        public string GetUserNameByUid(string uid)
        {
            return FormatUserNameByUid(uid);
        }

        public void Unload()
        {
            UnloadProject();
        }

        public Role LoggedInRole {
            get
            {
                // No value is stored, so each read of the property resolves the role again.
                return ResolveLoggedInRole();
            }
        }

        public ProjectUser LoggedInProjectUser {
            get
            {
                return FindLoggedInProjectUser();
            }
        }

        /// <summary>
        /// Builds one WhenAnyValue stream per sheet in x.Versions and merges them. ToUnit drops the
        /// timestamps, so subscribers only learn that some sheet's LastViewed changed. WhenAnyValue
        /// emits the current value on subscription. With three sheets, subscribing yields three
        /// Units at once, then one more for each later change.
        /// </summary>
        internal static IObservable<Unit> ObserveSheetsLastViewed(HistorySet x) =>
            Observable.Merge(((IEnumerable<Sheet>)x.Versions).Select(y => y.WhenAnyValue(z => z.LastViewed))).ToUnit();
    }
}
