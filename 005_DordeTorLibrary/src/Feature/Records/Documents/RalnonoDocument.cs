/*
 * Builds a read-only document record from a DocumentModel and exposes it as an attachment, a
 * reference target and a viewable. The constructor copies the model fields once, maps the asset
 * path to a local Path, and picks one Resource by kind: viewable bubble, FDX, or plain binary.
 * Folder path, file type and thumbnail values are computed again on each read from Name,
 * ParentFolder and Resource.
 */
using System;
using System.IO;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Utils;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReferenceType = DordeTor.Library.DataModels.ReferenceType;

namespace DordeTor.Library.Feature.Records.Documents
{
    public class RalnonoDocument : NotifyPropertyChanged, IDocument, DataModels.IReferenceTarget, Viewables.IViewable
    {
        #region Properties
        public Project Project { get; }

        public string Uid { get; }

        public string Name { get; }

        /// <summary>
        /// GetExtension keeps only the last extension, so "plan.v2.PDF" gives ".PDF" and then
        /// "PDF". A name without a dot gives an empty string.
        /// </summary>
        public string FileExtension => System.IO.Path.GetExtension(Name)?.TrimStart('.');

        public DateTime CreatedDate { get; }

        public string CreatedByName { get; }

        public DateTime UpdatedDate { get; }

        public string UpdatedByName { get; }

        public bool IsHidden { get; }

        public string LineageUrn { get; }

        public string LatestBubbleUrn { get; }

        public bool HasViewableBubble { get; }

        public bool IsRelevantToAEC3DViewerExperience { get; }

        public bool IsFDX { get; }

        public bool IsDesignFile => HasViewableBubble || IsFDX;

        public AttachmentType Type => AttachmentType.File;

        public IFolder ParentFolder { get; set; }

        /// <summary>
        /// Uses the parent's own path when ParentFolder is set; otherwise it calls the same helper
        /// on this document.
        /// </summary>
        public string FolderString => ParentFolder?.GetFolderParentPath() ?? this.GetFolderParentPath();

        public string LinksString => null;

        public System.Collections.Generic.IEnumerable<string> SheetLinks => Array.Empty<string>();

        public long InternalVersion { get; }

        public long? DisplayVersion { get; }

        /// <summary>
        /// Classified from the file name against the accepted attachment types on every read;
        /// ThumbnailPath and ThumbnailUrl only return values when this is Image.
        /// </summary>
        public DocumentType FileType => DocumentInfo.GetDocumentType(Name, AcceptedFiles.Attachments);

        public string Path { get; }

        public IResource Resource { get; }
        #endregion

        #region Constructors
        public RalnonoDocument(Project project, DocumentModel document)
        {
            Project = project;

            Uid = document.Uid.UidString;
            Name = document.Name;
            IsHidden = document.Hidden;
            CreatedDate = document.CreatedAt;
            CreatedByName = document.CreatedByName;
            UpdatedDate = document.UpdatedAt;
            UpdatedByName = document.UpdatedByName;
            Path = Configuration.GalbeVanResource(document.AssetPath);
            // The model must carry a LineageUrn. Only the latest bubble URN may be absent, and in
            // that case LatestBubbleUrn is left null.
            LineageUrn = document.LineageUrn.AsDecoded;
            LatestBubbleUrn = document.LatestBubbleUrn?.AsDecoded;
            HasViewableBubble = document.HasViewableBubble;
            IsRelevantToAEC3DViewerExperience = document.IsRelevantToAEC3DViewerExperience;
            IsFDX = document.IsFDX;

            InternalVersion = document.InternalVersion;
            DisplayVersion = document.DisplayVersion;

            // The checks run in order, so a document that has a viewable bubble and is also FDX
            // gets a ViewableResource. Only FDX documents without a bubble get the no-op resource.
            if (HasViewableBubble)
            {
                Resource = new Feature.Records.Viewables.ViewableResource(project.Uid, Uid, Uid, InternalVersion);
            }
            else if (IsFDX)
            {
                Resource = NoOpResource.Instance;
            }
            else
            {
                // All other files get their binary resource from the shared status instance, keyed
                // by project uid, document binary type, uid and asset path.
                Resource = GalbeVanBinaryDataStatus.Instance.GetOrCreateResource(project.Uid, BinaryType.Document, Uid, document.AssetPath);
            }
        }
        #endregion

        #region IComparable
        public int CompareTo(object other)
        {
            // other must be an IAttachment, or the cast throws InvalidCastException; a null other
            // is passed on as null.
            return AttachmentExtensions.CompareAttachments(this, (IAttachment)other);
        }
        #endregion

        #region IViewable
        // A design document is shown in the viewer from its latest bubble; documents carry no
        // viewable guid, so the viewer opens the bubble's default viewable.
        string Viewables.IViewable.BubbleUrn => LatestBubbleUrn;

        string Viewables.IViewable.BubbleViewableGuid => null;

        long Viewables.IViewable.Revision => InternalVersion;

        string Viewables.IViewable.ViewableName => Name;

        Viewables.ViewableType Viewables.IViewable.ViewableType => Viewables.ViewableType.File;
        #endregion

        #region IReferenceTarget
        string DataModels.IReferenceTarget.Title => Name;

        string DataModels.IReferenceTarget.ThumbnailPath => FileType == DocumentType.Image ? Path : null;

        string DataModels.IReferenceTarget.ThumbnailUrl => FileType == DocumentType.Image ? Resource.Url : null;

        ReferenceType DataModels.IReferenceTarget.ReferenceType => ReferenceType.Attachment;

        /// <summary>
        /// References point at the lineage URN rather than at Uid.
        /// </summary>
        string DataModels.IReferenceTarget.ReferenceTargetUid => LineageUrn;

        DocumentType DataModels.IReferenceTarget.TargetDocumentType => FileType;
        #endregion

        #region IViewable
        /// <summary>
        /// These public members are what callers get through the class type. Calls made through
        /// Viewables.IViewable use the explicit implementations above, which return a null guid and
        /// the plain Name.
        /// </summary>
        public string BubbleUrn => LatestBubbleUrn;

        public string BubbleViewableGuid => string.Empty;

        public long Revision => InternalVersion;

        public Feature.Records.Viewables.ViewableType ViewableType => Feature.Records.Viewables.ViewableType.File;

        /// <summary>
        /// Formats Name with DisplayVersion; when DisplayVersion is null, string.Format renders
        /// that argument as an empty string.
        /// </summary>
        public string ViewableName => string.Format(DordeTor.Localization.Resources.FileNameWithVersion, Name, DisplayVersion);
        #endregion

        #region Overrides
        public override string ToString()
        {
            return "RalnonoDocument '" + Name + "'";
        }
        #endregion
    }
}
