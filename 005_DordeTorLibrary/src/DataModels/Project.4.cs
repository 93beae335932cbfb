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
        /// Every public member of this class follows one pattern: read the proxy's invocation
        /// handler, call the Original method directly when the handler is not active for this
        /// member, and otherwise hand the call and its arguments to the handler, which may run,
        /// replace or skip the Original body.
        /// </summary>
        [OriginalMethod("GetFolderByUid$Original")]
        public Folder GetFolderByUid(string uid)
        {
            var handler = ((IProxy)this).InvocationHandler;
            // Checking IsHandlerActive first keeps the plain path cheap, because no argument array
            // or InvocationT object is allocated unless a handler will actually see the call.
            if (!handler.IsHandlerActive(this, toy, null))
                return OriginalGetFolderByUid(uid);
            // GetFolderByUidInvoker.Proceed is the delegate the handler uses to reach
            // OriginalGetFolderByUid, so a handler that never calls Proceed means the lookup body
            // does not run at all.
            return handler.InvokeT<Folder>(new InvocationT<Folder>(this, handler, toy, null, new object[] { uid }, GetFolderByUidInvoker.Proceed));
        }

        [OriginalMethod("GetProjectUserByUid$Original")]
        public ProjectUser GetProjectUserByUid(string uid)
        {
            // Lookup by project-user uid, checked against toz.
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, toz, null))
                return OriginalGetProjectUserByUid(uid);
            return handler.InvokeT<ProjectUser>(new InvocationT<ProjectUser>(this, handler, toz, null, new object[] { uid }, GetProjectUserByUidInvoker.Proceed));
        }

        [OriginalMethod("GetProjectUserByEmail$Original")]
        public ProjectUser GetProjectUserByEmail(string email)
        {
            // Lookup by email, checked against tpa.
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpa, null))
                return OriginalGetProjectUserByEmail(email);
            return handler.InvokeT<ProjectUser>(new InvocationT<ProjectUser>(this, handler, tpa, null, new object[] { email }, GetProjectUserByEmailInvoker.Proceed));
        }

        [OriginalMethod("GetProjectUserByUserUid$Original")]
        public ProjectUser GetProjectUserByUserUid(string userUid)
        {
            // Lookup by the user's own uid, checked against tpb, which is a separate path from the
            // project-user uid lookup above.
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpb, null))
                return OriginalGetProjectUserByUserUid(userUid);
            return handler.InvokeT<ProjectUser>(new InvocationT<ProjectUser>(this, handler, tpb, null, new object[] { userUid }, GetProjectUserByUserUidInvoker.Proceed));
        }

        [OriginalMethod("GetUserGroupByUid$Original")]
        public UserGroup GetUserGroupByUid(string uid)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpc, null))
                return OriginalGetUserGroupByUid(uid);
            return handler.InvokeT<UserGroup>(new InvocationT<UserGroup>(this, handler, tpc, null, new object[] { uid }, GetUserGroupByUidInvoker.Proceed));
        }

        [OriginalMethod("GetRfiStatusByUid$Original")]
        public RfiStatus GetRfiStatusByUid(string uid)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpd, null))
                return OriginalGetRfiStatusByUid(uid);
            return handler.InvokeT<RfiStatus>(new InvocationT<RfiStatus>(this, handler, tpd, null, new object[] { uid }, GetRfiStatusByUidInvoker.Proceed));
        }

        [OriginalMethod("GetRfiByUid$Original")]
        public Rfi GetRfiByUid(string uid)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpe, null))
                return OriginalGetRfiByUid(uid);
            return handler.InvokeT<Rfi>(new InvocationT<Rfi>(this, handler, tpe, null, new object[] { uid }, GetRfiByUidInvoker.Proceed));
        }

        [OriginalMethod("GetWorkflowRfiByUid$Original")]
        public WorkflowRfi GetWorkflowRfiByUid(string uid)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpf, null))
                return OriginalGetWorkflowRfiByUid(uid);
            return handler.InvokeT<WorkflowRfi>(new InvocationT<WorkflowRfi>(this, handler, tpf, null, new object[] { uid }, GetWorkflowRfiByUidInvoker.Proceed));
        }

        [OriginalMethod("GetSnapshotByUid$Original")]
        public Snapshot GetSnapshotByUid(string uid)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpg, null))
                return OriginalGetSnapshotByUid(uid);
            return handler.InvokeT<Snapshot>(new InvocationT<Snapshot>(this, handler, tpg, null, new object[] { uid }, GetSnapshotByUidInvoker.Proceed));
        }

        [OriginalMethod("GetUploadGroupByUid$Original")]
        public UploadGroup GetUploadGroupByUid(string uid)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tph, null))
                return OriginalGetUploadGroupByUid(uid);
            return handler.InvokeT<UploadGroup>(new InvocationT<UploadGroup>(this, handler, tph, null, new object[] { uid }, GetUploadGroupByUidInvoker.Proceed));
        }

        [OriginalMethod("GetHistorySetByUid$Original")]
        public HistorySet GetHistorySetByUid(string uid)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpi, null))
                return OriginalGetHistorySetByUid(uid);
            return handler.InvokeT<HistorySet>(new InvocationT<HistorySet>(this, handler, tpi, null, new object[] { uid }, GetHistorySetByUidInvoker.Proceed));
        }

        [OriginalMethod("GetAnnotationByUid$Original")]
        public Annotation GetAnnotationByUid(string uid)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpj, null))
                return OriginalGetAnnotationByUid(uid);
            return handler.InvokeT<Annotation>(new InvocationT<Annotation>(this, handler, tpj, null, new object[] { uid }, GetAnnotationByUidInvoker.Proceed));
        }

        [OriginalMethod("GetAssignableByUid$Original")]
        public IAssignableObject GetAssignableByUid(string uid)
        {
            // The result is typed as the IAssignableObject interface, so a handler may return any
            // implementation of it.
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpk, null))
                return OriginalGetAssignableByUid(uid);
            return handler.InvokeT<IAssignableObject>(new InvocationT<IAssignableObject>(this, handler, tpk, null, new object[] { uid }, GetAssignableByUidInvoker.Proceed));
        }

        [OriginalMethod("GetTaskTypeByUid$Original")]
        public TaskTypeDefinition GetTaskTypeByUid(string uid)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpl, null))
                return OriginalGetTaskTypeByUid(uid);
            return handler.InvokeT<TaskTypeDefinition>(new InvocationT<TaskTypeDefinition>(this, handler, tpl, null, new object[] { uid }, GetTaskTypeByUidInvoker.Proceed));
        }

        [OriginalMethod("GetBimModelByUid$Original")]
        public BimModel GetBimModelByUid(string uid)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpm, null))
                return OriginalGetBimModelByUid(uid);
            return handler.InvokeT<BimModel>(new InvocationT<BimModel>(this, handler, tpm, null, new object[] { uid }, GetBimModelByUidInvoker.Proceed));
        }

        [OriginalMethod("GetFieldReportByUid$Original")]
        public FieldReport GetFieldReportByUid(string uid)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpn, null))
                return OriginalGetFieldReportByUid(uid);
            return handler.InvokeT<FieldReport>(new InvocationT<FieldReport>(this, handler, tpn, null, new object[] { uid }, GetFieldReportByUidInvoker.Proceed));
        }

        [OriginalMethod("GetFieldReportTypeByUid$Original")]
        public FieldReportType GetFieldReportTypeByUid(string uid)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpo, null))
                return OriginalGetFieldReportTypeByUid(uid);
            return handler.InvokeT<FieldReportType>(new InvocationT<FieldReportType>(this, handler, tpo, null, new object[] { uid }, GetFieldReportTypeByUidInvoker.Proceed));
        }

        [OriginalMethod("GetVersionSetByUid$Original")]
        public VersionSet GetVersionSetByUid(string uid)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpp, null))
                return OriginalGetVersionSetByUid(uid);
            return handler.InvokeT<VersionSet>(new InvocationT<VersionSet>(this, handler, tpp, null, new object[] { uid }, GetVersionSetByUidInvoker.Proceed));
        }

        [OriginalMethod("ToString$Original")]
        public override string ToString()
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpq, null))
                return OriginalToString();
            // An empty argument array is passed because ToString takes no parameters, and even
            // ToString can be redirected by an active handler.
            return handler.InvokeT<string>(new InvocationT<string>(this, handler, tpq, null, new object[0], ToStringInvoker.Proceed));
        }

        [OriginalMethod("CreatePhotoBase$Original")]
        public Photo CreatePhotoBase(ChangeTrackingTransaction tx, IMediaInfo? mediaInfo = null)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpr, null))
                return OriginalCreatePhotoBase(tx, mediaInfo);
            // The argument array is always built with two slots, so a handler sees mediaInfo as
            // null when the caller left out the optional argument.
            return handler.InvokeT<Photo>(new InvocationT<Photo>(this, handler, tpr, null, new object[] { tx, mediaInfo }, CreatePhotoBaseInvoker.Proceed));
        }

        [OriginalMethod("AddAttachmentFromFile$Original")]
        public Document AddAttachmentFromFile(ChangeTrackingTransaction tx, FileSystemInfo file, Attachment parent, AttachmentNamespace attachmentNamespace)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tps, null))
                return OriginalAddAttachmentFromFile(tx, file, parent, attachmentNamespace);
            // Arguments are packed in declaration order; a handler reading Arguments by index
            // depends on this order (tx, file, parent, attachmentNamespace).
            return handler.InvokeT<Document>(new InvocationT<Document>(this, handler, tps, null, new object[] { tx, file, parent, attachmentNamespace }, AddAttachmentFromFileInvoker.Proceed));
        }

        [OriginalMethod("CreateFolder$Original")]
        public Folder CreateFolder(ChangeTrackingTransaction tx, string folderName, Attachment? parent)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpu, null))
                return OriginalCreateFolder(tx, folderName, parent);
            // The parent may be null, and it is passed through unchanged in the argument array.
            return handler.InvokeT<Folder>(new InvocationT<Folder>(this, handler, tpu, null, new object[] { tx, folderName, parent }, CreateFolderInvoker.Proceed));
        }

        [OriginalMethod("AddSheetsFromFiles$Original")]
        public UploadGroup AddSheetsFromFiles(ChangeTrackingTransaction tx, IEnumerable<FileInfo> files)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpv, null))
                return OriginalAddSheetsFromFiles(tx, files);
            // The files sequence goes to the handler as the same enumerable; if it is lazy, it can
            // be enumerated by both the handler and the Original body.
            return handler.InvokeT<UploadGroup>(new InvocationT<UploadGroup>(this, handler, tpv, null, new object[] { tx, files }, AddSheetsFromFilesInvoker.Proceed));
        }

        [OriginalMethod("AddSelectedAttachmentsFromFile$Original")]
        public AttachmentResult AddSelectedAttachmentsFromFile(DordeTorEvents events, FileSystemInfo[] attachmentFiles, Attachment parent, ChangeTrackingTransaction tx, AttachmentNamespace attachmentNamespace)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpw, null))
                return OriginalAddSelectedAttachmentsFromFile(events, attachmentFiles, parent, tx, attachmentNamespace);
            // Here the events argument comes first and the transaction fourth, unlike
            // AddAttachmentFromFile, so handlers must index these arguments per method.
            return handler.InvokeT<AttachmentResult>(new InvocationT<AttachmentResult>(this, handler, tpw, null, new object[] { events, attachmentFiles, parent, tx, attachmentNamespace }, AddSelectedAttachmentsFromFileInvoker.Proceed));
        }

        [OriginalMethod("AddSelectedSheetsFromFile$Original")]
        public UploadGroupResult AddSelectedSheetsFromFile(DordeTorEvents events, string[] sheetFiles)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpx, null))
                return OriginalAddSelectedSheetsFromFile(events, sheetFiles);
            return handler.InvokeT<UploadGroupResult>(new InvocationT<UploadGroupResult>(this, handler, tpx, null, new object[] { events, sheetFiles }, AddSelectedSheetsFromFileInvoker.Proceed));
        }

        [OriginalMethod("InviteUser$Original")]
        public UserInvitation InviteUser(IChangeTrackingTransaction tx, string email, Role role)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpy, null))
                return OriginalInviteUser(tx, email, role);
            // InviteUser takes the IChangeTrackingTransaction interface, not the concrete
            // ChangeTrackingTransaction the other mutating members use.
            return handler.InvokeT<UserInvitation>(new InvocationT<UserInvitation>(this, handler, tpy, null, new object[] { tx, email, role }, InviteUserInvoker.Proceed));
        }

        [OriginalMethod("GetAssignables$Original")]
        public IAssignableObject[] GetAssignables(IEnumerable<EntityIdentifier> identifiers)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tpz, null))
                return OriginalGetAssignables(identifiers);
            // The identifiers sequence is forwarded unevaluated, just like the files in
            // AddSheetsFromFiles.
            return handler.InvokeT<IAssignableObject[]>(new InvocationT<IAssignableObject[]>(this, handler, tpz, null, new object[] { identifiers }, GetAssignablesInvoker.Proceed));
        }

        [OriginalMethod("GetUserNamesByUids$Original")]
        public IEnumerable<string> GetUserNamesByUids(IEnumerable<string> uids)
        {
            var handler = ((IProxy)this).InvocationHandler;
            // Batch name lookup, checked against tqa; the single-uid form below has its own
            // handler check.
            if (!handler.IsHandlerActive(this, tqa, null))
                return OriginalGetUserNamesByUids(uids);
            return handler.InvokeT<IEnumerable<string>>(new InvocationT<IEnumerable<string>>(this, handler, tqa, null, new object[] { uids }, GetUserNamesByUidsInvoker.Proceed));
        }

        [OriginalMethod("GetUserNameByUid$Original")]
        public string GetUserNameByUid(string uid)
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tqb, null))
                return OriginalGetUserNameByUid(uid);
            return handler.InvokeT<string>(new InvocationT<string>(this, handler, tqb, null, new object[] { uid }, GetUserNameByUidInvoker.Proceed));
        }

        [OriginalMethod("Unload$Original")]
        public void Unload()
        {
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tqc, null))
            {
                // The return that follows stops the call from also reaching VoidInvoke, which
                // would otherwise run Unload a second time through the handler.
                OriginalUnload();
                return;
            }
            // A void member uses VoidInvoke and an explicit return on the direct path, so the
            // Original body runs exactly once whichever branch is taken.
            handler.VoidInvoke(new VoidInvocation(this, handler, tqc, null, new object[0], UnloadInvoker.Proceed));
        }

        public Role LoggedInRole {
            [OriginalMethod("get_LoggedInRole$Original")]
            get
            {
                var handler = ((IProxy)this).InvocationHandler;
                // Property getters pass a second value (tqe) to IsHandlerActive and InvocationT
                // where methods pass null, so the handler sees the getter together with its
                // property and not as a bare method.
                if (!handler.IsHandlerActive(this, tqd, tqe))
                    return OriginalGetLoggedInRole();
                // The role comes back through the handler when one is active, so callers must not
                // assume it equals what OriginalGetLoggedInRole would return.
                return handler.InvokeT<Role>(new InvocationT<Role>(this, handler, tqd, tqe, new object[0], LoggedInRoleInvoker.Proceed));
            }
        }

        public ProjectUser LoggedInProjectUser {
            [OriginalMethod("get_LoggedInProjectUser$Original")]
            get
            {
                var handler = ((IProxy)this).InvocationHandler;
                // Same getter pattern as LoggedInRole, pairing tqf with tqg.
                if (!handler.IsHandlerActive(this, tqf, tqg))
                    return OriginalGetLoggedInProjectUser();
                return handler.InvokeT<ProjectUser>(new InvocationT<ProjectUser>(this, handler, tqf, tqg, new object[0], LoggedInProjectUserInvoker.Proceed));
            }
        }

        /// <summary>
        /// Merges one LastViewed change stream per sheet in the set into a single Unit signal. It
        /// only covers the Versions present when this is called; sheets added later are not
        /// observed. An empty Versions list yields a merge of no sources.
        /// </summary>
        internal static IObservable<Unit> ObserveSheetsLastViewed(HistorySet x) =>
            Observable.Merge(((IEnumerable<Sheet>)x.Versions).Select(y => y.WhenAnyValue(z => z.LastViewed))).ToUnit();

        /// <summary>
        /// This private handler goes through the proxy like the public members, so interception
        /// also applies when the version-set list raises its change event.
        /// </summary>
        [OriginalMethod("ctor>b__210_35$Original")]
        private void ResetCommentCounts(object? sender, ChildObjectListChangedEventArgs<VersionSet> args)
        {
            // The sender may be null, and it is placed in the argument array as null without any
            // check.
            var handler = ((IProxy)this).InvocationHandler;
            if (!handler.IsHandlerActive(this, tqh, null))
            {
                OriginalResetCommentCounts(sender, args);
                return;
            }
            handler.VoidInvoke(new VoidInvocation(this, handler, tqh, null, new object[] { sender, args }, ResetCommentCountsInvoker.Proceed));
        }

        [OriginalMethod("<PopulateCommentCounts>b__211_1$Original")]
        private void ApplyCommentCounts(List<Tuple<string, int>> counts)
        {
            var handler = ((IProxy)this).InvocationHandler;
            // The counts list is passed on by reference inside the argument array, so a handler
            // that changes it changes what OriginalApplyCommentCounts receives.
            if (!handler.IsHandlerActive(this, tqi, null))
            {
                OriginalApplyCommentCounts(counts);
                return;
            }
            handler.VoidInvoke(new VoidInvocation(this, handler, tqi, null, new object[] { counts }, ApplyCommentCountsInvoker.Proceed));
        }
    }
}
