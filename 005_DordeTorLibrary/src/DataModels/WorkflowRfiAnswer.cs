/*
 * Holds one answer to a workflow RFI inside a project, with attributes mapping each property to
 * both a database record and a wire-protocol message. Wire and database names can differ, as with
 * CreatedBy versus CreatedByUid.
 */
namespace DordeTor.Library.DataModels
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Collections.Immutable;
	using DordeTor.Library.Database;
	using DordeTor.Library.WireProtocol;

	[WireType(typeof(WireWorkflowRfiAnswer)), DbType(typeof(DbWorkflowRfiAnswer))]
	public class WorkflowRfiAnswer : ProjectObject, IReloadableObject
	{
		[DbProperty("Text"), WireProperty("Text")]
		public string Text { get; set; }
		[WireProperty("CreatedDate"), DbProperty("CreatedDate")]
		public DateTime? CreatedDate { get; set; }
		[WireProperty("CreatedBy"), DbProperty("CreatedByUid")]
		public string CreatedByUid { get; set; }
		[WireProperty("UpdatedDate"), DbProperty("UpdatedDate")]
		public DateTime? UpdatedDate { get; set; }
		[WireProperty("UpdatedBy"), DbProperty("UpdatedByUid")]
		public string UpdatedByUid { get; set; }
		[DbProperty("UserCreatedDate"), WireProperty("UserCreatedDate")]
		public DateTime? UserCreatedDate { get; set; }

		/// <summary>
		/// Stored as child records linked by WorkflowRfiAnswerId; starts as an empty list rather
		/// than null, so callers can enumerate it before any load.
		/// </summary>
		[DbContainerProperty("WorkflowRfiAnswerId"), WireProperty("References")]
		public ImmutableList<WorkflowRfiAnswerReference> References { get; set; } = ImmutableList<WorkflowRfiAnswerReference>.Empty;

		/// <summary>
		/// Kept in memory only; the database mapping skips this link to the parent RFI.
		/// </summary>
		[DbUnpersisted]
		public WorkflowRfi WorkflowRfi { get; set; }

		public WorkflowRfiAnswer(Project project) : base(project) { }

		public void Reload()
		{
			// Delegates refresh to the owning project's data model, so Project must be set.
			this.Project.DataModel.Projects.Reload(this);
		}
	}
}
