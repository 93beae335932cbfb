/*
 * Describes a document or attachment as exchanged with the server: names, type, extension,
 * creator, parent and folder path, plus its WireDocumentVersion entries. It hands itself to the
 * visitor's VisitDocument.
 */
using System;
using System.Collections.Immutable;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.JsonConverters;
using DordeTor.Utils;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireDocument : WireObject, IWireHideableObject
    {
        #region Accepted Fields

        /// <summary>
        /// Both dates are nullable, so a missing key leaves them null rather than
        /// DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "created_at")]
        public DateTime? CreatedDate { get; set; }

        [DataMember(Name = "updated_at")]
        public DateTime? UpdatedDate { get; set; }

        [DataMember(Name = "src_name")]
        public string SourceName { get; set; }

        [DataMember(Name = "namespace")]
        public string Namespace { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "type")]
        public AttachmentType Type { get; set; }

        [DataMember(Name = "file_type")]
        public string FileExtention { get; set; }

        [DataMember(Name = "created_by")]
        public string CreatedBy { get; set; }

        [DataMember(Name = "parent_uid")]
        public string ParentUid { get; set; }

        [DataMember(Name = "path")]
        public string FolderPath { get; set; }

        [DataMember(Name = "versions")]
        public WireDocumentVersion[] DocumentVersions { get; set; }

        /// <summary>
        /// Has no DataMember, and because the class is a DataContract Json.NET serializes only
        /// marked members, so IsHidden never travels on the wire and is set only locally.
        /// </summary>
        public bool IsHidden { get; set; }
        #endregion

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitDocument(this);
        }

    }
}
