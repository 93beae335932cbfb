/*
 * Turns pending changes on field reports into prepared update plans. For each field report target,
 * MakePlans gathers the changes on the report, its form, the form's schemas, its form values and
 * its project membership. It then sets aside file, reference and form-value changes and builds one
 * plan holding tasks for file uploads, the create or update call, reference additions and
 * removals, and the file attachment call. ApplyPgFormValueChanges groups changed form values by
 * row and maps them onto the wire report's PgForm. Changes are handed to TakeChanges as their
 * tasks are built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.FieldReportWires;
using DordeTor.Library.WireProtocol.Mappers;

namespace DordeTor.Library.WireProtocol.Plans
{
	public class FieldReportPlanMaker : IPlanMaker
	{
		/// <summary>
		/// Keys for the Data dictionary of an UploadFieldReportFile task.
		/// </summary>
		public const string FileUid = nameof(FileUid);
		public const string FilePath = nameof(FilePath);
		public const string FieldReportUid = nameof(FieldReportUid);
		public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
		{
			var fieldReports = context.GetTargetsByType<FieldReport>();
			foreach (var fieldReport in fieldReports)
			{
				var allChangesLogic = new List<RootObjectChange>();
				var fieldReportChanges = context.GetChangesByTarget(fieldReport).ToArray();
				// Deferred query: it is enumerated here and again inside ApplyPgFormValueChanges,
				// each time re-filtering the context's targets.
				var pgFormValues = context.GetTargetsByType<PgFormValue>().Where(value => value.Form == fieldReport.Form);
				var pgFormValueChanges = new List<RootObjectChange>();
				// Form, schema and form-value changes are gathered only when the report has a
				// form.
				if (fieldReport.Form != null)
				{
					allChangesLogic.AddRange(context.GetChangesByTarget(fieldReport.Form));
					foreach (var pgFormSchemaInstance in fieldReport.Form.Schemas)
					{
						allChangesLogic.AddRange(context.GetChangesByTarget(pgFormSchemaInstance));
					}
					foreach (var pgFormValue in pgFormValues)
					{
						var changes = context.GetChangesByTarget(pgFormValue);
						allChangesLogic.AddRange(changes);
						// Form-value changes are also kept apart so they can be excluded from
						// allChanges and attached per row later.
						pgFormValueChanges.AddRange(changes);
					}
				}
				allChangesLogic.AddRange(fieldReportChanges);
				allChangesLogic.AddRange(context.CollectAddRemoveProjectItemChanges(fieldReport));
				var fieldReportFileChanges = fieldReportChanges.Where((x) => x.Property?.Name == "File");
				// Reference additions and removals get their own API calls, so they are split out
				// from the main call.
				var referencesChanges = fieldReportChanges.Where((x) =>
					(x.ChangeType == ChangeType.Add || x.ChangeType == ChangeType.Remove)
					&& x.Property.Name == "References");
				// What remains after dropping reference, file and form-value changes is what goes
				// into the create or update call.
				var allChanges = allChangesLogic.Where(x => 
					referencesChanges.Contains(x) == false 
					&& fieldReportFileChanges.Contains(x) == false
					&& pgFormValueChanges.Contains(x) == false)
					.ToArray();
				// The plan's kind comes only from the report's own changes, not from form or file
				// changes.
				var changeType = ChangeTypes.DeriveChangeType(fieldReportChanges);
				// A report is skipped, and no plan is yielded for it, when it has no reference
				// changes and its derived type is something else, such as Remove or None.
				if ((referencesChanges.Any() == false
				     && changeType != ChangeType.Create
				     && changeType != ChangeType.Update))
				{
					continue;
				}
				var updatePlan = context.CreatePlan(fieldReport.Uid);

				if (fieldReportFileChanges.Any())
				{
					// Picks the FieldReportFile targets whose Uid matches the report's current
					// File.
					var fieldReportFilesIntoFieldReport = context.GetTargetsByType<FieldReportFile>()
						.Where((x) => x.Uid == fieldReport.File.Uid);
					foreach (var fieldReportFile in fieldReportFilesIntoFieldReport)
					{
						var fileChanges = context.GetChangesByTarget(fieldReportFile).ToList();
						var fileChangeType = ChangeTypes.DeriveChangeType(fileChanges);
						// Files whose changes derive to None are left for other plan makers.
						if (fileChangeType != ChangeType.None)
						{
							fileChanges.AddRange(context.CollectAddRemoveProjectItemChanges(fieldReportFile));
							switch (fileChangeType)
							{
								case ChangeType.Add:
								case ChangeType.Move:
									throw new NotImplementedException();
								case ChangeType.Update:
									// ignore
									break;
								case ChangeType.Remove:
									// ignore
									break;
								// Only a newly created file gets an upload task, carrying its Uid,
								// local path and owning report Uid.
								case ChangeType.Create:
									new UpdateTask(updatePlan, 
										UpdateTaskType.UploadFieldReportFile, 
										fileChanges)
									{
										Data =
										{
											[FileUid] = fieldReportFile.Uid,
											[FilePath] = fieldReportFile.FilePath,
											[FieldReportUid] = fieldReport.Uid
										}
									};
									break;
							}
							// Any file with a change, including an ignored Update or Remove, bumps
							// the user version and has its changes taken.
							new UpdateTask(updatePlan, UpdateTaskType.IncrementUserVersion);
							context.TakeChanges(fileChanges);
						}
					}
				}

				// If reference changes forced the report through with a derived type other than
				// Create or Update, neither case matches and no task is built here.
				if (allChanges.Length != 0)
				{
					switch (changeType)
					{
						case ChangeType.Update:
							var wireUpdateFieldReport =
							WireMapper.Map<WireFieldReport>(fieldReport, allChanges);
							// False means the form layout is not attached on update.
							var pgFormValueChangesForRows = ApplyPgFormValueChanges(
								context, 
								pgFormValues, 
								pgFormValueChanges, 
								fieldReport, 
								wireUpdateFieldReport, 
								false);
							// The task covers the report's changes plus the form-value changes
							// consumed by mapped rows.
							DordeTorApiTaskMaker.MakeDordeTorApiTask
							(
								updatePlan,
								UpdateTaskType.CreateOrUpdateFieldReport,
								fieldReport,
								allChanges.Concat(pgFormValueChangesForRows),
								api =>
									api.UpdateFieldReport(fieldReport.Project.Uid, fieldReport.FieldReportType.Uid, fieldReport.Uid, wireUpdateFieldReport)
							);
							context.TakeChanges(allChanges);
							new UpdateTask(updatePlan, UpdateTaskType.IncrementUserVersion);
							break;
						case ChangeType.Create:
							var wireInitFieldReport = WireMapper.Map<WireFieldReport>(fieldReport, allChanges);
							// True attaches the serialized form layout, which only a create sends.
							var pgFormValueChangesForRows2 = ApplyPgFormValueChanges(
								context, 
								pgFormValues, 
								pgFormValueChanges, 
								fieldReport, 
								wireInitFieldReport,
								true);
							DordeTorApiTaskMaker.MakeDordeTorApiTask
							(
								updatePlan,
								UpdateTaskType.CreateOrUpdateFieldReport,
								fieldReport,
								allChanges.Concat(pgFormValueChangesForRows2),
								api =>
									api.SaveFieldReport(fieldReport.Project.Uid, fieldReport.FieldReportType.Uid, fieldReport.Uid, wireInitFieldReport)
							);
							context.TakeChanges(allChanges);
							new UpdateTask(updatePlan, UpdateTaskType.IncrementUserVersion);
							break;
					}
				}

				foreach (var reference in referencesChanges)
				{
					// Add carries the reference in NewValue, Remove in OldValue.
					var referenceIntoFieldReport = (FieldReportReference) (reference.NewValue ?? reference.OldValue);
					// The reference object's own changes are taken together with the collection
					// change that added or removed it.
					var referenceChanges = context.GetChangesByTarget(referenceIntoFieldReport)
						.Concat(new []{ reference }).ToArray();
					context.TakeChanges(referenceChanges);
					switch (reference.ChangeType)
					{
						case ChangeType.Add:
							DateTime? userCreatedAt = referenceIntoFieldReport.UserCreatedAt;
							DordeTorApiTaskMaker.MakeDordeTorApiTask
							(
								updatePlan,
								referenceIntoFieldReport,
								referenceChanges,
								api =>
									api.SaveFieldReportReference(fieldReport.Project.Uid, 
										fieldReport.FieldReportType.Uid, fieldReport.Uid,
										referenceIntoFieldReport.Type, referenceIntoFieldReport.TargetUid,
										new WireAddFieldReportReferenceRequest()
											{UserCreatedAt = userCreatedAt})
							);
							// Only an added reference bumps the user version; a removal does not.
							new UpdateTask(updatePlan, UpdateTaskType.IncrementUserVersion);
							break;
						case ChangeType.Remove:
							DordeTorApiTaskMaker.MakeDordeTorApiTask
							(
								updatePlan,
								UpdateTaskType.DordeTorApiCall,
								referenceIntoFieldReport,
								referenceChanges,
								api =>
									api.DeleteFieldReportReference(fieldReport.Project.Uid, 
										fieldReport.FieldReportType.Uid, fieldReport.Uid,
										referenceIntoFieldReport.Type, referenceIntoFieldReport.TargetUid)
							);
							break;
					}
				}

				// A change to the File property ends with a call linking the file to the report,
				// after any upload task created above.
				if (fieldReportFileChanges.Any())
				{
					DordeTorApiTaskMaker.MakeDordeTorApiTask
					(
						updatePlan,
						UpdateTaskType.DordeTorApiCall,
						fieldReport.File,
						fieldReportFileChanges,
						api =>
							api.AddFieldReportFile(
								fieldReport.Project.Summary.Uid, fieldReport.FieldReportType.Uid,
								fieldReport.Uid, fieldReport.File.Uid, "")
					);
					context.TakeChanges(fieldReportFileChanges);
				}

				// The plan carries every gathered change, including those split out of allChanges.
				yield return new PreparedUpdatePlan(updatePlan, allChangesLogic);
			}
		}

		/// <summary>
		/// Returns the form-value changes it mapped and took, so the caller can attach them to its
		/// API task.
		/// </summary>
		private static List<RootObjectChange> ApplyPgFormValueChanges(
			PlanGeneratorContext context, 
			IEnumerable<PgFormValue> changedPgFormValues,
			List<RootObjectChange> pgFormValueChanges,
			FieldReport fieldReport, 
			WireFieldReport wireUpdateFieldReport, 
			bool isCreating)
		{
			var result = new List<RootObjectChange>();
			if (changedPgFormValues.Any())
			{
				// Each row's Item2 holds the values in that row; a change belongs to the row when
				// its Target is one of them.
				var changedPgFormValueRows = PgFormValue.GetPgFormValuesGroupedByRow(changedPgFormValues);
				var pgFormValues = new List<(string, WirePgFormValue)>();
				foreach (var updatedPgFormValueRow in changedPgFormValueRows)
				{
					var targetChanges = pgFormValueChanges
						.Where(x => updatedPgFormValueRow.Item2.Contains(x.Target));
					// A null mapping skips the row, leaving its changes untaken.
					var pgFormValue = WirePgFormValue.GetWithMappedChanges(targetChanges, fieldReport.Project);
					if (pgFormValue == null)
					{
						continue;
					}
					// The schema name comes from a change to the Schema property, so it is null
					// when the row's schema did not change.
					var schemaName = targetChanges.Where(x => x.Property?.Name == nameof(PgFormValue.Schema))
						.Select(x => x.NewValue).Cast<PgFormSchema>().FirstOrDefault()?.SchemaName;
					pgFormValues.Add((schemaName, pgFormValue));
					result.AddRange(targetChanges);
					context.TakeChanges(targetChanges);
				}

				if (pgFormValues.Count > 0)
				{
					// Rows are grouped by schema name so each schema maps to an array of wire
					// values.
					var values = pgFormValues.GroupBy(x => x.Item1).ToDictionary(x => x.Key,
						x => x.Select(y => y.Item2).ToArray());
					// Built only when at least one row mapped; otherwise the wire report's PgForm
					// is left unchanged.
					var updateFieldReportPgForm = new WirePgForm() {
						Uid = fieldReport.Form!.Uid,
						File = new WirePgFormFile()
						{
							Values = values,
							SchemaUids = fieldReport.Form!.Schemas.Select(x => x.Schema).ToDictionary(x => x.SchemaName,
								x => x.Uid),
							FormUid = fieldReport.Form.Uid,
							Version = fieldReport.Form.Version
						},
					};
					if (isCreating)
					{
						// The layout is converted to a Json.NET JObject for the wire form file.
						updateFieldReportPgForm.File.Layout = Newtonsoft.Json.Linq.JObject.FromObject(fieldReport.Form.Layout);
					}
					wireUpdateFieldReport.PgForm = updateFieldReportPgForm;
				}
			}
			return result;
		}
	}
}
