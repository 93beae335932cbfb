/*
 * Wraps a resolved reference target with its uid, reference type, creation date and raw
 * relationship type. It is built either from a relationship entity through the public constructor
 * or from a link model through FromLinkModel. Both paths resolve the target against the given
 * Project. Only the link path can fail, and it signals that by returning null instead of an
 * instance.
 */
using System;
using DordeTor.Foundation.Models;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Utils;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship;

namespace DordeTor.Library.DataModels
{
	public class RalnonoReferenceDataModel : IReferenceWithTarget, IDbReferenceWithTarget
	{
		public string TargetUid { get; set; }
		public IReferenceTarget Target { get; }
		public NewReferenceType Type { get; }
		public DateTime CreatedDate { get; }

		/// <summary>
		/// Keeps the relationship's own type unchanged; instances built from a link store Unknown
		/// here.
		/// </summary>
		public RelationshipEntityType PgfType { get; }

		private RalnonoReferenceDataModel(string targetUid, IReferenceTarget target, NewReferenceType type, DateTime createdDate, RelationshipEntityType pgfType)
		{
			this.TargetUid = targetUid;
			this.Target = target;
			this.Type = type;
			this.CreatedDate = createdDate;
			this.PgfType = pgfType;
		}

		/// <summary>
		/// TargetUid comes from the relationship's own Uid. Type is the converted form of the same
		/// relationship type that PgfType keeps raw.
		/// </summary>
		public RalnonoReferenceDataModel(RelationshipEntityModel pgfRelationshipModel, Project project)
		{
			this.Target = pgfRelationshipModel.GetReferenceTarget(project);
			this.TargetUid = pgfRelationshipModel.Uid.UidString;
			this.Type = pgfRelationshipModel.Type.ToReferenceType();
			this.PgfType = pgfRelationshipModel.Type;
			this.CreatedDate = pgfRelationshipModel.CreatedAt;
		}

		public static RalnonoReferenceDataModel FromLinkModel(LinkModel pgfLinkModel, Project project)
		{
			var linkTarget = pgfLinkModel.GetLinkTarget(project);
			var referenceType = pgfLinkModel.ToReferenceType();
			if (linkTarget == null || !referenceType.HasValue)
				return null;

			var targetUid = pgfLinkModel.DestinationId;
			var createdDate = default(DateTime);
			// A photo target takes its taken-on date, falling back to the user-created date; a
			// document takes its updated date; any other target keeps default(DateTime). The photo
			// test runs first, so a target that is both is dated as a photo.
			if (linkTarget is IPhotoBase photoBase)
			{
				createdDate = photoBase.TakenOnDate ?? photoBase.UserCreatedDate;
			}
			else if (linkTarget is IDocument document)
			{
				createdDate = document.UpdatedDate;
			}

			return new RalnonoReferenceDataModel(targetUid, linkTarget, (NewReferenceType)referenceType, createdDate, RelationshipEntityType.Unknown);
		}
	}
}
