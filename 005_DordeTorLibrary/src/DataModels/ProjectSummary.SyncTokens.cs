/*
 * Adds plain auto-properties to the partial ProjectSummary class; each is tagged with a DbProperty
 * attribute whose argument comes from nameof, so a rename changes both together.
 */
using DordeTor.Utils;
using DordeTor.Foundation;
using System.Collections.Immutable;
using DordeTor.Library.Database;
namespace DordeTor.Library.DataModels
{
	public partial class ProjectSummary : EditableRootObject
	{
		/// <summary>
		/// Each of the fourteen sync-token properties is an unchecked string with no initializer,
		/// so it stays null until something assigns it.
		/// </summary>
		[DbProperty(nameof(FieldReportTypeSyncToken))]
		public string FieldReportTypeSyncToken { get; set; }

		[DbProperty(nameof(TaskSyncToken))]
		public string TaskSyncToken { get; set; }

		[DbProperty(nameof(RootCauseSyncToken))]
		public string RootCauseSyncToken { get; set; }

		[DbProperty(nameof(WorkflowRfiSyncToken))]
		public string WorkflowRfiSyncToken { get; set; }

		[DbProperty(nameof(AnnotationSyncToken))]
		public string AnnotationSyncToken { get; set; }

		[DbProperty(nameof(MarkupSyncToken))]
		public string MarkupSyncToken { get; set; }

		[DbProperty(nameof(LayerSyncToken))]
		public string LayerSyncToken { get; set; }

		[DbProperty(nameof(BimLocationSyncToken))]
		public string BimLocationSyncToken { get; set; }

		[DbProperty(nameof(WeatherSyncToken))]
		public string WeatherSyncToken { get; set; }

		[DbProperty(nameof(HistorySetSyncToken))]
		public string HistorySetSyncToken { get; set; }

		[DbProperty(nameof(VersionSetSyncToken))]
		public string VersionSetSyncToken { get; set; }

		[DbProperty(nameof(BimModelSyncToken))]
		public string BimModelSyncToken { get; set; }

		[DbProperty(nameof(DocumentSyncToken))]
		public string DocumentSyncToken { get; set; }

		[DbProperty(nameof(SnapshotSyncToken))]
		public string SnapshotSyncToken { get; set; }

		/// <summary>
		/// Held as a plain string; nothing here checks its format or emptiness.
		/// </summary>
		[DbProperty(nameof(OrganizationId))]
		public string OrganizationId { get; set; }

		[DbProperty(nameof(DownloadTypes))]
		public DownloadTypes DownloadTypes { get; set; }

		/// <summary>
		/// The set is immutable, so duplicate feature strings collapse to one entry and changes go
		/// through the setter with a new set; it is null until assigned.
		/// </summary>
		[DbProperty(nameof(RequiredFeatures))]
		public ImmutableHashSet<string> RequiredFeatures { get; set; }
	}
}
