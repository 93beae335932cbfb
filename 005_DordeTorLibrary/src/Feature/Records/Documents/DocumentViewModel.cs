/*
 * Wraps a document for display, tagging and linking, and keeps Name, Folder and
 * FileVerifiedToExist in step with the document's live properties through reactive bindings held
 * in the view model's disposables. With no document it falls back to a given name, the generic
 * type and null uids, and equality then compares names instead of documents.
 */
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;
using ReactiveUI;
using DordeTor.Library.Network;
using DordeTor.Library.ViewModels;

namespace DordeTor.Library.Feature.Records.Documents {
    public class DocumentViewModel : BaseViewModel, ITaggableObject, IRichTextString, IRelatedLink, ILinkTarget {
        public TaggableObjectType ObjectType => TaggableObjectType.Document;

        public string ObjectUid { get; }

        string ITaggableObject.Caption => DisplayString;

        public string DisplayString => Name;

        public string Name { get; set; }

        public string Folder { get; set; }

        public string CreatedByEmail { get; set; }

        public DocumentType DocumentType { get; }

        public bool FileVerifiedToExist { get; set; }

        public Document Document { get; }

        public string Description => Document?.Name ?? Name;

        public string Uid => Document?.Uid;

        /// <summary>
        /// With a null document nothing is bound, so Name keeps the fallback until it is set
        /// directly.
        /// </summary>
        public DocumentViewModel(Document document, string fallbackName = "") {
            if (document == null) {
                Name = fallbackName;
                DocumentType = DocumentType.Generic;
            } else {
                Document = document;
                ObjectUid = document.Uid;
                DocumentType = document.FileType;

                document.WhenAnyValue(x => x.Name).BindTo(this, v => v.Name).AddTo(disposables);
                document.WhenAnyValue(x => x.FolderString).BindTo(this, v => v.Folder).AddTo(disposables);
                // True only while the resource's download status is Completed; any later change to
                // another status sets it back to false.
                document.WhenAnyValue(x => x.Resource.DownloadStatus)
                    .Select(x => x == DownloadStatus.Completed).BindTo(this, v => v.FileVerifiedToExist).AddTo(disposables);
            }
        }

        /// <summary>
        /// Two view models without a document match by Name. If only one has a document, comparing
        /// that document with null gives false.
        /// </summary>
        protected bool Equals(DocumentViewModel other) {
            if (Document == null && other.Document == null) {
                return Equals(Name, other.Name);
            }
            return Equals(Document, other.Document);
        }

        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (ReferenceEquals(this, obj)) {
                return true;
            }
            if (obj.GetType() != GetType()) {
                return false;
            }
            return Equals((DocumentViewModel)obj);
        }

        /// <summary>
        /// Every instance without a document hashes to 0, which stays consistent with name-based
        /// equality.
        /// </summary>
        public override int GetHashCode() {
            return (Document != null ? Document.GetHashCode() : 0);
        }
    }
}
