/*
 * Private implementations behind the project's accessors, lookups and object creation. The
 * collection getters return the backing child lists. Most lookups go through GetObjectByUid and an
 * `as` cast, so an unknown uid, or a uid of another type, gives null; a few use dedicated
 * dictionaries instead. Two methods subscribe to repository watches and push aggregated photo
 * comment counts and photo tags to the main thread scheduler. The creation methods write every
 * property through the caller's ChangeTrackingTransaction. Document creation also copies a local
 * file into the attachment store before recording its version.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using System.Transactions;
using Newtonsoft.Json.Linq;
using DordeTor.Bim;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels.Mentions;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.Feature;
using DordeTor.Library.Feature.Collaboration;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;
using Logger = DordeTor.Utils.Loggers.Logger;

namespace DordeTor.Library.DataModels
{
    public partial class Project : EditableRootObject, IDocumentProvider
    {
        private ProjectSummary _GetSummary() => projectSummary;

        private ChildObjectList<Sheet> _GetSheets() => sheets;

        private ChildObjectList<Punch> _GetPunches() => punches;

        private ChildObjectList<IssueList> _GetIssueLists() => issueLists;

        private ChildObjectList<TaskTypeDefinition> _GetTaskTypeDefinitions() => taskTypeDefinitions;

        private ChildObjectList<Role> _GetRoles() => roles;

        private ChildObjectList<Photo> _GetPhotos() => photos;

        private ChildObjectList<Attachment> _GetAttachments() => attachments;

        private ChildObjectList<Rfi> _GetRfis() => rfis;

        private ChildObjectList<RfiStatus> _GetRfiStatuses() => rfiStatuses;

        private ChildObjectList<WorkflowRfi> _GetWorkflowRfis() => workflowRfis;

        private ChildObjectList<WorkflowRfiStatus> _GetWorkflowRfiStatuses() => workflowRfiStatuses;

        private ChildObjectList<UserInvitation> _GetUserInvitations() => userInvitations;

        private ChildObjectList<UploadGroup> _GetUploadGroups() => uploadGroups;

        private ChildObjectList<FieldReport> _GetFieldReports() => fieldReports;

        private ChildObjectList<FieldReportType> _GetFieldReportTypes() => fieldReportTypes;

        private ChildObjectList<Folder> _GetFolders() => folders;

        private ChildObjectList<BimLocation> _GetBimLocations() => bimLocations;

        private ChildObjectList<BimModel> _GetBimModels() => bimModels;

        private ChildObjectList<ProjectHistoryEvent> _GetProjectHistoryEvents() => projectHistoryEvents;

        private ChildObjectList<RootCause> _GetRootCauses() => rootCauses;

        private ChildObjectList<RootCauseCategory> _GetRootCauseCategories() => rootCauseCategories;

        /// <summary>
        /// Reached through Summary, so Summary must be set before any member that reads DataModel,
        /// such as the creation methods, is called.
        /// </summary>
        private DataModel _GetDataModel() => Summary.DataModel;

        /// <summary>
        /// Builds the project from its database; the returned project, holding the stored
        /// objects, becomes the summary's project.
        /// </summary>
        public Project Initialize() => DataModel.Projects.GetProjectForSummary(Summary);

        /// <summary>
        /// Takes the current sheet of each history set and skips sets whose Current is null. The
        /// sheets are then ordered with sheetComparer, so the order depends on that comparer and
        /// not on the order of HistorySets.
        /// </summary>
        private IEnumerable<Sheet> _GetSheetHistoryItems() => HistorySets.Select(x => x.Current).Where(x => x != null).OrderBy(x => x, sheetComparer);

        private ChildObjectList<Comment> _GetComments() => comments;

        private ChildObjectList<Snapshot> _GetSnapshots() => snapshots;

        /// <summary>
        /// Flattens the annotations of every sheet into one lazy sequence, which is evaluated again
        /// on each enumeration.
        /// </summary>
        private IEnumerable<Annotation> CollectAnnotationsFromSheets() => Sheets.SelectMany(x => x.Annotations);

        /// <summary>
        /// The cast to long? makes Max return null instead of throwing on an empty sequence, and ??
        /// turns that into 0. For example, no annotations gives 0, and sequence numbers 3 and 7
        /// give 7.
        /// </summary>
        private long _FindHighestAnnotationSequenceNumber() => Annotations.Max(x => (long?) x.SequenceNumber) ?? 0;

        /// <summary>
        /// True when the logged-in project user's uid is among the summary's default RFI workflow
        /// managers, or when that user's role label id equals the admin localization string.
        /// </summary>
        private bool _UserIsAuthorizedToManageAndDeleteRfis() =>
            Summary.WorkflowRfiDefaultManagers.Select(x => x.Uid).Contains(LoggedInProjectUser.Uid)
            || LoggedInProjectUser.Role.LabelId == Constants.AdminLocalizationString;

        private IObservable<Unit> _GetOnDemandReload() => changeSignal;

        /// <summary>
        /// The ProjectUid and the project context are disposed when this method returns; only the
        /// subscription is handed back, and disposing it ends the calculation.
        /// </summary>
        private IDisposable _ReviveContextPhotoCommentCountCalculation()
        {
            var projectUid = new ProjectUid(Uid);

            using (projectUid)
            {
                using (var context = GalbeVanContext.Instance.ProjectContext(projectUid))
                {
                    // Each emission recomputes counts from the whole comment list, keeping only
                    // photo comments grouped by destination. For example, two comments on photo A
                    // and one on photo B give [(A, 2), (B, 1)]. ObserveOn runs ApplyCommentCounts
                    // on the main thread.
                    return context.ObjectRepository.CommentRepository.ForProject().WatchItems()
                        .Select(comments =>
                            comments.Where(x => x.Type == DordeTor.Foundation.Models.CommentType.Photo)
                                .GroupBy(x => x.DestinationUid)
                                .Select(group => new Tuple<string, int>(group.Key, group.Count()))
                                .ToList()).ObserveOn(RxApp.MainThreadScheduler).Subscribe(
                            ApplyCommentCounts);
                }
            }
        }

        /// <summary>
        /// Same lifetime pattern as the comment count calculation: the context is disposed on
        /// return and the caller owns the returned subscription.
        /// </summary>
        private IDisposable _ReviveContextPhotoTagsAndTagPhotosCalculation()
        {
            var projectUid = new ProjectUid(Uid);

            using (projectUid)
            {
                using (var context = GalbeVanContext.Instance.ProjectContext(projectUid))
                {
                    // Each emission maps every stored tag row to a PhotoTagModel and materializes
                    // the result as an array. It then builds the dictionaries with
                    // GetPhotoTagDictionaries and applies them on the main thread.
                    return context.ObjectRepository.PgPhotoTagRepository.FetchAllPGPhotoTags().WatchItems()
                        .Select(
                            x => x.Select(a => new PhotoTagModel(a.PhotoUid, a.TagName, a.TagType)))
                        .Select(x => x.ToArray())
                        .Select(x => GetPhotoTagDictionaries(x))
                        .ObserveOn(RxApp.MainThreadScheduler).Subscribe(ApplyPhotoTags);
                }
            }
        }

        /// <summary>
        /// SingleOrDefault returns null when no role is flagged default and throws when more than
        /// one is. The setter below keeps at most one role flagged.
        /// </summary>
        private Role _GetDefaultRole()
        {
            return Roles.SingleOrDefault(x => x.IsDefault);
        }

        /// <summary>
        /// Does nothing when the value is already the default. Otherwise the value must be one of
        /// the project's roles, or an ArgumentException is thrown before any flag changes.
        /// </summary>
        private void _SetDefaultRole(Role value)
        {
            if (DefaultRole != value)
            {
                if (!Roles.Contains(value))
                    throw new ArgumentException(
                        "Cannot set a project's default role to a role not contained in the project.");

                // The old default is unflagged before the new one is flagged, so at most one role
                // carries IsDefault at a time.
                if (DefaultRole != null)
                    DefaultRole.IsDefault = false;
                if (value != null)
                    value.IsDefault = true;
            }
        }

        private void _ResetLoggedInRole()
        {
            // Only nulls the field; whatever reads loggedInRole has to populate it again.
            loggedInRole = null;
        }

        private IEnumerable<(string oxygenId, string displayName)> _GetOxygenIdNameKeyValues()
        {
            // Builds each pair by looking its key up again in the same map. The result is lazy, so
            // it reflects the map at enumeration time.
            return oxygenIdToDisplayName.Keys.Select(x => (x, oxygenIdToDisplayName[x]));
        }

        /// <summary>
        /// Throws if the id-to-name map has not been built yet.
        /// </summary>
        private string _GetDisplayNameByOxygenId(string oxygenId)
        {
            if (oxygenIdToDisplayName == null)
                throw new Exception("Trying to call GetDisplayNameByOxygenId before it has been initialized");

            var result = oxygenIdToDisplayName.Get(oxygenId);
            // An unknown id does not throw: it logs an error and returns an empty string, so
            // callers cannot tell a missing user from an empty name.
            if (result == null)
            {
                result = "";

                Logger.LogError("GetDisplayNameByOxygenId on Project failed to find a user.");
            }

            return result;
        }

        /// <summary>
        /// Throws if roleCache has not been built yet.
        /// </summary>
        private string _GetRoleNameByUid(string roleUid)
        {
            if (roleCache == null)
                throw new Exception("Trying to call GetRoleNameByUid before it has been initialized");

            // On a cache miss, builds a case-insensitive uid-to-label-id dictionary over all roles
            // and passes it to Role.RoleNameByUidIn. A hit returns the cached name without
            // rebuilding the dictionary.
            return roleCache.GetOrAdd(roleUid, x => Role.RoleNameByUidIn(x,
                Roles.ToImmutableDictionary(y => y.Uid, y => y.LabelId, StringComparer.OrdinalIgnoreCase)));
        }

        /// <summary>
        /// Throws if companyCache has not been built yet.
        /// </summary>
        private string _GetCompanyNameByUid(string companyUid)
        {
            if (companyCache == null)
                throw new Exception("Trying to call GetCompanyNameByUid before it has been initialized");

            // Uses the label of the first user whose company uid matches, or an empty string when
            // no user belongs to that company; the result is cached per uid.
            return companyCache.GetOrAdd(companyUid,
                x => Users.Where(y => y.Company.Uid == x)
                    .Select(y => y.Company.Label)
                    .FirstOrDefault() ?? "");
        }

        /// <summary>
        /// These lookups return null both for an unknown uid and for a uid that belongs to an
        /// object of another type.
        /// </summary>
        private Sheet _FindSheetByUid(string sheetUid) => GetObjectByUid(sheetUid) as Sheet;
        private Punch _FindPunchByUid(string uid) => GetObjectByUid(uid) as Punch;
        /// <summary>
        /// Issue lists, upload groups, and users by email or by user uid are looked up in dedicated
        /// dictionaries instead of the general uid index.
        /// </summary>
        private IssueList _FindIssueListByUid(string uid) => issueListByUid.Get(uid);
        private PunchDefinition _FindPunchDefinitionByUid(string uid) => GetObjectByUid(uid) as PunchDefinition;
        private Photo _FindPhotoByUid(string uid) => GetObjectByUid(uid) as Photo;
        private Attachment _FindAttachmentByUid(string uid) => GetObjectByUid(uid) as Attachment;
        private Folder _FindFolderByUid(string uid) => GetObjectByUid(uid) as Folder;
        private ProjectUser _FindProjectUserByUid(string uid) => GetObjectByUid(uid) as ProjectUser;
        private ProjectUser _FindProjectUserByEmail(string email) => projectUsersByEmail.Get(email);
        private ProjectUser _FindProjectUserByUserUid(string userUid) => projectUsersByUserUid.Get(userUid);
        private UserGroup _FindUserGroupByUid(string uid) => GetObjectByUid(uid) as UserGroup;
        private RfiStatus _FindRfiStatusByUid(string uid) => GetObjectByUid(uid) as RfiStatus;
        private Rfi _FindRfiByUid(string uid) => GetObjectByUid(uid) as Rfi;
        private WorkflowRfi _FindWorkflowRfiByUid(string uid) => GetObjectByUid(uid) as WorkflowRfi;
        private Snapshot _FindSnapshotByUid(string uid) => GetObjectByUid(uid) as Snapshot;
        private UploadGroup _FindUploadGroupByUid(string uid) => uploadGroupByUid.Get(uid);
        private HistorySet _FindHistorySetByUid(string uid) => GetObjectByUid(uid) as HistorySet;
        private Annotation _FindAnnotationByUid(string uid) => GetObjectByUid(uid) as Annotation;
        private IAssignableObject _FindAssignableObject(string uid) => GetObjectByUid(uid) as IAssignableObject;
        private TaskTypeDefinition _FindTaskTypeDefinition(string uid) => GetObjectByUid(uid) as TaskTypeDefinition;
        private BimModel _FindBimModel(string uid) => GetObjectByUid(uid) as BimModel;
        private FieldReport _FindFieldReport(string uid) => GetObjectByUid(uid) as FieldReport;
        private FieldReportType _FindFieldReportType(string uid) => GetObjectByUid(uid) as FieldReportType;
        private VersionSet _FindVersionSetByUid(string uid) => GetObjectByUid(uid) as VersionSet;

        private string _DebugDescription_()
        {
            return $"Project {Uid} {Summary.Name} {Sheets.Count} sheets (hash: {GetHashCode()})";
        }

        /// <summary>
        /// When mediaInfo is absent, the title is empty, the image type is 0, width, height and
        /// size are -1, and the date taken, coordinates and requested guid are null.
        /// </summary>
        private Photo _CreatePhoto(ChangeTrackingTransaction tx, [Optional] IMediaInfo mediaInfo)
        {
            var photoGenerator = new PhotoGenerator
                                 {
                                     TakenOnDate = mediaInfo?.DateTaken,
                                     //Set created date to the current time.
                                     UserCreatedDate = DateTime.UtcNow,
                                     //Store email used not to break in offline mode in case the email is changed while the device is offline.
                                     CreatedByEmail = DataModel.LoggedInUser.Email,
                                     //Set default photo properties
                                     Title = mediaInfo?.Title ?? "",
                                     Width = mediaInfo?.Width ?? -1,
                                     Height = mediaInfo?.Height ?? -1,
                                     Size = mediaInfo?.Size ?? -1,
                                     ImageType = mediaInfo?.ImageType ?? 0,
                                     Description = "",
                                     Latitude = mediaInfo?.Latitude,
                                     Longitude = mediaInfo?.Longitude,
                                     PrefilledGuid = mediaInfo?.RequestedGuid
                                 };

            // The generator is given the project's first sheet, or null when there are none. Both
            // the thumbnail and the full resource are then flagged as created locally.
            var result = (Photo) photoGenerator.GenerateObject(tx, this, Sheets?.FirstOrDefault());
            ((PhotoResource) result.ThumbnailResource).CreatedLocally = true;
            ((PhotoResource) result.Resource).CreatedLocally = true;
            return result;
        }

        /// <summary>
        /// Returns null without touching the transaction when the file does not exist. A FileInfo
        /// becomes a File-type document with one version; any other FileSystemInfo, such as a
        /// directory, becomes a Folder-type attachment with no version.
        /// </summary>
        private Document _CreateDocument(
            ChangeTrackingTransaction tx, FileSystemInfo file, Attachment parent,
            AttachmentNamespace attachmentNamespace)
        {
            if (!file.Exists)
            {
                return null;
            }

            // This uid names both the copied file's storage path and the DocumentVersion record
            // below, which ties the two together.
            var versionUid = Guid.NewGuid().ToString();

            var fileInfo = file as FileInfo;
            if (fileInfo != null)
            {
                var path = Configuration.GetAttachmentPath(Uid, versionUid, fileInfo.Name, fileInfo.Name);
                var directory = Path.GetDirectoryName(path);
                Directory.CreateDirectory(directory);
                // File.Copy without overwrite throws if the target exists; the fresh versionUid in
                // the path keeps each copy's destination distinct.
                File.Copy(fileInfo.FullName, path);
                //Enforce that the file is offline so metadata extraction doesn't cause an open file error.
                if (!AttachmentSize.AttachmentIsOffline(new LocalFile(path)))
                {
                    AttachmentSize.AttachmentIsOffline(new LocalFile(path));
                }
            }

            var now = DateTime.UtcNow;
            // The document gets its own uid, separate from versionUid.
            var result = tx.Create<Document>(this);
            tx.Set(result, x => x.Name, file.Name);
            tx.Set(result, x => x.SourceName, file.Name);
            tx.Set(result, x => x.Uid, Guid.NewGuid().ToString());
            tx.Set(result, x => x.CreatedDate, now);
            tx.Set(result, x => x.UpdatedDate, now);
            tx.Set(result, x => x.CreatedBy, DataModel.LoggedInUser.Uid);
            tx.Set(result, x => x.Parent, parent);
            tx.Set(result, x => x.Namespace, attachmentNamespace);

            if (fileInfo != null)
            {
                tx.Set(result, x => x.Type, AttachmentType.File);

                var version = tx.Create<DocumentVersion>(this);
                tx.Set(version, x => x.Uid, versionUid);
                // The S3 key starts as null, and the size is the local file's length in bytes.
                tx.Set(version, x => x.S3Key, null);
                tx.Set(version, x => x.Size, fileInfo.Length);
                tx.Set(version, x => x.CreatedDate, now);
                tx.Add(result, x => x.Versions, version);

                //Mark the document's local file as downloaded to prevent the Resource Cache from wasting time on a download failure.
                ((Resource) result.Resource).MarkDeployed();
            }
            else
            {
                tx.Set(result, x => x.Type, AttachmentType.Folder);
            }

            // The document joins the project's Attachments unless its namespace is FieldReports,
            // or it is Rfis and the project uses RFIs v2. For example, an Rfis document is added
            // on a project without v2 and left out on one with v2.
            if (result.Namespace != AttachmentNamespace.FieldReports &&
                (result.Namespace != AttachmentNamespace.Rfis || !Summary.HasRfisV2()))
            {
                tx.Add(this, x => x.Attachments, result);
            }

            return result;
        }

        /// <summary>
        /// Looks only at the parent's direct children and compares names exactly. A null parent or
        /// null children gives false. If the first child with that name is not a Folder, the result
        /// is false.
        /// </summary>
        private bool _FindFolder(ChangeTrackingTransaction tx, string folderName, Attachment parent, out Folder folder)
        {
            folder = parent?.Children?.FirstOrDefault(x => x.Name == folderName) as Folder;
            return folder != null;
        }

        /// <summary>
        /// Unlike document creation, this sets no namespace and always adds the folder to the
        /// project's Attachments.
        /// </summary>
        private Folder _CreateFolder(ChangeTrackingTransaction tx, string folderName, Attachment parent)
        {
            var now = DateTime.UtcNow;
            var result = tx.Create<Folder>(this);
            tx.Set(result, x => x.Type, AttachmentType.Folder);
            tx.Set(result, x => x.Name, folderName);
            tx.Set(result, x => x.Uid, Guid.NewGuid().ToString());
            tx.Set(result, x => x.CreatedDate, now);
            tx.Set(result, x => x.UpdatedDate, now);
            tx.Set(result, x => x.CreatedBy, DataModel.LoggedInUser.Uid);
            tx.Set(result, x => x.SourceName, folderName);
            tx.Set(result, x => x.Parent, parent);
            tx.Add(this, x => x.Attachments, result);
            return result;
        }
    }
}
