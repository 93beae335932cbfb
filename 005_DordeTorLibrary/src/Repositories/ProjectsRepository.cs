/*
 * Turns the rows of one project's database into the in-memory Project object graph, and later
 * refreshes single objects from that database. BuildProject runs a fixed chain of Build steps,
 * each reading one table and handing uid-keyed dictionaries to the steps after it, so the order of
 * calls carries the dependencies. Many static Build methods take an optional dictionary of objects
 * that are already loaded. An object found there is updated in place and removed from the
 * dictionary, and only new objects are added to the project's collections, which lets the Reload
 * methods reuse the same code on a single row. The class also searches sheet text, checks whether
 * any sheet text exists, and deletes a project's table data, root row and database file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.DataModels.EventData;
using DordeTor.Library.DataModels.Mentions;
using DordeTor.Library.DataModels.WorkflowRfiHistoryEventData;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Loggers;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Collaboration.FieldReports;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Primitives;
using DordeTor.Library.Serializers;
using DordeTor.Library.TypeConverters;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.BulkDbOperations;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Library.Utils.Entities;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Color;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using RfiStatus = DordeTor.Library.DataModels.RfiStatus;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;
using Logger = DordeTor.Utils.Loggers.Logger;
using PhotoType = DordeTor.Library.DataModels.PhotoType;
using UserStatus = DordeTor.Library.DataModels.UserStatus;

namespace DordeTor.Library.Repositories
{
	using Resources = DordeTor.Localization.Resources;
	public class ProjectsRepository : BaseRepository, IProjectsRepository
	{
		/// <summary>
		/// Counts BuildProject calls in progress across all instances and threads. It is changed
		/// only through Interlocked, so overlapping loads on different threads each add and remove
		/// exactly one.
		/// </summary>
		private static int isLoading;
		/// <summary>
		/// Reads true while at least one build is running. Because it is a counter rather than a
		/// flag, it stays true until the last of several concurrent loads has finished.
		/// </summary>
		public static bool IsLoading => isLoading > 0;


		public ProjectsRepository(DataModel dataModel)
			: base(dataModel)
		{
		}

		/// <summary>
		/// Builds the whole Project for one summary from an open database context. Each step
		/// consumes the dictionaries produced by earlier steps, and several steps index those
		/// dictionaries directly. Moving a step ahead of its inputs would therefore leave lookups
		/// empty or raise KeyNotFoundException. Problems that should not stop the load are counted
		/// in the RepositoryBuildErrors instance and reported only after the loading counter has
		/// been released.
		/// </summary>
		private Project BuildProject(ProjectDbContext dbContext, ProjectSummary summary)
		{
			Project project;
			// Collects counts such as documents without versions during the build; they are
			// reported once at the end instead of failing the load.
			var errors = new RepositoryBuildErrors();

			// Incremented before any work and decremented in the finally block, so IsLoading falls
			// back even when a step throws.
			Interlocked.Increment(ref isLoading);
			try
			{
				project = new Project(summary);
				// From here on the summary and the new project point at each other, so code that
				// reaches the project through its summary sees the project being built.
				summary.Project = project;

				ProjectDb projectDb = dbContext.Db;

				// Tracking stays disabled for the whole block, so every property set and
				// collection addition below happens with tracking off. The project uid and the
				// project context are disposed together with it when the block ends.
				using (project.DisableTracking())
				using (ProjectUid projectUid = new ProjectUid(project.Uid))
				using (ProjectContext projectContext =
					   GalbeVanContext.Instance.ProjectContext(projectUid))
				{
					ProjectObjectRepository repository = projectContext.ObjectRepository;

					// Entitlements are written onto the summary rather than the project, and they
					// are read before any other table.
					BuildProjectEntitlements(summary, projectDb.Connection.QueryEntities<DbProjectEntitlement>().ToArray());
					BuildStampDefintions(project, projectDb.Connection.QueryEntities<DbPunchDefinition>().ToArray());
					BuildTaskTypes(project, projectDb.Connection.QueryEntities<DbTaskTypeDefinition>().ToArray());

					// Permissions are grouped by role id before the roles are built, so BuildRoles
					// can attach each role's list. Roles must exist before users and invitations,
					// because both resolve a RoleId against project.Roles.
					DbRole[] dbRoles = projectDb.Connection.QueryEntities<DbRole>().ToArray();
					Dictionary<string, List<RolePermission>> rolePermissionsByRoleId;
					BuildRolePermissions(project, projectDb.Connection.QueryEntities<DbRolePermission>().ToArray(), out rolePermissionsByRoleId);
					BuildRoles(project, dbRoles, rolePermissionsByRoleId);

					// Users that the shared data model knows for this project, keyed by uid.
					// Project users missing from this dictionary are skipped with a warning in
					// BuildUsers. The same dictionary later resolves the authors of snapshots,
					// root cause categories and root causes, and it is passed to the field report
					// loader.
					Dictionary<string, User> usersInDataModel =
						DataModel.Users.GetUsersByProjectId(summary.Uid, projectDb)
							.ToDictionary(x => x.Uid);
					// The projectUsersById output is discarded here; later steps read users
					// through project.Users instead.
					BuildUsers(
						project,
						projectDb.Connection.QueryEntities<DbProjectUser>().ToArray(),
						project.Roles,
						usersInDataModel,
						out _
					);

					BuildUserInvitations(
						project,
						projectDb.Connection.QueryEntities<DbUserInvitation>(),
						project.Roles
					);

					// Members are built before groups and need project.Users to be filled already,
					// because each member's UserId is looked up among the project users.
					Dictionary<string, List<UserGroupMember>> userGroupMembersByUserGroupId;
					BuildUserGroupMembers(
						project,
						projectDb.Connection.QueryEntities<DbUserGroupMember>().ToArray(),
						out userGroupMembersByUserGroupId
					);
					Dictionary<string, UserGroup> userGroupsByUid;
					BuildUserGroups(
						project,
						projectDb.Connection.QueryEntities<DbUserGroup>().ToArray(),
						userGroupMembersByUserGroupId,
						out userGroupsByUid
					);

					// Versions are grouped by parent document id so that BuildDocuments can attach
					// them. A document with no entry gets a placeholder version and is counted as
					// an error.
					Dictionary<string, List<DocumentVersion>>
						documentVersionsByDocumentId;
					BuildDocumentVersions(
						project,
						projectDb.Connection.QueryEntities<DbDocumentVersion>().ToArray(),
						out documentVersionsByDocumentId
					);

					Dictionary<string, Document> documentsById;
					// Documents must exist before sheet attachments, because BuildSheetAttachments
					// drops any row whose AttachmentId is not in documentsById.
					BuildDocuments(
						project,
						errors,
						projectDb.Connection.QueryEntities<DbAttachment>().ToArray(),
						documentVersionsByDocumentId,
						out documentsById
					);

					Dictionary<string, List<SheetAttachment>> sheetAttachmentsBySheetId;
					BuildSheetAttachments(
						project,
						projectDb.Connection.QueryEntities<DbSheetAttachment>().ToArray(),
						documentsById,
						out sheetAttachmentsBySheetId
					);

					// Version sets, history sets and upload groups are all built before the
					// sheets, which resolve their VersionSetId and HistorySetId by direct
					// indexing.
					IDictionary<string, VersionSet> versionSetsById;
					BuildVersionSets(
						project,
						projectDb.Connection.QueryEntities<DbVersionSet>().ToArray(),
						out versionSetsById
					);

					IDictionary<string, HistorySet> historySetsById;
					BuildHistorySets(
						project,
						projectDb.Connection.QueryEntities<DbHistorySet>().ToArray(),
						out historySetsById
					);

					IDictionary<string, UploadGroup> uploadGroupsById;
					// Upload groups resolve their version set through the project's uid registry,
					// so this call must come after BuildVersionSets.
					BuildUploadGroups(project,
						projectDb.Connection.QueryEntities<DbUploadGroup>().ToArray(),
						out uploadGroupsById);

					// The sheets pick up their attachments, version set and history set from the
					// dictionaries above.
					BuildSheets(project, projectDb.Connection.QueryEntities<DbSheet>().ToArray(), sheetAttachmentsBySheetId, versionSetsById, historySetsById, uploadGroupsById);
					// This dictionary serves snapshots, annotations and BIM mappings further down.
					Dictionary<string, Sheet> sheetsById = project.Sheets.ToDictionary(x => x.Uid);
					// History sets are not added to the project when they are built. Only those
					// whose Versions list is non-empty once the sheets exist are added, sorted by
					// name with the natural sort comparer, so "Set 2" comes before "Set 10".
					project.HistorySets.AddRange(
						historySetsById.Values
							.Where(x => x.Versions.Count > 0)
							.OrderBy(x => x.Name, new NaturalSortComparer<string>())
					);

					Dictionary<string, Photo> photosById = new Dictionary<string, Photo>();
					Dictionary<string, List<PunchPhoto>> taskPhotosByTaskId = new Dictionary<string, List<PunchPhoto>>();
					Dictionary<string, List<AnnotationPhoto>> annotationPhotosByAnnotationId = new Dictionary<string, List<AnnotationPhoto>>();
					// Photos are built before task and annotation photos, because both of those
					// index photosById directly with each row's PhotoId.
					BuildPhotos(
						project,
						projectDb.Connection.QueryEntities<DbPhoto>().ToArray(),
						out photosById
					);
					// Snapshots get their User and Sheet by lookup, so this call needs both the
					// data-model users and sheetsById.
					BuildSnapshots(
						project,
						projectDb.Connection.QueryEntities<DbSnapshot>().ToArray(),
						usersInDataModel,
						sheetsById
					);
					BuildTaskPhotos(
						project,
						projectDb.Connection.QueryEntities<DbPunchPhoto>().ToArray(),
						photosById,
						out taskPhotosByTaskId
					);
					BuildAnnotationPhotos(
						project,
						projectDb.Connection.QueryEntities<DbAnnotationPhoto>().ToArray(),
						photosById,
						out annotationPhotosByAnnotationId
					);

					// These stay null when the root cause flag is off. BuildTasks then gives every
					// task a null RootCause through its null-conditional lookup.
					Dictionary<string, RootCauseCategory> rootCauseCategoriesById = null;
					Dictionary<string, RootCause> rootCausesById = null;
					if (project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.IssueRootCause))
					{
						BuildRootCauseCategories(
							project,
							projectDb.Connection.QueryEntities<DbRootCauseCategory>().ToArray(),
							usersInDataModel,
							out rootCauseCategoriesById
						);
						BuildRootCauses(
							project,
							projectDb.Connection.QueryEntities<DbRootCause>().ToArray(),
							usersInDataModel,
							rootCauseCategoriesById,
							out rootCausesById
						);
					}

					BuildTaskLists(
						project,
						projectDb.Connection.QueryEntities<DbIssueList>().ToArray()
					);
					// BuildTasks indexes this dictionary directly with each task's IssueListId.
					var taskListsById = project.IssueLists.ToDictionary(x => x.Uid);

					// Holds WorkflowRfi objects in the v2 branch and Rfi objects otherwise. Its
					// ILinkTarget value type lets BuildAnnotations resolve link targets from
					// either branch.
					Dictionary<string, ILinkTarget> rfisById;
					// The v2 branch builds, in order: restricted users, statuses, rfis, rfi
					// references, answers, answer references and history events. Each later step
					// needs the dictionary produced by an earlier one.
					if (project.Summary.HasRfisV2())
					{
						// Restricted users come from the data model's own query for this project.
						// Every DbRestrictedUser uid must be a key of this dictionary, because
						// BuildRestrictedUsers indexes it directly.
						var existingUsersInDataModel =
							DataModel.Users.GetRestrictedUsersByProjectId(
									summary.Uid,
									projectDb
								)
								.ToDictionary(x => x.Uid);
						BuildRestrictedUsers(
							project,
							projectDb.Connection
								.QueryEntities<DbRestrictedUser>(summary.Uid)
								.ToArray(),
							project.Roles,
							existingUsersInDataModel
						);

						BuildWorkflowRfiStatuses(
							project,
							projectDb.Connection.QueryEntities<DbWorkflowRfiStatus>(
								summary.Uid
							).ToArray(),
							out Dictionary<string, WorkflowRfiStatus> rfiStatusesById
						);
						// Rfis without a StatusId are skipped here, so they are absent from
						// rfisById for every later step of this branch.
						BuildWorkflowRfis(
							project,
							projectDb.Connection
								.QueryEntities<DbWorkflowRfi>(summary.Uid)
								.ToArray(),
							rfiStatusesById,
							out rfisById
						);
						BuildWorkflowRfiReferences(
							project,
							projectDb.Connection.QueryEntities<DbWorkflowRfiReference>(
								summary.Uid
							).ToArray(),
							rfisById
						);
						// Each answer's WorkflowRfiId must be a key of rfisById, because the final
						// assignment loop in BuildWorkflowRfiAnswers indexes it directly.
						BuildWorkflowRfiAnswers(
							project,
							projectDb.Connection.QueryEntities<DbWorkflowRfiAnswer>(
								summary.Uid
							).ToArray(),
							rfisById,
							out Dictionary<string, WorkflowRfiAnswer> answersById
						);
						BuildWorkflowRfiAnswerReferences(
							project,
							projectDb.Connection
								.QueryEntities<DbWorkflowRfiAnswerReference>(
									summary.Uid
								)
								.ToArray(),
							answersById
						);
						BuildWorkflowRfiHistoryEvents(
							project,
							projectDb.Connection.QueryEntities<DbWorkflowRfiHistoryEvent>(
								summary.Uid
							).ToArray(),
							rfisById
						);
					}
					else
					{
						// The legacy branch builds statuses, rfis, references and journal entries.
						// The rfis index statusesById directly, so every StatusId must match a
						// loaded status.
						BuildRfiStatuses(
							project,
							projectDb.Connection.QueryEntities<DbRfiStatus>().ToArray(),
							out Dictionary<string, RfiStatus> rfiStatusesById
						);
						BuildRfis(
							project,
							projectDb.Connection.QueryEntities<DbRfi>().ToArray(),
							rfiStatusesById,
							out rfisById
						);
						BuildRfiReferences(
							project,
							projectDb.Connection.QueryEntities<DbRfiReference>().ToArray(),
							rfisById
						);
						BuildRfiJournalEntries(
							project,
							projectDb.Connection.QueryEntities<DbRfiJournalEntry>().ToArray(),
							rfisById
						);
					}

					// Field reports are loaded by their own repository. The uids they reference
					// are returned and used, together with the stamped task uids, to decide task
					// visibility.
					var fieldReportReferenceTargetUids = FieldReportsRepository.LoadIntoProject(
						project,
						summary,
						projectDb,
						usersInDataModel
					);

					// Annotations are read before tasks are built. The PunchIds on annotations
					// form the set of stamped tasks that BuildTasks needs for its visibility test.
					var dbTasks =
						projectDb.Connection.QueryEntities<DbPunch>().ToArray();
					var dbAnnotations =
						projectDb.Connection.QueryEntities<DbAnnotation>().ToArray();
					BuildTasks(
						project,
						dbTasks,
						taskPhotosByTaskId,
						taskListsById,
						new HashSet<string>(
							dbAnnotations.Select(x => x.PunchId)
						),
						fieldReportReferenceTargetUids,
						rootCausesById
					);
					// Holds only the tasks that BuildTasks added to project.Punches. A stamp whose
					// PunchId names a task that was not added finds no task here, and MapStamp
					// logs the case and leaves its Punch null.
					var tasksById = project.Punches.ToDictionary(x => x.Uid);

					// An empty existing dictionary makes every annotation new, so each one is
					// attached to its sheet's Annotations list.
					BuildAnnotations(
						project,
						dbAnnotations,
						sheetsById,
						tasksById,
						annotationPhotosByAnnotationId,
						documentsById,
						rfisById,
						new Dictionary<string, Annotation>()
					);

					BuildUserEvents(
						project,
						projectDb.Connection.QueryEntities<DbUserEvent>().ToArray()
					);
					// Runs only after every annotation has been built and attached to its sheet.
					foreach (MeasurementAnnotation measurementAnnotation in project.Annotations.OfType<MeasurementAnnotation>())
					{
						measurementAnnotation.SetupRuler();
					}

					if (project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag
						.UseBimDataForLocations))
					{
						BuildBimLocations(
							project,
							projectDb.Connection.QueryEntities<DbBimLocation>().ToArray()
						);
					}

					if (project.IsFeatureFlagEnabled(
						DordeTorProjectFeatureFlag.BimModelSupport
					))
					{
						BuildBimModels(
							project,
							projectDb.Connection.QueryEntities<DbBimModel>()
						);

						// BIM models are built first so that each sheet mapping can look up its
						// model by uid.
						var bimModelsByUid = project.BimModels.ToDictionary(bm => bm.Uid);

						BuildSheetBimMappings(
							project,
							projectDb.Connection.QueryEntities<DbBimModelSheetMapping>(),
							sheetsById,
							bimModelsByUid
						);
					}
				}
			}
			finally
			{
				// Runs even when a step throws, keeping IsLoading from staying true.
				Interlocked.Decrement(ref isLoading);
			}

			// Reported only after the build has finished and the loading counter is back down.
			errors.ReportIfHasErrors();
			return project;
		}

		/// <summary>
		/// Build the task lists
		/// </summary>
		/// <remarks>
		/// Only for testing purpose)
		/// </remarks>
		internal static
			void BuildTaskLists(
				Project project,
				DbIssueList[] dbTaskLists,
				Dictionary<string, IssueList> existingTaskListsById = null
			)
		{
			// When no existing dictionary is given, as from BuildProject, every list is created
			// and added to project.IssueLists. A list found in the dictionary is only updated in
			// place, so it is never added a second time.
			foreach (DbIssueList dbTaskList in dbTaskLists)
			{
				var taskList = existingTaskListsById.Get(dbTaskList.Uid);

				bool wasAlreadyLoaded = true;
				if (taskList == null)
				{
					wasAlreadyLoaded = false;
					taskList = new IssueList(project);
				}

				taskList.Uid = dbTaskList.Uid;
				taskList.Name = dbTaskList.Name;
				taskList.CreatedByUid = dbTaskList.CreatedByUid;
				taskList.CreatedDate = dbTaskList.CreatedDate;
				taskList.UpdatedByUid = dbTaskList.UpdatedByUid;
				taskList.UpdatedDate = dbTaskList.UpdatedDate;
				taskList.UserCreatedDate = dbTaskList.UserCreatedDate;

				if (!wasAlreadyLoaded)
				{
					project.IssueLists.Add(taskList);
				}
			}
		}

		/// <summary>
		/// this method returns information on whether the project database has any sheet text
		/// </summary>
		/// <example>
		/// this is useful for determining whether the project summary has a "beta label" indicating
		/// it has sheets that have been processed for OCR. The beta label will become obsolete after
		/// stamps validation launches, but as of the creation of this method, we needed to prevent
		/// the beta label from showing in the project list if the document sync hadn't actually ended
		/// up updating to the new databases yet.
		/// </example>
		public bool HasSheetTexts(Project project)
		{
			// Asks for EXISTS with LIMIT 1, so the query can stop at the first row of the sheet
			// text table. The query runs against the project's database and is retried on
			// deadlocks and timeouts.
			return SqlRetryUtils.RetryOnDeadlockAndTimeouts(
				project.Uid,
				db =>
				{
					SqlLoggingConnection connection = db.Connection;
					// The SQL builder receives the typed table, so the table name comes from the
					// DbSheetText mapping rather than from a literal.
					Func<TypedTable<DbSheetText>, string> buildSql = sheetText =>
						$"SELECT EXISTS (SELECT 1 FROM {sheetText} LIMIT 1)";
					return connection.QueryScalar<bool, DbSheetText>(buildSql);
				}
			);
		}

			/// <summary>
			/// Returns the sheet texts that match the term, grouped by sheet uid. A null, empty or
			/// whitespace-only term returns an empty dictionary without touching the database.
			/// </summary>
			public Dictionary<string, List<SheetText>> SearchSheetTexts(
			Project project,
			string term
		)
		{
			if (string.IsNullOrWhiteSpace(term))
			{
				return new Dictionary<string, List<SheetText>>();
			}

			// Times the whole search and formats a message with the term and duration; the second
			// callback does nothing.
			using (new PerformanceAnalytic(
				duration => $"{nameof(SearchSheetTexts)} \"{term}\" took {duration}",
				_ => { }
			))
			{
				// escape pre-existing double quotes with double-double quotes
				term = term.Replace("\"", "\"\"");

				// The match expression wraps the escaped term in double quotes and appends *,
				// which makes it a phrase-prefix full-text query. For example, ab"c becomes ab""c
				// after escaping and is matched as "ab""c"*. The term is bound as the @term
				// parameter and is never spliced into the SQL text.
				return SqlRetryUtils.RetryOnDeadlockAndTimeouts(
					project.Uid,
					db =>
						{
							SqlLoggingConnection connection = db.Connection;
							var searchResults = connection.QueryEntities<DbSheetText>(
								sheetText =>
									$"SELECT {sheetText}.* FROM {sheetText} WHERE rowid in (SELECT rowid FROM sheet_text_fts_index WHERE sheet_text_fts_index MATCH '\"' || @term || '\"*')",
								new { term }
							).ToArray();
							// Only the matching rows are turned into SheetText objects. They are
							// returned to the caller and are not added to the project.
							BuildSheetTexts(project, searchResults, out var sheetTextsBySheetUid);
							return sheetTextsBySheetUid;
						}
				);
			}
		}

		private void BuildSheetTexts(
			Project project,
			DbSheetText[] dbSheetTexts,
			out Dictionary<string, List<SheetText>> sheetTextsBySheetUid
		)
		{
			sheetTextsBySheetUid = new Dictionary<string, List<SheetText>>();
			foreach (var dbSheetText in dbSheetTexts)
			{
				// The frame is built from the two stored corner points (X1, Y1) and (X2, Y2).
				var sheetText = new SheetText(project)
				{
					Uid = dbSheetText.Uid,
					SheetUid = dbSheetText.SheetUid,
					Text = dbSheetText.Text,
					Frame = new RectangleD(
						new PointD(dbSheetText.X1, dbSheetText.Y1),
						new PointD(dbSheetText.X2, dbSheetText.Y2)
					)
				};
				// GetOrAdd creates the list for a sheet the first time one of its texts is seen.
				sheetTextsBySheetUid.GetOrAdd(dbSheetText.SheetUid).Add(sheetText);
			}
		}

		private void BuildRfiStatuses(
			Project project,
			DbRfiStatus[] dbRfiStatuses,
			out Dictionary<string, RfiStatus> rfiStatusesById
		)
		{
			rfiStatusesById = new Dictionary<string, RfiStatus>();
			foreach (DbRfiStatus dbRfiStatus in dbRfiStatuses)
			{
				// The database row id becomes Order, so statuses keep the order in which their
				// rows were stored. Color is parsed from its stored hex form.
				var rfiStatus = new RfiStatus(project)
				{
					Uid = dbRfiStatus.Uid,
					Label = dbRfiStatus.Label,
					Color = Color.FromHex(dbRfiStatus.Color),
					LabelI18N = dbRfiStatus.LabelI18N,
					Order = dbRfiStatus.RowId
				};
				// A repeated uid overwrites the dictionary entry, but each row is still added to
				// project.RfiStatuses.
				rfiStatusesById[rfiStatus.Uid] = rfiStatus;
				project.RfiStatuses.Add(rfiStatus);
			}
		}

		/// <summary>
		/// Build workflow rfi statuses
		/// </summary>
		/// <remarks>
		/// Only for testing purpose)
		/// </remarks>
		internal static
			void BuildWorkflowRfiStatuses(
				Project project,
				DbWorkflowRfiStatus[] dbRfiStatuses,
				out Dictionary<string, WorkflowRfiStatus> rfiStatusesById,
				Dictionary<string, WorkflowRfiStatus> existingRfiStatusesByUid = null
			)
		{
			// One converter and one database-to-model context serve every row. They turn the
			// stored workflow state strings into RfiWorkflowState values.
			var converter = DefaultTypeConverter.Create();
			var conversionContext = new TypeConversionContext(
				project.Uid,
				project,
				TypeConversionMode.DatabaseToModel
			);

			rfiStatusesById = new Dictionary<string, WorkflowRfiStatus>();
			foreach (DbWorkflowRfiStatus dbRfiStatus in dbRfiStatuses)
			{
				bool isNew = false;
				WorkflowRfiStatus rfiStatus;
				// A status found in the existing dictionary is reused and removed from it. After
				// the loop, that dictionary holds only statuses that no longer have a database
				// row.
				if (existingRfiStatusesByUid != null &&
					existingRfiStatusesByUid.ContainsKey(dbRfiStatus.Uid))
				{
					rfiStatus = existingRfiStatusesByUid[dbRfiStatus.Uid];
					existingRfiStatusesByUid.Remove(dbRfiStatus.Uid);
				}
				else
				{
					isNew = true;
					rfiStatus = new WorkflowRfiStatus(project);
				}

				rfiStatus.Uid = dbRfiStatus.Uid;
				rfiStatus.FallbackLabel = dbRfiStatus.Label;
				// The stored workflow state string is converted to its enum through the shared
				// converter.
				rfiStatus.WorkflowState = converter.ConvertTo<RfiWorkflowState>(
					conversionContext,
					dbRfiStatus.WorkflowState
				);
				rfiStatusesById[rfiStatus.Uid] = rfiStatus;
				// Only newly created statuses are added, so a reload does not duplicate statuses
				// that are already in the project.
				if (isNew)
				{
					project.WorkflowRfiStatuses.Add(rfiStatus);
				}
			}
		}

		private void BuildSheetAttachments(
			Project project,
			DbSheetAttachment[] dbSheetAttachments,
			Dictionary<string, Document> attachmentsById,
			out Dictionary<string, List<SheetAttachment>> sheetAttachmentsBySheetId
		)
		{
			sheetAttachmentsBySheetId = new Dictionary<string, List<SheetAttachment>>();
			foreach (DbSheetAttachment dbSheetAttachment in dbSheetAttachments)
			{
				// Rows pointing at an attachment that BuildDocuments did not put in documentsById
				// are dropped silently. This covers attachments in ignored namespaces.
				if (!attachmentsById.ContainsKey(dbSheetAttachment.AttachmentId))
				{
					continue;
				}

				var attachment = new SheetAttachment(project)
				{
					Attachment = attachmentsById[dbSheetAttachment.AttachmentId]
				};
				// Grouped by sheet id; BuildSheets later appends each sheet's list to that sheet.
				sheetAttachmentsBySheetId.GetOrAdd(dbSheetAttachment.SheetId).Add(attachment);
			}
		}

		/// <summary>
		/// Build the document versions from the ProjectDb to the in-memory <see cref="Project"/>.
		/// </summary>
		/// <remarks>
		/// Only for testing purpose)
		/// </remarks>
		internal static
			void BuildDocumentVersions(
				Project project,
				DbDocumentVersion[] dbDocumentVersions,
				out Dictionary<string, List<DocumentVersion>> documentVersionsByDocumentId
			)
		{
			documentVersionsByDocumentId = new Dictionary<string, List<DocumentVersion>>();
			foreach (var dbDocumentVersion in dbDocumentVersions)
			{
				// Versions are created without a document parent here. BuildDocuments attaches
				// each group to its document.
				var documentVersion = new DocumentVersion(project)
				{
					Uid = dbDocumentVersion.Uid,
					CreatedDate = dbDocumentVersion.CreatedDate,
					S3Key = dbDocumentVersion.S3Key,
					Size = dbDocumentVersion.Size
				};
				// Groups versions by DocumentParentId, so that BuildDocuments can find all
				// versions of a document with one lookup.
				documentVersionsByDocumentId.GetOrAdd(dbDocumentVersion.DocumentParentId)
					.Add(documentVersion);
			}
		}

		/// <summary>
		///  Build the documents from the ProjectDb to the in-memory <see cref="Project"/>.
		/// </summary>
		/// <remarks>
		/// Only for testing purpose)
		/// </remarks>
		internal static
			void BuildDocuments(
				Project project,
				RepositoryBuildErrors errors,
				DbAttachment[] dbAttachments,
				Dictionary<string, List<DocumentVersion>> documentVersionsById,
				out Dictionary<string, Document> documentsById,
				Dictionary<string, Attachment> existingAttachmentsById = null
			)
		{
			// Two synthetic root folders are created or reused first: one for documents and one
			// for field report folders. Their uids are fixed constants, so a reload finds them
			// again in the existing dictionary.
			Attachment rootDocument = null;

			// With no existing dictionary the null-conditional chain yields false, and a new root
			// folder is created.
			bool wasAlreadyLoaded =
				existingAttachmentsById?.TryGetValue(
					Constants.DocumentsRootGuid,
					out rootDocument
				) ?? false;

			if (wasAlreadyLoaded)
			{
				existingAttachmentsById.Remove(Constants.DocumentsRootGuid);
			}
			else
			{
				rootDocument = new Folder(project);
			}

			rootDocument.Uid = Constants.DocumentsRootGuid;
			rootDocument.Type = AttachmentType.Folder;
			rootDocument.Namespace = AttachmentNamespace.Documents;
			// DateTime.MinValue gives the synthetic root a creation date that is earlier than any
			// real attachment.
			rootDocument.CreatedDate = DateTime.MinValue;
			rootDocument.Name = Resources.Documents;
			((Folder) rootDocument).IsExpanded = true;

			if (!wasAlreadyLoaded)
			{
				project.Attachments.Add(rootDocument);
			}

			Attachment rootFieldReportFolder = null;

			wasAlreadyLoaded =
				existingAttachmentsById?.TryGetValue(
					Constants.FieldReportFoldersRootGuid,
					out rootFieldReportFolder
				) ?? false;

			if (wasAlreadyLoaded)
			{
				existingAttachmentsById.Remove(Constants.FieldReportFoldersRootGuid);
			}
			else
			{
				rootFieldReportFolder = new Folder(project);
			}

			rootFieldReportFolder.Uid = Constants.FieldReportFoldersRootGuid;
			rootFieldReportFolder.Type = AttachmentType.Folder;
			rootFieldReportFolder.Namespace = AttachmentNamespace.FieldReports;
			rootFieldReportFolder.CreatedDate = DateTime.MinValue;
			// The field report root's display name depends on whether the summary is unified.
			rootFieldReportFolder.Name = UnifiedResourceMapper.GetResource("RootFieldReportFolderName", project.Summary.IsUnified);
			((Folder) rootFieldReportFolder).IsExpanded = true;

			if (!wasAlreadyLoaded)
			{
				project.FieldReportFolders.Add((Folder) rootFieldReportFolder);
			}

			// Seeded with both roots, so attachments whose parent id names a root can find it in
			// the parent pass below.
			var attachmentsByUid = new Dictionary<string, Attachment>
			{
				{Constants.FieldReportFoldersRootGuid, rootFieldReportFolder},
				{Constants.DocumentsRootGuid, rootDocument}
			};

			// Children are grouped by parent id while rows are read. Parents are assigned only
			// after all attachments exist, so a child can come before its parent in the table.
			var attachmentsByParentId = new Dictionary<string, List<Attachment>>();
			foreach (var dbAttachment in dbAttachments)
			{
				Attachment attachment = null;
				wasAlreadyLoaded =
					existingAttachmentsById?.TryGetValue(dbAttachment.Uid, out attachment)
					?? false;

				if (wasAlreadyLoaded)
				{
					existingAttachmentsById.Remove(dbAttachment.Uid);
				}

				// A null or empty Namespace becomes a null namespace, and such rows fall through
				// to the documents tree in the final else branch. A name that is not a known
				// member becomes None and the row is skipped. For example, "" goes under the
				// Documents root, and an unknown name is ignored.
				var attachmentNamespace = string.IsNullOrEmpty(dbAttachment.Namespace) ?
					default(DordeTor.Library.DataModels.AttachmentNamespace?) :
					EnumMemberCache.GetEnumMemberByNameOrDefault(dbAttachment.Namespace, AttachmentNamespace.None);

				// attachmentNamespace == AttachmentNamespace.None is a special case: the app
				// should not crash when aa new namespace is added, so will ignore attachments
				// with the new namespace.
				if (attachmentNamespace == AttachmentNamespace.None)
				{
					continue;
				}

				// Any type other than Folder is built as a Document, gets its versions, and gets
				// the stored file extension.
				if (dbAttachment.Type != AttachmentType.Folder)
				{
					if (!wasAlreadyLoaded)
					{
						attachment = new Document(project);
					}

					attachment.Uid = dbAttachment.Uid;
					attachment.Type = dbAttachment.Type;
					attachment.CreatedDate = dbAttachment.CreatedDate;
					attachment.CreatedBy = dbAttachment.CreatedBy;
					attachment.SourceName = dbAttachment.SourceName;
					attachment.UpdatedDate = dbAttachment.UpdatedDate;
					attachment.Name = dbAttachment.Name;
					attachment.FolderPath = dbAttachment.FolderPath;
					attachment.IsHidden = dbAttachment.IsHidden;
					attachment.FileExtension = dbAttachment.FileExtention;

					attachment.Namespace = attachmentNamespace;

					// A document with stored versions gets all of them.
					if (documentVersionsById.ContainsKey(dbAttachment.Uid))
					{
						attachment.Versions.AddRange(
							documentVersionsById[dbAttachment.Uid]
						);
					}
					else
					{
						// A document with no versions gets one placeholder version. The
						// placeholder has a fresh random uid and S3 key and the current time, and
						// the error counter goes up by one.
						Logger.LogError(
							"Document has no versions: " + dbAttachment.Uid
						);

						errors.MissingDocumentVersions++;
						attachment.Versions.Add(
							new DocumentVersion(project)
							{
								CreatedDate = DateTime.Now,
								DocumentParent = attachment,
								Uid = Guid.NewGuid().ToString(),
								S3Key = Guid.NewGuid().ToString()
							}
						);
					}
				}
				else
				{
					// Folders get the same fields as documents except the file extension and
					// versions.
					if (!wasAlreadyLoaded)
					{
						attachment = new Folder(project);
					}

					attachment.Uid = dbAttachment.Uid;
					attachment.Type = dbAttachment.Type;
					attachment.CreatedDate = dbAttachment.CreatedDate;
					attachment.CreatedBy = dbAttachment.CreatedBy;
					attachment.SourceName = dbAttachment.SourceName;
					attachment.UpdatedDate = dbAttachment.UpdatedDate;
					attachment.Name = dbAttachment.Name;
					attachment.FolderPath = dbAttachment.FolderPath;
					attachment.IsHidden = dbAttachment.IsHidden;

					attachment.Namespace = attachmentNamespace;
				}

				// In the field reports namespace only folders are kept in a collection and a
				// parent list. Field report documents are still recorded in attachmentsByUid
				// below, and so they can appear in documentsById.
				if (attachmentNamespace == AttachmentNamespace.FieldReports)
				{
					if (attachment is Folder folder)
					{
						if (!wasAlreadyLoaded)
						{
							project.FieldReportFolders.Add(folder);
						}

						// A folder with no parent id hangs under the synthetic field report root.
						attachmentsByParentId
							.GetOrAdd(dbAttachment.DocumentParentId ?? rootFieldReportFolder.Uid)
							.Add(folder);
					}
				}
				else if (attachmentNamespace == AttachmentNamespace.Rfis &&
					project.Summary.HasRfisV2())
				{
					// RFI v2 Attachments are separately loaded from `WorkflowRfiAttachment`
					// so the root folder attach can be ignored
				}
				else
				{
					if (!wasAlreadyLoaded)
					{
						project.Attachments.Add(attachment);
					}

					// An attachment with no parent id hangs under the Documents root.
					attachmentsByParentId
						.GetOrAdd(dbAttachment.DocumentParentId ?? rootDocument.Uid)
						.Add(attachment);
				}


				// Every row that was not skipped is recorded here, including RFI v2 attachments
				// and field report documents. This lets it act as a parent and, if it is a
				// Document, appear in documentsById.
				attachmentsByUid[attachment.Uid] = attachment;
			}

			foreach (var keyValue in attachmentsByParentId)
			{
				// A parent id that matches no recorded attachment falls back to the Documents
				// root. For example, a document whose parent folder was skipped for an unknown
				// namespace ends up directly under Documents.
				var parent = attachmentsByUid.Get(
					keyValue.Key,
					() => rootDocument
				);

				foreach (var attachment in keyValue.Value)
				{
					attachment.Parent = parent;
				}
			}

			// Keeps only the entries that are Document instances. This dictionary is the one that
			// sheet attachments and attachment links resolve against.
			documentsById = attachmentsByUid.Where(x => x.Value is Document)
				.ToDictionary(x => x.Key, x => x.Value as Document);
		}

		/// <summary>
		/// Build the rfi-journal-entries from the ProjectDb to the in-memory <see cref="Project"/>.
		/// </summary>
		private
			void BuildRfiJournalEntries(
				Project project,
				DbRfiJournalEntry[] dbRfiJournalEntries,
				Dictionary<string, ILinkTarget> rfisById,
				Dictionary<string, RfiJournalEntry> existingRfiJournalEntriesById = null
			)
		{
			// A missing existing dictionary is replaced by an empty one, so every row is treated
			// as new.
			existingRfiJournalEntriesById = existingRfiJournalEntriesById ?? new Dictionary<string, RfiJournalEntry>();
			var historyByRfiId = new Dictionary<string, List<RfiJournalEntry>>();
			var typeConverter = DefaultTypeConverter.Create();

			// Maps user uids to project users, so that AssignedToUids journal values can be shown
			// as ProjectUser objects.
			var projectUsersByUserUid = project.Users.ToDictionary(x => x.User.Uid);

			foreach (var dbRfiJournalEntry in dbRfiJournalEntries)
			{
				var rfiJournalEntry = existingRfiJournalEntriesById.Get(dbRfiJournalEntry.Uid);

				if (rfiJournalEntry == null)
				{
					rfiJournalEntry = new RfiJournalEntry(project);
					// Only new entries are queued for appending to an rfi's History. Entries found
					// in the existing dictionary are updated in place and stay where they already
					// are.
					historyByRfiId.GetOrAdd(dbRfiJournalEntry.RfiId).Add(rfiJournalEntry);
				}

				rfiJournalEntry.Uid = dbRfiJournalEntry.Uid;
				rfiJournalEntry.Type = dbRfiJournalEntry.Type;
				rfiJournalEntry.Action = dbRfiJournalEntry.Action;
				rfiJournalEntry.ModifiedByUid = dbRfiJournalEntry.ModifiedByUid;
				rfiJournalEntry.ModifiedDate = dbRfiJournalEntry.ModifiedDate;
				rfiJournalEntry.Sequence = dbRfiJournalEntry.Sequence;

				// The stored property id is resolved to a property of Rfi. When it does not
				// resolve, the entry keeps no old or new value.
				rfiJournalEntry.Property = typeof(Rfi).GetPropertyById(dbRfiJournalEntry.Property);
				if (rfiJournalEntry.Property != null)
				{
					// Converters declared on the property are combined with the default converter,
					// so property-specific conversions apply while the old and new values are
					// deserialized.
					var combinedConverters = TypeConverterAttribute.Combine(
						rfiJournalEntry.Property,
						typeConverter
					);
					var conversionContext = new TypeConversionContext(
						project.Uid,
						TypeConversionMode.ChangeToModel
					);

					var propertyIdConverter = new PropertyIdSerializer(
						combinedConverters,
						conversionContext
					);
					// Old and new values are stored as JSON text, and both are parsed before
					// conversion.
					var dbOldValue = JToken.Parse(dbRfiJournalEntry.OldValue);
					var dbNewValue = JToken.Parse(dbRfiJournalEntry.NewValue);

					object modelOldValue, modelNewValue;
					switch (rfiJournalEntry.Property.Name)
					{
						case nameof(Rfi.References):
							modelOldValue = propertyIdConverter.Deserialize(
								typeof(List<JournaledRfiReference>),
								dbOldValue
							);
							modelNewValue = propertyIdConverter.Deserialize(
								typeof(List<JournaledRfiReference>),
								dbNewValue
							);
							break;

						// Status values are stored as status uids and resolved through the
						// project's registry. A JSON null stays null.
						case nameof(Rfi.Status):
							modelOldValue = dbOldValue.Type == JTokenType.Null ?
								(BaseObject) null :
								project.GetObjectByUid((string) dbOldValue);
							modelNewValue = dbNewValue.Type == JTokenType.Null ?
								(BaseObject) null :
								project.GetObjectByUid((string) dbNewValue);
							break;

						// Assigned-to values are uid lists mapped to project users. An unknown uid
						// becomes a null element. The Select is lazy, so the lookup runs each time
						// the value is enumerated.
						case nameof(Rfi.AssignedToUids):
							var dbOldValueUids = (List<string>) propertyIdConverter
								.Deserialize(
									typeof(List<string>),
									dbOldValue
								);
							var dbNewValueUids = (List<string>) propertyIdConverter
								.Deserialize(
									typeof(List<string>),
									dbNewValue
								);
							modelOldValue = dbOldValueUids
								.Select(x => projectUsersByUserUid.Get(x));
							modelNewValue = dbNewValueUids
								.Select(x => projectUsersByUserUid.Get(x));
							break;

						default:
							modelOldValue = propertyIdConverter.Deserialize(
								rfiJournalEntry.Property.PropertyType,
								dbOldValue
							);
							modelNewValue = propertyIdConverter.Deserialize(
								rfiJournalEntry.Property.PropertyType,
								dbNewValue
							);
							break;
					}

					rfiJournalEntry.OldValue = modelOldValue;
					rfiJournalEntry.NewValue = modelNewValue;
				}
			}

			foreach (KeyValuePair<string, List<RfiJournalEntry>>
				rfiIdHistoryPair in historyByRfiId)
			{
				// The cast assumes every journal entry belongs to an Rfi in rfisById. An rfi id
				// missing from the dictionary raises KeyNotFoundException.
				var rfi = (Rfi) rfisById[rfiIdHistoryPair.Key];

				rfi.History.AddRange(rfiIdHistoryPair.Value);
			}
		}

		private void BuildRfiReferences(
			Project project,
			DbRfiReference[] rfiReferences,
			Dictionary<string, ILinkTarget> rfisById
		)
		{
			foreach (DbRfiReference dbReference in rfiReferences)
			{
				var reference = new RfiReference(project)
				{
					Uid = dbReference.Uid
				};
				reference.Type = dbReference.Type;
				reference.CreatedByEmail = dbReference.CreatedByEmail;
				reference.CreatedDate = dbReference.CreatedDate;
				reference.TargetUid = dbReference.TargetUid;

				// Indexes rfisById directly, so each reference's RfiId must belong to a loaded
				// Rfi.
				var rfi = (Rfi) rfisById[dbReference.RfiId];
				rfi.References.Add(reference);
			}
		}

		/// <summary>
		/// Build the workflow rfis
		/// </summary>
		/// <remarks>
		/// Only for testing purpose)
		/// </remarks>
		internal static
			void BuildWorkflowRfis(
				Project project,
				DbWorkflowRfi[] dbRfis,
				Dictionary<string, WorkflowRfiStatus> statusesById,
				out Dictionary<string, ILinkTarget> rfisById,
				Dictionary<string, WorkflowRfi> existingRfisByUid = null
			)
		{
			rfisById = new Dictionary<string, ILinkTarget>();
			foreach (DbWorkflowRfi dbRfi in dbRfis)
			{
				if (dbRfi.StatusId == null)
				{
					// StatusId must be non-nullable for app semantics, but the field was added
					// for the journal system, and we didn't backfill existing RFIs,
					// so it needs to be nullable in the db model.
					Logger.LogWarning($"Skipping RFI {dbRfi.Uid} {dbRfi.Number} because {nameof(dbRfi.StatusId)} is null");
					// Skipped rows are absent from rfisById, so answers and references that point
					// at them are affected in the later steps.
					continue;
				}

				bool isNew = false;
				WorkflowRfi rfi = null;
				// A reused rfi is removed from the existing dictionary; the entries left there
				// afterwards have no row in this batch.
				if (existingRfisByUid != null && existingRfisByUid.ContainsKey(dbRfi.Uid))
				{
					rfi = existingRfisByUid[dbRfi.Uid];
					existingRfisByUid.Remove(dbRfi.Uid);
				}
				else
				{
					isNew = true;
					rfi = new WorkflowRfi(project);
				}

				// State changes are disabled while every field is copied, so the rfi's status and
				// other fields are not handled one by one as changes.
				using (rfi.DisableStateChanges())
				{
					rfi.Uid = dbRfi.Uid;

					rfi.Status = statusesById.Get(dbRfi.StatusId);
					rfi.Title = dbRfi.Title;
					rfi.Number = dbRfi.Number;
					rfi.Question = dbRfi.Question;
					rfi.ManagerApprovalDueDate = dbRfi.ManagerApprovalDueDate;
					rfi.AnswerDueDate = dbRfi.AnswerDueDate;
					rfi.UserCreatedAt = dbRfi.UserCreatedAt;
					// Managers, reviewers, watchers and ball-in-court are stored encoded and
					// decoded into immutable uid lists.
					rfi.ManagerUids = RfiAssignedToEncoder.Decode(dbRfi.Managers)
						.ToImmutableList();
					rfi.ReviewerUids = RfiAssignedToEncoder.Decode(dbRfi.Reviewers)
						.ToImmutableList();
					rfi.WatcherUids = RfiAssignedToEncoder.Decode(dbRfi.Watchers)
						.ToImmutableList();
					rfi.Revision = dbRfi.Revision;
					rfi.SubcontractorNumber = dbRfi.SubcontractorNumber;
					rfi.CreatedByUid = dbRfi.CreatedByUid;
					rfi.CreatedAt = dbRfi.CreatedAt;
					rfi.VoidedAt = dbRfi.VoidedAt;
					rfi.VoidedByUid = dbRfi.VoidedByUid;
					rfi.Directions = dbRfi.Directions;
					rfi.PublicationDueDate = dbRfi.PublicationDueDate;
					rfi.UpdatedAt = dbRfi.UpdatedAt;
					rfi.UpdatedByUid = dbRfi.UpdatedByUid;
					rfi.AnsweredAt = dbRfi.AnsweredAt;
					rfi.AnsweredDirectlyAt = dbRfi.AnsweredDirectlyAt;
					rfi.DistributedAt = dbRfi.DistributedAt;
					// The row id becomes Order, which matches how legacy statuses are ordered.
					rfi.Order = dbRfi.RowId;
					rfi.ReturnedAt = dbRfi.ReturnedAt;
					rfi.SentForReviewAt = dbRfi.SentForReviewAt;
					rfi.SubmittedAt = dbRfi.SubmittedAt;
					rfi.SubmitterUid = dbRfi.SubmitterUid;
					rfi.SentForReviewByUid = dbRfi.SentForReviewByUid;
					rfi.DistributedByUid = dbRfi.DistributedByUid;
					rfi.AnsweredDirectlyByUid = dbRfi.AnsweredDirectlyByUid;
					rfi.BallInCourtUids = RfiAssignedToEncoder.Decode(dbRfi.BallInCourtUids)
						.ToImmutableList();
				}

				if (isNew)
				{
					project.WorkflowRfis.Add(rfi);
				}

				rfisById[rfi.Uid] = rfi;
			}
		}

		/// <summary>
		/// Build the workflow rfis references
		/// </summary>
		/// <remarks>
		/// Only for testing purpose)
		/// </remarks>
		internal static
			void BuildWorkflowRfiReferences(
				Project project,
				DbWorkflowRfiReference[] rfiReferences,
				Dictionary<string, ILinkTarget> rfisById,
				Dictionary<string, WorkflowRfiReference> existingReferencesByUid = null
			)
		{
			var converter = DefaultTypeConverter.Create();
			var conversionContext = new TypeConversionContext(
				project.Uid,
				project,
				TypeConversionMode.DatabaseToModel
			);
			// Each rfi's references are collected into an immutable set and assigned in one go
			// after the loop.
			var rfiReferencesByRfiId =
				new Dictionary<string, ImmutableHashSet<WorkflowRfiReference>>();

			foreach (DbWorkflowRfiReference dbReference in rfiReferences)
			{
				// References to an rfi that is not in rfisById are logged and skipped, so a reused
				// reference object found for such a row is left unused.
				var rfi = (WorkflowRfi) rfisById.Get(dbReference.WorkflowRfiId);
				if (rfi == null)
				{
					Logger.LogWarning(
						"BuildWorkflowRfiReferences: unknown WorkflowRfiReference.WorkflowRfi \"" +
						dbReference.WorkflowRfiId +
						"\" skipping reference to " +
						dbReference.Type +
						" " +
						dbReference.TargetUid
					);
					continue;
				}

				WorkflowRfiReference reference;
				if (existingReferencesByUid?.ContainsKey(dbReference.Uid) ?? false)
				{
					reference = existingReferencesByUid[dbReference.Uid];
					existingReferencesByUid.Remove(dbReference.Uid);
				}
				else
				{
					reference = new WorkflowRfiReference(project);
				}

				using (reference.DisableStateChanges())
				{
					reference.Uid = dbReference.Uid;

					// A reference is kept only if its type string converts and the result is not
					// the enum's default. A null type is converted as the empty string, so it
					// always fails this test and the row is skipped with a warning.
					if (converter.TryConvertTo(
						conversionContext,
						dbReference.Type ?? "",
						out NewReferenceType type
					) && type != default)
					{
						reference.Type = type;
					}
					else
					{
						Logger.LogWarning(
							"BuildWorkflowRfiReferences: unknown WorkflowRfiReference.Type \"" +
							dbReference.Type +
							"\" skipping reference to " +
							dbReference.TargetUid
						);
						continue;
					}

					reference.CreatedByUid = dbReference.CreatedByUid;
					reference.CreatedDate = dbReference.CreatedDate;
					reference.TargetUid = dbReference.TargetUid;
					// ImmutableHashSet.Add returns a new set rather than changing the old one, so
					// the result has to be written back into the dictionary.
					rfiReferencesByRfiId[dbReference.WorkflowRfiId] = rfiReferencesByRfiId
						.GetOrAdd(
							dbReference.WorkflowRfiId,
							() => ImmutableHashSet<WorkflowRfiReference>.Empty
						).Add(reference);
					reference.WorkflowRfi = rfi;
				}
			}

			// Only rfis with at least one surviving reference row get a new set; every other rfi
			// keeps the References it already had.
			foreach (KeyValuePair<string, ImmutableHashSet<WorkflowRfiReference>>
				rfiIdReferencesPair in rfiReferencesByRfiId)
			{
				WorkflowRfi rfi = (WorkflowRfi) rfisById[rfiIdReferencesPair.Key];
				rfi.References = rfiIdReferencesPair.Value;
			}
		}

		/// <summary>
		/// Build the workflow rfi answers
		/// </summary>
		/// <remarks>
		/// Only for testing purpose)
		/// </remarks>
		internal static
			void BuildWorkflowRfiAnswers(
				Project project,
				DbWorkflowRfiAnswer[] answers,
				Dictionary<string, ILinkTarget> rfisById,
				out Dictionary<string, WorkflowRfiAnswer> answersByAnswerId,
				Dictionary<string, WorkflowRfiAnswer> existingAnswers = null
			)
		{
			// Besides grouping answers by rfi, this returns every answer by its uid, which
			// BuildWorkflowRfiAnswerReferences needs.
			answersByAnswerId = new Dictionary<string, WorkflowRfiAnswer>();
			var answersByRfiId =
				new Dictionary<string, ImmutableList<WorkflowRfiAnswer>>();
			foreach (DbWorkflowRfiAnswer dbAnswer in answers)
			{
				WorkflowRfiAnswer answer;
				// A reused answer is taken out of the existing dictionary; the answers left there
				// afterwards have no row in this batch.
				if (existingAnswers?.ContainsKey(dbAnswer.Uid) ?? false)
				{
					answer = existingAnswers[dbAnswer.Uid];
					existingAnswers.Remove(dbAnswer.Uid);
				}
				else
				{
					answer = new WorkflowRfiAnswer(project);
				}

				using (answer.DisableStateChanges())
				{
					answer.Uid = dbAnswer.Uid;
					answer.Text = dbAnswer.Text;
					answer.CreatedDate = dbAnswer.CreatedDate;
					answer.CreatedByUid = dbAnswer.CreatedByUid;
					answer.UpdatedDate = dbAnswer.UpdatedDate;
					answer.UpdatedByUid = dbAnswer.UpdatedByUid;
					answer.UserCreatedDate = dbAnswer.UserCreatedDate;
					// The as-cast leaves WorkflowRfi null when the rfi id is not in rfisById.
					answer.WorkflowRfi =
						rfisById.Get(dbAnswer.WorkflowRfiId) as WorkflowRfi;
				}

				answersByAnswerId[answer.Uid] = answer;
				// ImmutableList.Add returns a new list, so the dictionary entry is replaced on
				// each add.
				answersByRfiId[dbAnswer.WorkflowRfiId] = answersByRfiId
					.GetOrAdd(
						dbAnswer.WorkflowRfiId,
						() => ImmutableList<WorkflowRfiAnswer>.Empty
					)
					.Add(answer);
			}

			foreach (KeyValuePair<string, ImmutableList<WorkflowRfiAnswer>>
				rfiIdAnswersPair in answersByRfiId)
			{
				// Every answer's WorkflowRfiId must be a key of rfisById; the indexer throws
				// otherwise.
				WorkflowRfi rfi = (WorkflowRfi) rfisById[rfiIdAnswersPair.Key];
				rfi.Answers = rfiIdAnswersPair.Value;
			}
		}

		/// <summary>
		/// Build the workflow rfi answer references
		/// </summary>
		/// <remarks>
		/// Only for testing purpose)
		/// </remarks>
		internal static
			void BuildWorkflowRfiAnswerReferences(
				Project project,
				DbWorkflowRfiAnswerReference[] answerReferences,
				Dictionary<string, WorkflowRfiAnswer> answersById,
				Dictionary<string, WorkflowRfiAnswerReference> existingAnswerReferences = null
			)
		{
			var converter = DefaultTypeConverter.Create();
			var conversionContext = new TypeConversionContext(
				project.Uid,
				project,
				TypeConversionMode.DatabaseToModel
			);
			var answerReferencesByRfiAnswerId =
				new Dictionary<string, ImmutableList<WorkflowRfiAnswerReference>>();

			foreach (DbWorkflowRfiAnswerReference dbReference in answerReferences)
			{
				WorkflowRfiAnswerReference reference;
				if (existingAnswerReferences?.ContainsKey(dbReference.Uid) ?? false)
				{
					reference = existingAnswerReferences[dbReference.Uid];
					existingAnswerReferences.Remove(dbReference.Uid);
				}
				else
				{
					reference = new WorkflowRfiAnswerReference(project);
				}

				// Unlike rfi references, any successful conversion is accepted here, including the
				// default value. A null type is tried as the empty string.
				if (converter.TryConvertTo(
					conversionContext,
					dbReference.Type ?? "",
					out NewReferenceType type
				))
				{
					reference.Type = type;
				}
				else
				{
					Logger.LogWarning(
						"BuildWorkflowRfiAnswerReferences: unknown WorkflowRfiAnswerReference.Type \"" +
						dbReference.Type +
						"\" skipping reference to " +
						dbReference.TargetUid
					);
					continue;
				}

				reference.Uid = dbReference.Uid;
				reference.CreatedDate = dbReference.CreatedDate;
				reference.CreatedByUid = dbReference.CreatedByUid;
				reference.TargetUid = dbReference.TargetUid;
				// The answer is looked up by uid and is null when the answer id is not known.
				reference.WorkflowRfiAnswer =
					answersById.Get(dbReference.WorkflowRfiAnswerId);
				answerReferencesByRfiAnswerId[dbReference.WorkflowRfiAnswerId] =
					answerReferencesByRfiAnswerId
						.GetOrAdd(
							dbReference.WorkflowRfiAnswerId,
							() => ImmutableList<WorkflowRfiAnswerReference>.Empty
						)
						.Add(reference);
			}

			foreach (KeyValuePair<string, ImmutableList<WorkflowRfiAnswerReference>>
				answerIdReferencesPair in answerReferencesByRfiAnswerId)
			{
				// Indexes answersById directly, so every reference's answer id must be present in
				// it.
				WorkflowRfiAnswer answer = answersById[answerIdReferencesPair.Key];
				answer.References = answerIdReferencesPair.Value;
			}
		}

		internal static
			void BuildRestrictedUsers(
				Project project,
				DbRestrictedUser[] dbUsers,
				IEnumerable<Role> roles,
				Dictionary<string, User> usersByUid,
				Dictionary<string, ProjectUser> restrictedUsersByUid = null
			)
		{
			foreach (DbRestrictedUser dbUser in dbUsers)
			{
				ProjectUser user = null;
				if (restrictedUsersByUid?.TryGetValue(dbUser.Uid, out user) ?? false)
				{
					// Reused restricted users only get their User refreshed. The indexer requires
					// every restricted user uid to be present in usersByUid.
					user.User = usersByUid[dbUser.Uid];
				}
				else
				{
					user = new ProjectUser(project)
					{
						Uid = dbUser.Uid,
						User = usersByUid[dbUser.Uid],
					};
					project.RestrictedUsers.Add(user);
				}
			}
			// Every supplied user is registered with the project, including users that have no
			// restricted row.
			foreach (User user in usersByUid.Values)
			{
				project.RegisterUserByUid(user);
			}
		}

		private void BuildRfis(
			Project project,
			DbRfi[] dbRfis,
			Dictionary<string, RfiStatus> statusesById,
			out Dictionary<string, ILinkTarget> rfisById
		)
		{
			rfisById = new Dictionary<string, ILinkTarget>();
			foreach (DbRfi dbRfi in dbRfis)
			{
				// AssignedTo is stored as comma-separated uids. For example, "a,,b" becomes [a,
				// b], and null becomes an empty list. Status is indexed directly, so each StatusId
				// must be a loaded legacy status.
				var rfi = new Rfi(project)
				{
					Answer = dbRfi.Answer,
					AnswerUpdatedByUid = dbRfi.AnswerUpdatedBy,
					AnswerUpdatedDate = dbRfi.AnswerUpdatedDate,
					CreatedByUid = dbRfi.CreatedBy,
					CreatedDate = dbRfi.CreatedDate,
					IsLocked = dbRfi.IsLocked,
					Number = dbRfi.Number,
					Question = dbRfi.Question,
					QuestionUpdatedDate = dbRfi.QuestionUpdatedDate,
					QuestionUpdatedByUid = dbRfi.QuestionUpdatedBy,
					Title = dbRfi.Title,
					TitleUpdatedDate = dbRfi.TitleUpdatedDate,
					TitleUpdatedByUid = dbRfi.TitleUpdatedBy,
					UpdatedDate = dbRfi.UpdatedDate,
					UserUpdatedDate = dbRfi.UserUpdatedDate,
					Uid = dbRfi.Uid,

					// AssignedTo is an undocumented HttpParam
					// that only creates an RFI with an
					// assignee but does not track that
					// assignee besides placing them in the
					// JSON
					AssignedToUids = dbRfi.AssignedTo == null ?
						ImmutableList<string>.Empty :
						dbRfi.AssignedTo.Split(
							new[] {','},
							StringSplitOptions.RemoveEmptyEntries
						).ToImmutableList(),
					AssignedToUpdatedByUid = dbRfi.AssignedToUpdatedBy,
					AssignedToUpdatedDate = dbRfi.AssignedToUpdatedDate,
					Status = statusesById[dbRfi.StatusId],
					StatusUpdatedByUid = dbRfi.StatusUpdatedBy,
					StatusUpdatedDate = dbRfi.StatusUpdatedDate,
					DueDate = dbRfi.DueDate,
					DueDateUpdatedByUid = dbRfi.DueDateUpdatedBy,
					DueDateUpdatedDate = dbRfi.DueDateUpdatedDate,
					SentDate = dbRfi.SentDate,
					SentDateUpdatedByUid = dbRfi.SentDateUpdatedBy,
					SentDateUpdatedDate = dbRfi.SentDateUpdatedDate
				};

				project.Rfis.Add(rfi);
				rfisById[rfi.Uid] = rfi;
			}
		}

		private void BuildStampDefintions(
			Project project,
			IEnumerable<DbPunchDefinition> stampDefinition
		)
		{
			// Stamp definitions are appended to the list that excludes the general category,
			// keeping their stored positions.
			project.PunchDefinitionsWithoutGeneral.AddRange(
				stampDefinition.Select(
					category => new PunchDefinition(project)
					{
						Abbreviation = category.Abbreviation,
						Name = category.Name,
						Position = category.Position,
						Uid = category.Uid
					}
				)
			);
		}

		private void BuildTaskTypes(
			Project project,
			IEnumerable<DbTaskTypeDefinition> dbTaskTypeDefinitions
		)
		{
			// Each stored definition becomes a TaskTypeDefinition built from its name, fallback
			// label and sort order.
			project.TaskTypeDefinitions.AddRange(
				dbTaskTypeDefinitions.Select(
					typeDefinition => new TaskTypeDefinition(
						project,
						typeDefinition.Name,
						typeDefinition.FallbackLabel,
						typeDefinition.SortOrder
					)
				)
			);
		}

		private void BuildRolePermissions(
			Project project,
			IEnumerable<DbRolePermission> rolePermissions,
			out Dictionary<string, List<RolePermission>> rolePermissionsByRoleId
		)
		{
			rolePermissionsByRoleId = new Dictionary<string, List<RolePermission>>();

			// Permission names are resolved to PermissionType through the enum cache. A name that
			// does not resolve to a PermissionType gives null and is dropped by the Where filter.
			foreach (var itemToAdd in rolePermissions.Select(
				x => new
				{
					x.Uid,
					x.RoleId,
					Permission =
						EnumMemberCache.GetEnumMemberByName(
							typeof(PermissionType),
							x.PermissionName
						) as PermissionType?
				})
				.Where(x => x.Permission != null)
			)
			{
				var permission = new RolePermission(project)
				{
					Permission = itemToAdd.Permission.Value
				};

				// Grouped by role id; BuildRoles attaches each group to its role.
				rolePermissionsByRoleId.GetOrAdd(itemToAdd.RoleId).Add(permission);
			}
		}

		private void BuildRoles(
			Project project,
			IEnumerable<DbRole> roles,
			Dictionary<string, List<RolePermission>> permissionTypesByRoleId
		)
		{
			foreach (DbRole dbRole in roles)
			{
				var role = new Role(project)
				{
					Uid = dbRole.Uid,
					Label = dbRole.Label,
					LabelId = dbRole.LabelId,
					IsDefault = dbRole.IsDefault
				};

				// A role with no stored permissions gets an empty list, which GetOrAdd also stores
				// in the dictionary.
				role.Permissions.AddRange(
					permissionTypesByRoleId.GetOrAdd(
						dbRole.Uid,
						() => new List<RolePermission>()
					)
				);

				project.Roles.Add(role);
			}
		}

		/// <summary>
		/// Build the users
		/// </summary>
		/// <remarks>
		/// Only for testing purpose)
		/// </remarks>
		internal static
			void BuildUsers(
				Project project,
				IEnumerable<DbProjectUser> users,
				IEnumerable<Role> roles,
				Dictionary<string, User> usersById,
				out Dictionary<string, ProjectUser> projectUsersById,
				Dictionary<string, ProjectUser> existingUsersByUid = null
			)
		{
			// Both dictionaries are keyed by role uid. A duplicate role uid would make
			// ToDictionary throw ArgumentException.
			Dictionary<string, Role> rolesById = roles.ToDictionary(x => x.Uid);
			Dictionary<string, Role> rolesByUid = roles.ToDictionary(x => x.Uid);

			projectUsersById = new Dictionary<string, ProjectUser>();

			foreach (var dbProjectUser in users)
			{

				// A project user without a matching data-model user is reported as a warning and
				// skipped, so it never appears in project.Users.
				if (!usersById.TryGetValue(dbProjectUser.Uid, out var user))
				{
					(new MissingProjectUserException("ProjectUser with UID: " + dbProjectUser.Uid + " found with no User.")).ReportAsWarning();
					continue;
				}

				var projectUser = existingUsersByUid.Get(dbProjectUser.Uid);

				bool wasAlreadyLoaded = true;
				if (projectUser == null)
				{
					wasAlreadyLoaded = false;
					projectUser = new ProjectUser(project);
				}

				// Indexes directly, so every RoleId must name a role in project.Roles.
				projectUser.Role = rolesById[dbProjectUser.RoleId];
				// Allowed roles are stored encoded. Uids of roles that do not exist are dropped
				// before the rest are resolved to Role objects.
				projectUser.AllowedRoles = StringsEncoder.Decode(dbProjectUser.AllowedRoles)
					.Where(x => rolesByUid.ContainsKey(x))
					.Select(x => rolesByUid[x])
					.ToImmutableHashSet();
				projectUser.User = user;
				projectUser.Uid = dbProjectUser.Uid;
				projectUser.Status = dbProjectUser.Status;

				// Every processed user goes into the output dictionary, but only new ones are
				// added to project.Users.
				projectUsersById[projectUser.Uid] = projectUser;
				if (!wasAlreadyLoaded)
				{
					project.Users.Add(projectUser);
				}
			}
			// Registers every supplied user with the project, whether or not a project user row
			// was found for it.
			foreach (User user in usersById.Values)
			{
				project.RegisterUserByUid(user);
			}
		}

		/// <summary>
		/// Additional exception errors for debugging purposes around Tracking V3
		/// </summary>
		private class MissingProjectUserException : System.Exception
		{
			public MissingProjectUserException(string message)
				: base(message)
			{
			}
		}

		private void BuildUserInvitations(
			Project project,
			IEnumerable<DbUserInvitation> invitations,
			IEnumerable<Role> roles
		)
		{
			Dictionary<string, Role> rolesById = roles.ToDictionary(x => x.Uid);
			foreach (DbUserInvitation dbUserInvitation in invitations)
			{
				var invitation = new UserInvitation(project)
				{
					Email = dbUserInvitation.Email,
					FirstName = dbUserInvitation.FirstName,
					LastName = dbUserInvitation.LastName,
					Status = dbUserInvitation.Status,
					Uid = dbUserInvitation.Uid
				};
				// An invitation with a null or unknown RoleId falls back to the project's default
				// role. The fallback is written into the database entity itself.
				if (dbUserInvitation.RoleId == null || !rolesById.ContainsKey(dbUserInvitation.RoleId))
				{
					Logger.LogWarning(
						"Could not find a role for the DbUserInvitation.RoleId " +
						dbUserInvitation.RoleId +
						". Using default role " +
						project.DefaultRole?.Uid +
						"."
					);
					dbUserInvitation.RoleId = project.DefaultRole?.Uid;
				}

				// With no default role either, the invitation is skipped and only a warning is
				// logged.
				if (dbUserInvitation.RoleId != null)
				{
					invitation.Role = rolesById[dbUserInvitation.RoleId];
					project
						.UserInvitations
						.Add(invitation);
				}
				else
				{
					Logger.LogWarning(
						"Skipping loading DbUserInvitation " +
						dbUserInvitation.Uid +
						" " +
						dbUserInvitation.Email +
						" " +
						dbUserInvitation.FirstName +
						" " +
						dbUserInvitation.LastName +
						" because no role could be assigned"
					);
				}

			}
		}

		private void BuildVersionSets(
			Project project,
			IEnumerable<DbVersionSet> versionSets,
			out IDictionary<string, VersionSet> versionSetsById
		)
		{
			versionSetsById = new Dictionary<string, VersionSet>();

			// Version sets are added in SortKey order, and project.VersionSets keeps that order.
			foreach (DbVersionSet dbVersionSet in versionSets.OrderBy(
				x => x.SortKey()
			))
			{
				var versionSet = new VersionSet(project);
				versionSet.Uid = dbVersionSet.Uid;
				versionSet.Name = dbVersionSet.Name;
				versionSet.CreatedDate = dbVersionSet.CreatedDate;
				versionSet.PublishDate = dbVersionSet.PublishDate;
				versionSet.PublishOrder = dbVersionSet.PublishOrder;
				versionSet.UpdatedDate = dbVersionSet.UpdatedDate;
				versionSet.VersionDate = dbVersionSet.VersionDate;

				project.VersionSets.Add(versionSet);

				versionSetsById[versionSet.Uid] = versionSet;
			}
		}

		private void BuildHistorySets(
			Project project,
			IEnumerable<DbHistorySet> historySets,
			out IDictionary<string, HistorySet> historySetsById
		)
		{
			historySetsById = new Dictionary<string, HistorySet>();

			// History sets only go into the dictionary here. BuildProject adds to the project just
			// those that end up with versions.
			foreach (DbHistorySet dbHistorySet in historySets)
			{
				var historySet = new HistorySet(project);
				historySet.Uid = dbHistorySet.Uid;
				historySet.IsFavorite = dbHistorySet.IsFavorite;
				historySet.NaturalSortName = dbHistorySet.NaturalSortName;
				historySetsById[historySet.Uid] = historySet;
			}
		}

		/// <summary>
		/// Build the upload groups
		/// </summary>
		/// <remarks>
		/// Only for testing purpose)
		/// </remarks>
		internal static
			void BuildUploadGroups(
				Project project,
				DbUploadGroup[] dbUploadGroups,
				out IDictionary<string, UploadGroup> uploadGroupsById
			)
		{
			uploadGroupsById = new Dictionary<string, UploadGroup>();

			foreach (var dbUploadGroup in dbUploadGroups)
			{
				// Looks up the project's uid registry instead of a dictionary. Calling this again
				// for a project that is already built updates the existing groups rather than
				// adding duplicates.
				var uploadGroup =
					(UploadGroup) project.GetObjectByUid(dbUploadGroup.Uid);

				if (uploadGroup == null)
				{
					uploadGroup = new UploadGroup(project);
					uploadGroup.Uid = dbUploadGroup.Uid;
					project.UploadGroups.Add(uploadGroup);
				}

				uploadGroup.UpdatedDate = dbUploadGroup.UpdatedDate;
				uploadGroup.PublishDate = dbUploadGroup.PublishedDate;
				uploadGroup.CreatedDate = dbUploadGroup.CreatedDate;
				uploadGroup.PublishedByEmail = dbUploadGroup.PublishedByEmail;
				uploadGroup.UploadedByEmail = dbUploadGroup.UploadedByEmail;
				uploadGroup.Status = dbUploadGroup.Status;
				// The version set is also resolved through the registry, which requires version
				// sets to be built first. A null VersionSetId gives a null set.
				uploadGroup.VersionSet =
					dbUploadGroup.VersionSetId == null ?
						null :
						(VersionSet) project.GetObjectByUid(dbUploadGroup.VersionSetId);
				// When the row has no version name, the version set's name is used, and null when
				// neither exists.
				uploadGroup.VersionName = dbUploadGroup.VersionName ?? uploadGroup.VersionSet?.Name;
				uploadGroup.SheetCount = dbUploadGroup.SheetCount;

				uploadGroupsById[uploadGroup.Uid] = uploadGroup;
			}
		}

		/// <summary>
		/// Build the UserGroupMembers
		/// </summary>
		/// <remarks>
		/// Only for testing purpose)
		/// </remarks>
		internal static
			void BuildUserGroupMembers(
				Project project,
				DbUserGroupMember[] groupMembers,
				out Dictionary<string, List<UserGroupMember>> userGroupMembersByUserGroupId
			)
		{
			// Keys are ProjectUser uids, and every member's UserId must be one of them; the
			// indexer throws otherwise.
			Dictionary<string, ProjectUser> projectUsersByUserUid = project.Users.ToDictionary(x => x.Uid);
			userGroupMembersByUserGroupId = new Dictionary<string, List<UserGroupMember>>();
			foreach (DbUserGroupMember groupMember in groupMembers)
			{

				var userGroupMember = new UserGroupMember(project)
				{
					Uid = groupMember.Uid,
					User = projectUsersByUserUid[groupMember.UserId],
				};

				// Members are grouped by group id and attached later by BuildUserGroups.
				userGroupMembersByUserGroupId.GetOrAdd(groupMember.UserGroupId, () => new List<UserGroupMember>()).Add(userGroupMember);
			}
		}

		/// <summary>
		/// Build the UserGroups
		/// </summary>
		/// <remarks>
		/// Only for testing purpose)
		/// </remarks>
		internal static
			void BuildUserGroups(
				Project project,
				IEnumerable<DbUserGroup> userGroups,
				Dictionary<string, List<UserGroupMember>> userGroupMembersByUserGroupId,
				out Dictionary<string, UserGroup> userGroupsByUid,
				Dictionary<string, UserGroup> existingUserGroupsByUid = null
			)
		{
			userGroupsByUid = new Dictionary<string, UserGroup>();
			foreach (DbUserGroup dbGroup in userGroups)
			{
				var group = existingUserGroupsByUid.Get(dbGroup.Uid);

				bool wasAlreadyLoaded = true;
				if (group == null)
				{
					wasAlreadyLoaded = false;
					group = new UserGroup(project);
				}

				group.Name = dbGroup.Name;
				group.Uid = dbGroup.Uid;
				group.IsDeleted = dbGroup.IsDeleted;
				// Members are appended to the group's Users, and a group with no member rows gets
				// none. A reused group receives the listed members again on top of the ones it
				// already has.
				group.Users.AddRange(userGroupMembersByUserGroupId.Get(dbGroup.Uid) ?? new List<UserGroupMember>());
				userGroupsByUid[group.Uid] = group;

				// Each member is also registered on its project user, so memberships can be
				// reached from either side.
				foreach (UserGroupMember userGroupMember in group.Users)
				{
					var projectUser = project.GetProjectUserByUserUid(userGroupMember.User.Uid);
					projectUser.UserGroupMembers.Add(userGroupMember);
				}

				if (!wasAlreadyLoaded)
				{
					// Deleted groups are kept as well, because new groups go into
					// UserGroupsIncludingDeleted.
					project.UserGroupsIncludingDeleted.Add(group);
				}
			}
		}

		/// <summary>
		/// Build the sheets
		/// </summary>
		private void BuildSheets(
			Project project,
			IEnumerable<DbSheet> sheets,
			Dictionary<string, List<SheetAttachment>> sheetAttachmentsBySheetId,
			IDictionary<string, VersionSet> versionSetsById,
			IDictionary<string, HistorySet> historySetsById,
			IDictionary<string, UploadGroup> uploadGroupsById
		)
		{
			foreach (var dbSheet in sheets)
			{
				var sheet = new Sheet(project)
				{
					Uid = dbSheet.Uid,
					Name = dbSheet.Name,
					Description = dbSheet.Description,
					Height = dbSheet.Height,
					Width = dbSheet.Width,
					PugUri = dbSheet.PugUrl,
					CreateTime = dbSheet.CreateTime,
					UpdateTime = dbSheet.UpdateTime,
					LastViewed = dbSheet.LastViewed,
					ViewCount = dbSheet.ViewCount
				};

				// Both sets are indexed directly, so every sheet must reference an existing
				// version set and history set.
				sheet.VersionSet = versionSetsById[dbSheet.VersionSetId];
				sheet.HistorySet = historySetsById[dbSheet.HistorySetId];
				// Tags are stored encoded and decoded into an immutable set.
				sheet.Tags = StringsEncoder.Decode(dbSheet.Tags).ToImmutableHashSet();

				var attachments = sheetAttachmentsBySheetId.Get(dbSheet.Uid);
				if (attachments != null)
				{
					sheet.Attachments.AddRange(attachments);
				}

				project.Sheets.Add(sheet);
			}
		}

		/// <summary>
		/// Build the photos
		/// </summary>
		/// <remarks>
		/// Only for testing purpose)
		/// </remarks>
		internal static
			void BuildPhotos(
				Project project,
				IEnumerable<DbPhoto> photos,
				out Dictionary<string, Photo> photosById,
				Dictionary<string, Photo> previouslyExistingPhotos = null
		)
		{
			// Every photo goes into photosById, including hidden ones, so task and annotation
			// photos can still point at them.
			photosById = new Dictionary<string, Photo>();
			foreach (DbPhoto dbPhoto in photos)
			{
				Photo photo = null;
				bool wasAlreadyLoaded = previouslyExistingPhotos?.TryGetValue(
					dbPhoto.Uid,
					out photo
				) ?? false;

				if (!wasAlreadyLoaded)
				{
					photo = new Photo(project);
				}

				photo.TakenOnDate = dbPhoto.TakenOnDate;
				photo.UserCreatedDate = dbPhoto.UserCreatedDate;
				photo.CreatedByEmail = dbPhoto.CreatedBy;
				photo.Title = dbPhoto.Title;
				photo.Size = dbPhoto.Size;
				photo.Width = dbPhoto.Width;
				photo.Height = dbPhoto.Height;
				photo.Uid = dbPhoto.Uid;
				photo.ImageType = EnumMemberCache.GetEnumMemberByNameOrDefault(
					dbPhoto.ImageType ?? "",
					DordeTor.Library.Utils.ImageType.None
				);
				photo.FieldReportType = EnumMemberCache.GetEnumMemberByNameOrDefault(
					dbPhoto.FieldReportType ?? "",
					PhotoType.None
				);
				photo.Description = dbPhoto.Description;
				photo.Latitude = dbPhoto.Latitude;
				photo.Longitude = dbPhoto.Longitude;
				photo.ThumbnailUrl = dbPhoto.ThumbnailUrl;
				photo.Url = dbPhoto.FileUrl;

				photosById[photo.Uid] = photo;

				// A hidden photo reaches project.Photos only when its type is RFI or FieldReport.
				// For example, a hidden RFI photo is listed, while a hidden photo of type None is
				// not.
				if (dbPhoto.IsHidden)
				{
					var type = EnumMemberCache.GetEnumMemberByNameOrDefault(
						dbPhoto.FieldReportType ?? "",
						PhotoType.None
					);

					if (type != PhotoType.RFI && type != PhotoType.FieldReport)
					{
						continue;
					}
				}

				if (!wasAlreadyLoaded)
				{
					project.Photos.Add(photo);
				}
			}
		}

		private void BuildSnapshots(
			Project project,
			IEnumerable<DbSnapshot> snapshots,
			Dictionary<string, User> usersById,
			Dictionary<string, Sheet> sheetsById
		)
		{
			foreach (DbSnapshot dbSnapshot in snapshots)
			{
				var snapshot = new Snapshot(project)
				{
					Title = dbSnapshot.Title,
					CreatedDate = dbSnapshot.CreatedDate,
					Size = dbSnapshot.Size,
					Uid = dbSnapshot.Uid,
					ThumbnailUrl = dbSnapshot.ThumbnailUrl,
					SnapshotUrl = dbSnapshot.SnapshotUrl,
					UpdatedDate = dbSnapshot.UpdatedDate,
					UserCreatedDate = dbSnapshot.UserCreatedDate,
					User = usersById.Get(dbSnapshot.UserId),
					Status = dbSnapshot.Status,
					SheetUid = dbSnapshot.SheetUid,
					Sheet = sheetsById.Get(dbSnapshot.SheetUid),
					ViewportFrame = new RectangleD(dbSnapshot.ViewportX,
						dbSnapshot.ViewportY, dbSnapshot.ViewportWidth, dbSnapshot.ViewportHeight)
				};

				// Deleted and Pending snapshots are never added, and hidden snapshots are skipped
				// as well.
				if (snapshot.Status == SnapshotStatus.Deleted ||
					snapshot.Status == SnapshotStatus.Pending)
				{
					project.Snapshots.Remove(snapshot);
				}
				else if (!dbSnapshot.IsHidden)

				{
					project.Snapshots.Add(snapshot);
				}
			}
		}

		/// <summary>
		/// Build the task photos
		/// </summary>
		private void BuildTaskPhotos(
			Project project,
			DbPunchPhoto[] taskPhotos,
			Dictionary<string, Photo> photosById,
			out Dictionary<string, List<PunchPhoto>> taskPhotosByTaskId
		)
		{
			taskPhotosByTaskId = new Dictionary<string, List<PunchPhoto>>();
			foreach (var dbTaskPhoto in taskPhotos)
			{
				// Indexes photosById directly, so every PhotoId must be a loaded photo.
				var taskPhoto = new PunchPhoto(project)
				{
					Uid = dbTaskPhoto.Uid,
					Photo = photosById[dbTaskPhoto.PhotoId]
				};

				taskPhotosByTaskId.GetOrAdd(
						dbTaskPhoto.PunchId,
						() => new List<PunchPhoto>()
					)
					.Add(taskPhoto);
			}
		}

		/// <summary>
		/// Build the annotation photos
		/// </summary>
		private void BuildAnnotationPhotos(
			Project project,
			DbAnnotationPhoto[] annotationPhotos,
			Dictionary<string, Photo> photosById,
			out Dictionary<string, List<AnnotationPhoto>> annotationPhotosByAnnotationId
		)
		{
			annotationPhotosByAnnotationId =
				new Dictionary<string, List<AnnotationPhoto>>();
			foreach (DbAnnotationPhoto dbAnnotationPhoto in annotationPhotos)
			{
				// Indexes photosById directly, so every PhotoId must be a loaded photo.
				var annotationPhoto = new AnnotationPhoto(project)
				{
					Uid = dbAnnotationPhoto.Uid,
					Photo = photosById[dbAnnotationPhoto.PhotoId]
				};

				annotationPhotosByAnnotationId.GetOrAdd(
						dbAnnotationPhoto.AnnotationId,
						() => new List<AnnotationPhoto>()
					)
					.Add(annotationPhoto);
			}
		}

		/// <summary>
		/// Build the tasks
		/// </summary>
		/// <remarks>
		/// Only for testing purpose)
		/// </remarks>
		internal static
			void BuildTasks(
				Project project,
				IEnumerable<DbPunch> dbTasks,
				Dictionary<string, List<PunchPhoto>> photosByTaskId,
				Dictionary<string, IssueList> taskListsById,
				ISet<string> projectAnnotationsStampUids,
				ISet<string> fieldReportReferenceTargetUids,
				Dictionary<string, RootCause> rootCausesById,
				Dictionary<string, Punch> existingTasksById = null
			)
		{
			// New visible tasks are collected and added to project.Punches in a single AddRange
			// after the loop.
			var tasksToAdd = new List<Punch>();

			foreach (var dbTask in dbTasks)
			{
				var task = existingTasksById.Get(dbTask.Uid);

				bool wasAlreadyLoaded = true;
				if (task == null)
				{
					wasAlreadyLoaded = false;
					task = new Punch(project);
				}

				task.CreatedByEmail = dbTask.CreatedBy;
				task.Title = dbTask.Title;
				task.CreatedDate = dbTask.CreatedDate;
				task.UserCreatedDate = dbTask.UserCreatedDate;
				task.ArchivedBy = dbTask.ArchivedBy;
				// Assignees and watchers are stored as JSON and resolved against the project.
				task.Assignees = dbTask.Assignees.GetEntitiesFromJson(project);
				task.Watchers = dbTask.Watchers.GetEntitiesFromJson(project);
				task.DeletedBy = dbTask.DeletedBy;
				task.Description = dbTask.Description;
				task.IsArchived = dbTask.IsArchived;
				task.IsDeleted = dbTask.IsDeleted;
				task.Number = dbTask.Number;
				task.Room = dbTask.Room;
				task.Uid = dbTask.Uid;
				task.Status = dbTask.Status;
				task.UpdatedDate = dbTask.UpdatedDate;
				task.HasCostImpact = dbTask.HasCostImpact;
				task.HasScheduleImpact = dbTask.HasScheduleImpact;
				task.CostImpactDollars = dbTask.CostImpactDollars;
				task.ScheduleImpactMilliseconds = dbTask.ScheduleImpactMilliseconds;
				task.StartDate = dbTask.StartDate;
				task.DueDate = dbTask.DueDate;
				task.ClosedDate = dbTask.ClosedDate;
				// A null IssueListId gives no list. Any other id must be a key of taskListsById.
				task.IssueList = dbTask.IssueListId == null
						? null
						: taskListsById[dbTask.IssueListId];

				task.Category = dbTask.Category;

				task.IsStampBased = dbTask.IsStampBased;

				task.Pending = dbTask.Pending;

				task.TypeId = dbTask.TaskTypeId;

				// When the flag is off, a null dictionary gives a null RootCause; an unknown uid
				// also gives null.
				task.RootCause = rootCausesById?.Get(dbTask.RootCauseUid);

				// Photos are appended rather than replaced, and a task with no photo rows gets
				// none.
				task.Photos.AddRange(
					photosByTaskId.Get(dbTask.Uid) ?? new List<PunchPhoto>()
				);

				// Only new tasks that pass IsVisible are added. IsVisible is given the stamped
				// task uids and the field report target uids. A task that is already loaded stays
				// in the project whatever the test would say.
				if (!wasAlreadyLoaded && task.IsVisible(projectAnnotationsStampUids, fieldReportReferenceTargetUids))
				{
					tasksToAdd.Add(task);
				}
			}

			project.Punches.AddRange(tasksToAdd);
		}

		/// <summary>
		/// Build the annotations
		/// </summary>
		private void BuildAnnotations(
			Project project,
			IEnumerable<DbAnnotation> annotations,
			Dictionary<string, Sheet> sheetsById,
			Dictionary<string, Punch> tasksById,
			Dictionary<string, List<AnnotationPhoto>> photosByAnnotationId,
			Dictionary<string, Document> attachmentsById,
			Dictionary<string, ILinkTarget> rfisById,
			Dictionary<string, Annotation> existingAnnotationsByUid
		)
		{
			var converter = DefaultTypeConverter.Create();
			var conversionContext = new TypeConversionContext(
				project.Uid,
				project,
				TypeConversionMode.DatabaseToModel
			);

			// An annotation found in the existing dictionary is updated in place. Otherwise the
			// Map helpers create one from the row's type.
			foreach (var dbAnnotation in annotations)
			{
				var annotation =
					existingAnnotationsByUid.Get(dbAnnotation.Uid);

				bool wasAlreadyLoaded = true;
				if (annotation == null)
				{
					wasAlreadyLoaded = false;
				}

				// The existing annotation is cast to the class expected for the row's type. A null
				// passes through the cast, but an object of another class raises
				// InvalidCastException.
				switch (dbAnnotation.Type)
				{
					case AnnotationType.Arrow:
					case AnnotationType.Line:
					case AnnotationType.Ruler:
						annotation = MapLine(
							project,
							dbAnnotation,
							(Line) annotation
						);
						break;
					case AnnotationType.Text:
						annotation = MapText(project, dbAnnotation, (Text) annotation);
						break;
					case AnnotationType.Pen:
					case AnnotationType.RulerAreaPen:
					case AnnotationType.RulerLengthPen:
						annotation = MapPen(project, dbAnnotation, (Pen) annotation);
						break;
					case AnnotationType.RulerAreaRectangle:
						annotation = MapShape(
							project,
							dbAnnotation,
							(Shape) annotation
						); //shares shape with cloud, rectangle, cross, etc
						break;
					case AnnotationType.Cloud:
					case AnnotationType.Rectangle:
					case AnnotationType.Ellipse:
					case AnnotationType.Cross:
						annotation = MapShape(project, dbAnnotation, (Shape) annotation);
						break;
					case AnnotationType.Photo:
						annotation = MapPhotos(
							project,
							dbAnnotation,
							photosByAnnotationId,
							(Photos) annotation
						);
						break;
					case AnnotationType.Stamp:
						annotation = MapStamp(
							project,
							dbAnnotation,
							tasksById,
							sheetsById,
							(Stamp) annotation
						);
						break;
					case AnnotationType.Link:
						annotation = MapLink(
							project,
							dbAnnotation,
							sheetsById,
							attachmentsById,
							rfisById,
							(Link) annotation
						);

						// MapLink returns null for RFI links that belong to the other RFI version,
						// or that point at a missing workflow rfi. A new link is then skipped,
						// while a loaded one is removed from its sheet.
						if (annotation == null)
						{
							if (wasAlreadyLoaded)
							{
								int annotationIndex = sheetsById[dbAnnotation.SheetId].Annotations.IndexOf(x => x.Uid == dbAnnotation.Uid);
								if(annotationIndex >= 0)
								{
									sheetsById[dbAnnotation.SheetId].Annotations.RemoveAt(annotationIndex);
								}
							}
							continue;
						}
						break;
					default:
						// Any annotation type without a mapping stops the build with an
						// AnnotationException that carries the sequence number.
						throw new AnnotationException(
							"Unexpected annotation type: " + dbAnnotation.Type.ToString(),
							dbAnnotation.SequenceNumber
						);
				}

				// Annotations without a stored color are drawn in red.
				annotation.Color =
					dbAnnotation.HexColor != null ?
						Color.FromHex(dbAnnotation.HexColor) :
						ColorConstants.Red;
				annotation.CreatedByEmail = dbAnnotation.CreatedByEmail;
				annotation.CreatedDate = dbAnnotation.CreatedDate;
				annotation.InitialZoom = dbAnnotation.InitialZoom;
				annotation.RawFrame = new RectangleD(
					dbAnnotation.RawFrameX,
					dbAnnotation.RawFrameY,
					dbAnnotation.RawFrameWidth,
					dbAnnotation.RawFrameHeight
				);
				annotation.SequenceNumber = dbAnnotation.SequenceNumber;
				annotation.UpdatedByEmail = dbAnnotation.UpdatedByEmail;
				annotation.UpdatedDate = dbAnnotation.UpdatedDate;
				annotation.UserCreatedDate = dbAnnotation.UserCreatedDate;
				annotation.Uid = dbAnnotation.Uid;
				annotation.Visibility = dbAnnotation.Visibility;
				// A lock value that cannot be converted falls back to ReadOnly.
				annotation.Lock = converter.ConvertToWithDefault(
					conversionContext,
					dbAnnotation.Lock,
					AnnotationLock.ReadOnly
				);

				annotation.Sheet = sheetsById[dbAnnotation.SheetId];
				annotation.Layers = StringsEncoder
					.Decode(dbAnnotation.Layers)
					.ToImmutableHashSet();

				// Project layers only grow, because each annotation's layers are unioned into
				// them.
				project.Layers = project.Layers.Union(annotation.Layers);

				// Only new annotations are appended to their sheet. Reused ones already sit in
				// that sheet's list.
				if (!wasAlreadyLoaded)
				{
					annotation.Sheet.Annotations.Add(annotation);
				}
			}
		}

		private void BuildUserEvents(Project project, DbUserEvent[] userEvents)
		{
			foreach (var dbEvent in userEvents)
			{
				var type = EnumMemberCache.GetEnumMemberByNameOrDefault(
					dbEvent.Type,
					UserEventType.Unknown
				);
				// Version.Parse throws on a malformed version string, which would stop the load.
				var version = Version.Parse(dbEvent.Version);

				// An event whose data cannot be parsed for its type and version is dropped without
				// a message.
				if (UserEventData.TryFromJson(
					dbEvent.EventData,
					type,
					version,
					project.Uid,
					out var eventData
				))
				{
					var userEvent = new UserEvent(project)
					{
						CreatedDate = dbEvent.CreatedDate,
						SeenByUser = dbEvent.SeenByUser,
						Sequence = dbEvent.Sequence,
						Type = type,
						EventData = eventData,
						Uid = dbEvent.Uid
					};

					project.UserEvents.Add(userEvent);
				}
			}

			// Lazy query over the built events. It lists the comment ids that a mention event
			// points to.
			var mentionCommentUids = project.UserEvents
				.Where(x => x.EventData is MentionEventData)
				.Select(x => ((MentionEventData) x.EventData).MentionedFromId);

			// Drops each comment-created event whose comment also has a mention event. For
			// example, a comment that mentions a user leaves only the mention event.
			project.UserEvents.RemoveRange(
				project.UserEvents.Where(
					x => x.EventData is TaskCommentCreatedEventData d &&
						mentionCommentUids.Contains(d.CommentUid)
				)
			);
		}

		/// <summary>
		/// Build the workflow rfi history events
		/// </summary>
		/// <remarks>
		/// Only for testing purpose)
		/// </remarks>
		internal static
		void BuildWorkflowRfiHistoryEvents(
				Project project,
				DbWorkflowRfiHistoryEvent[] dbHistoryEvents,
				Dictionary<string, ILinkTarget> rfisById,
				Dictionary<string, WorkflowRfiHistoryEvent> previouslyExistingHistoryEvents = null
			)
		{
			// Events are grouped per rfi in sorted sets. Their order comes from how
			// WorkflowRfiHistoryEvent compares, and events that compare as equal keep just one
			// copy.
			var historyEventsByRfi = new Dictionary<WorkflowRfi, SortedSet<WorkflowRfiHistoryEvent>>();
			foreach (var dbHistoryEvent in dbHistoryEvents)
			{
				// Each row stores a JSON response with scalar, static and list fields. Only the
				// list fields need routing by name below.
				var eventDataResponses =
					JsonConvert.DeserializeObject<WorkflowRfiHistoryEventDataResponse>(
						dbHistoryEvent.EventData
					);

				var listEventDataEvents =
					new List<Library.DataModels.WorkflowRfiHistoryEventData.WorkflowRfiHistoryEventData>();
				foreach (JObject listEventFieldData in eventDataResponses.ListFields)
				{
					// The field name decides the element type. People-style lists and voided use
					// EntityEventData, and references use ReferenceEventData.
					switch (listEventFieldData["field"].ToString())
					{
						case "reviewers":
						case "managers":
						case "watchers":
						case "distributed_to":
						case "voided":
							listEventDataEvents.Add(
								listEventFieldData.ToObject<WorkflowRfiListEventData<
									EntityEventData>>()
							);
							break;

						case "references":
							listEventDataEvents.Add(
								listEventFieldData.ToObject<WorkflowRfiListEventData<
									ReferenceEventData>>()
							);
							break;

						// Unknown list fields are logged and left out, so the rest of the event
						// still loads.
						default:
							Logger.LogExceptional(
								$"Skipping unexpected field in a Workflow RFI history list event data: {listEventFieldData["field"]}"
							);
							break;
					}
				}

				WorkflowRfiHistoryEvent historyEvent;
				// A reused event is removed from the previous dictionary; the events left there
				// afterwards have no row in this batch.
				if (previouslyExistingHistoryEvents?.ContainsKey(dbHistoryEvent.Uid) ??
					false)
				{
					historyEvent = previouslyExistingHistoryEvents[dbHistoryEvent.Uid];
					previouslyExistingHistoryEvents.Remove(dbHistoryEvent.Uid);
				}
				else
				{
					historyEvent = new WorkflowRfiHistoryEvent(project);
				}

				historyEvent.CreatedAt = dbHistoryEvent.CreatedAt;
				historyEvent.CreatedByUid = dbHistoryEvent.CreatedByUid;
				// Event type names that are not known members map to Unknown.
				historyEvent.EventType =
					EnumMemberCache.GetEnumMemberByNameOrDefault(
						dbHistoryEvent.EventType,
						WorkflowRfiHistoryEventType.Unknown
					);
				historyEvent.Uid = dbHistoryEvent.Uid;

				// The event's WorkflowRfi comes from the project, while the grouping below uses
				// rfisById. An event whose rfi is not in that dictionary is built but attached to
				// no rfi's list.
				historyEvent.WorkflowRfi =
					project.GetWorkflowRfiByUid(dbHistoryEvent.WorkflowRfiId);
				var historyEventData =
					new List<Library.DataModels.WorkflowRfiHistoryEventData.WorkflowRfiHistoryEventData>();
				// The combined event data lists scalar fields first, then static fields, then the
				// routed list fields.
				historyEventData.AddRange(eventDataResponses.ScalarFields);
				historyEventData.AddRange(eventDataResponses.StaticFields);
				historyEventData.AddRange(listEventDataEvents);

				historyEvent.EventData = historyEventData;

				if (rfisById.Get(dbHistoryEvent.WorkflowRfiId) is WorkflowRfi ownerRfi)
				{
					historyEventsByRfi.GetOrAdd(ownerRfi, () => new SortedSet<WorkflowRfiHistoryEvent>())
						.Add(historyEvent);
				}
			}

			foreach (KeyValuePair<WorkflowRfi, SortedSet<WorkflowRfiHistoryEvent>>
				rfiAndHistoryEvents in historyEventsByRfi)
			{
				// Each affected rfi's history is replaced by the sorted set turned into an
				// immutable list.
				rfiAndHistoryEvents.Key.HistoryEvents = rfiAndHistoryEvents.Value.ToImmutableList();
			}
		}

		/// <summary>
		/// Build the bim locations from the ProjectDb to the in-memory <see cref="Project"/>.
		/// </summary>
		private
			void BuildBimLocations(
				Project project,
				DbBimLocation[] bimLocations
			)
		{
			// Each location keeps its raw frame and sheet uid, and it is indexed both in a flat
			// list and per sheet.
			foreach (DbBimLocation bimLocation in bimLocations) {
				var bimLocationModel = new BimLocation(project) {
					Name = bimLocation.Name,
					ProjectUid = bimLocation.ProjectUid,
					SheetUid = bimLocation.SheetUid,
					SourceId = bimLocation.SourceId,
					RawFrame = new RectangleD(
						bimLocation.RawFrameX,
						bimLocation.RawFrameY,
						bimLocation.RawFrameWidth,
						bimLocation.RawFrameHeight
					),
				};

				// Add bimLocationModel to project.BimLocations
				project.BimLocations.Add(bimLocationModel);

				// Create a key/value pair in the project object BimLocationsBySheetUid where the
				// key is bimLocationModel.SheetUid and the value is a new list of BimLocation objects
				if (!project.BimLocationsBySheetUid.ContainsKey(bimLocationModel.SheetUid))
				{
					project.BimLocationsBySheetUid[bimLocationModel.SheetUid] = new List<BimLocation>();
				}

				// Add bimLocationModel to the list for the key which is bimLocationModel.SheetUid
				project.BimLocationsBySheetUid[bimLocationModel.SheetUid].Add(bimLocationModel);
			}
		}

		/// <summary>
		/// Build the bim models from the ProjectDb to the in-memory <see cref="Project"/>.
		/// </summary>
		private
			void BuildBimModels(
				Project project,
				IEnumerable<DbBimModel> bimModels
			)
		{
			// Models are appended; mappings attach to them by uid afterwards.
			foreach (DbBimModel bimModel in bimModels) {
				var bimModelForProject = new BimModel(project) {
					Uid = bimModel.Uid,
					CreatedAt = bimModel.CreatedAt,
					ArchiveUri = bimModel.ArchiveUri
				};
				project.BimModels.Add(bimModelForProject);
			}
		}

		/// <summary>
		/// Build the sheet -> bim mappings.
		/// </summary>
		private
			void BuildSheetBimMappings(
				Project project,
				IEnumerable<DbBimModelSheetMapping> sheetBimMappings,
				Dictionary<string, Sheet> sheetsById,
				Dictionary<string, BimModel> bimModelsById
			)
		{
			foreach (DbBimModelSheetMapping sheetBimMapping in sheetBimMappings)
			{
				// cases where the sheet doesn't exist could be where
				// a sheet was deleted after seeding from upload api
				var sheet = sheetsById.Get(sheetBimMapping.SheetUid);
				if(sheet == null)
				{
					continue;
				}

				var modelSheetMapping = new BimModelSheetMapping(project) {
					Uid = sheetBimMapping.Uid,
					Model = bimModelsById.Get(sheetBimMapping.ModelUid),
					F2dId = sheetBimMapping.F2dId,
					ViewableId = sheetBimMapping.ViewableId,
					Status = sheetBimMapping.Status
				};
				// A sheet holds one BIM mapping, so a later row for the same sheet replaces an
				// earlier one.
				sheet.Bim = modelSheetMapping;
			}
		}

		/// <summary>
		/// Build the project entitlements
		/// </summary>
		/// <remarks>
		/// Only for testing purpose
		/// </remarks>
		internal static
		void BuildProjectEntitlements(
			ProjectSummary projectSummary,
			DbProjectEntitlement[] dbEntitlements
		)
		{
			foreach (var dbProjectEntitlement in dbEntitlements)
			{
				// Only the rfi_v2 type is recognized, and other types are ignored. When several
				// rfi_v2 rows exist, the last one read wins.
				switch (dbProjectEntitlement.EntitlementType)
				{
					case "rfi_v2":
						// The scope kind is always Unknown and carries the stored scope id.
						projectSummary.WorkflowRfiEntitlement = new ProjectEntitlement
						{
							Enabled = dbProjectEntitlement.Enabled,
							Scope = new EntitlementScope(
								EntitlementScope.Scope.Unknown,
								dbProjectEntitlement.ScopeId
							)
						};
						break;
				}
			}
		}

		/// <summary>
		/// Build RootCauseCategories
		/// </summary>
		///	<remarks>
		/// Only for testing purposes.
		/// </remarks>
		internal static
			void BuildRootCauseCategories(
				Project project,
				DbRootCauseCategory[] dbCategories,
				Dictionary<string, User> usersByUid,
				out Dictionary<string, RootCauseCategory> categoriesByUid
			)
		{
			categoriesByUid = new Dictionary<string, RootCauseCategory>();

			foreach (DbRootCauseCategory dbCategory in dbCategories)
			{
				var category = new RootCauseCategory(project)
				{
					Uid = dbCategory.Uid,
					Name = dbCategory.Name,
					CreatedBy = usersByUid.Get(dbCategory.CreatedByUid),
					DeletedBy = usersByUid.Get(dbCategory.DeletedByUid),
					IsDefault = dbCategory.IsDefault,
					IsDeleted = dbCategory.IsDeleted
				};
				// Dictionary.Add throws on a duplicate category uid, which would stop the load.
				categoriesByUid.Add(category.Uid, category);

				project.RootCauseCategories.Add(category);
			}
		}

		/// <summary>
		/// Build RootCauses
		/// </summary>
		///	<remarks>
		/// Only for testing purposes.
		/// </remarks>
		internal static
			void BuildRootCauses(
				Project project,
				DbRootCause[] dbRootCauses,
				Dictionary<string, User> usersByUid,
				Dictionary<string, RootCauseCategory> categoriesByUid,
				out Dictionary<string, RootCause> rootCausesById
			)
		{
			rootCausesById = new Dictionary<string, RootCause>();

			foreach (DbRootCause dbRootCause in dbRootCauses)
			{
				// A category uid that matches no loaded category leaves Category null.
				var category = categoriesByUid.Get(dbRootCause.CategoryUid);

				var rootCause = new RootCause(project)
				{
					Uid = dbRootCause.Uid,
					Name = dbRootCause.Name,
					Status = dbRootCause.Status.ToEnum<RootCauseStatus>() ?? RootCauseStatus.Inactive,
					Category = category,
					CreatedBy = usersByUid.Get(dbRootCause.CreatedByUid),
					DeletedBy = usersByUid.Get(dbRootCause.DeletedByUid),
					IsDefault = dbRootCause.IsDefault
				};
				rootCausesById[rootCause.Uid] = rootCause;

				project.RootCauses.Add(rootCause);
			}
		}

		#region helper map functions for annotations

		private static Annotation MapLine(
			Project project,
			DbAnnotation dbAnnotation,
			Line line
		)
		{
			// Only a newly created line can become a RulerCalibration. A reused plain Line keeps
			// its class even if the row is a calibration.
			if (line == null && dbAnnotation.IsCalibration)
			{
				line = new RulerCalibration(project);
			}
			else if(line == null)
			{
				line = new Line(project);
			}

			if(line is RulerCalibration rulerCalibration)
			{
				// The calibration size is parsed with the invariant culture, so decimals stored
				// with a dot read the same on every locale.
				rulerCalibration.Size = Length.Parse(dbAnnotation.CalibrationSize, CultureInfo.InvariantCulture);
			}

			// The annotation type picks the line style; BuildAnnotations sends only Arrow, Ruler
			// and Line here.
			switch (dbAnnotation.Type)
			{
				case AnnotationType.Arrow:
					line.LineType = LineType.Arrow;
					break;
				case AnnotationType.Ruler:
					line.LineType = LineType.Ruler;
					break;
				case AnnotationType.Line:
					line.LineType = LineType.Line;
					break;
				default:
					throw new AnnotationException(
						"Unexpected line type: " + dbAnnotation.Type.ToString(),
						dbAnnotation.SequenceNumber
					);
			}

			line.Start = new PointD(dbAnnotation.StartX, dbAnnotation.StartY);
			line.End = new PointD(dbAnnotation.EndX, dbAnnotation.EndY);
			line.IsCalibration = dbAnnotation.IsCalibration;

			return line;
		}

		private static Annotation MapText(
			Project project,
			DbAnnotation dbAnnotation,
			Text text
		)
		{
			if (text == null)
			{
				text = new Text(project);
			}

			text.Value = dbAnnotation.Text;
			text.FontSize = dbAnnotation.FontSize;
			text.HasBorder = dbAnnotation.HasBorder;

			return text;
		}

		private static Annotation MapPen(
			Project project,
			DbAnnotation dbAnnotation,
			Pen pen
		)
		{
			if (pen == null)
			{
				pen = new Pen(project);
			}

			// Points are stored encoded and decoded into the pen's point list.
			pen.Points = PointsEncoder.Decode(dbAnnotation.Points);

			// Ruler pens take their type from the annotation type. Plain pens take it from
			// PenMode, and an unknown mode throws.
			switch (dbAnnotation.Type)
			{
				case AnnotationType.RulerAreaPen:
					pen.PenType = PenType.RulerArea;
					break;
				case AnnotationType.RulerLengthPen:
					pen.PenType = PenType.RulerLength;
					break;
				default:
					switch (dbAnnotation.PenMode)
					{
						case PenMode.Pen:
							pen.PenType = PenType.Pen;
							break;
						case PenMode.Highlight:
							pen.PenType = PenType.Highlight;
							break;
						default:
							throw new AnnotationException(
								"Unexpected PenMode: " + dbAnnotation.PenMode.ToString(),
								dbAnnotation.SequenceNumber
							);
					}
					break;
			}

			return pen;
		}

		private static Annotation MapShape(
			Project project,
			DbAnnotation dbAnnotation,
			Shape shape
		)
		{
			if (shape == null)
			{
				shape = new Shape(project);
			}

			// Each shape annotation type maps to one ShapeType; RulerAreaRectangle becomes
			// AreaRectangle.
			switch (dbAnnotation.Type)
			{
				case AnnotationType.Cloud:
					shape.ShapeType = ShapeType.Cloud;
					break;
				case AnnotationType.Rectangle:
					shape.ShapeType = ShapeType.Rectangle;
					break;
				case AnnotationType.Cross:
					shape.ShapeType = ShapeType.Cross;
					break;
				case AnnotationType.Ellipse:
					shape.ShapeType = ShapeType.Ellipse;
					break;
				case AnnotationType.RulerAreaRectangle:
					shape.ShapeType = ShapeType.AreaRectangle;
					break;
				default:
					throw new AnnotationException(
						"Unexpected annotation type: " + dbAnnotation.Type.ToString(),
						dbAnnotation.SequenceNumber
					);
			}

			return shape;
		}

		private static Annotation MapPhotos(
			Project project,
			DbAnnotation dbAnnotation,
			Dictionary<string, List<AnnotationPhoto>> photosByAnnotationId,
			Photos photos
		)
		{
			if (photos == null)
			{
				photos = new Photos(project);
			}

			// On reload the existing items are replaced by the mapped items.
			photos.Items.Clear();
			// GetOrAdd gives an annotation with no photo rows an empty list. The photo title is
			// stored in the row's Text column.
			photos.Items.AddRange(
				photosByAnnotationId.GetOrAdd(
					dbAnnotation.Uid,
					() => new List<AnnotationPhoto>()
				)
			);

			photos.Title = dbAnnotation.Text;

			return photos;
		}

		private static Annotation MapStamp(
			Project project,
			DbAnnotation dbAnnotation,
			Dictionary<string, Punch> tasksById,
			Dictionary<string, Sheet> sheetById,
			Stamp stamp
		)
		{
			if (stamp == null)
			{
				stamp = new Stamp(project);
			}

			// Indexes the sheet directly; the sheet is also set again by BuildAnnotations
			// afterwards.
			stamp.Sheet = sheetById[dbAnnotation.SheetId];
			// A null PunchId clears the task, and a known one links it. An unknown id is logged
			// and leaves Punch null.
			if (dbAnnotation.PunchId == null || tasksById.ContainsKey(dbAnnotation.PunchId))
			{
				stamp.Punch = dbAnnotation.PunchId == null
					? null
					: tasksById[dbAnnotation.PunchId];
			}
			else
			{
				//Rare case; Punch could be deleted from Task database during project sync before the annotation is properly deleted
				stamp.Punch = null;
				Logger.LogError("Punch (Id: " + dbAnnotation.PunchId + ") missing from Tasks database." +
							"Can't add Punch to Stamp (Id: " + stamp.Uid + ").");
			}

			return stamp;
		}

		private static Annotation MapLink(
			Project project,
			DbAnnotation dbAnnotation,
			Dictionary<string, Sheet> sheetsById,
			Dictionary<string, Document> attachmentsById,
			Dictionary<string, ILinkTarget> rfisById,
			Link link
		)
		{
			if (link == null)
			{
				link = new Link(project);
			}

			// The label goes into Value, and the row's Text column into Description.
			link.LinkType = dbAnnotation.LinkType;
			link.ShapeType = dbAnnotation.ShapeType;
			link.HasBorder = dbAnnotation.HasBorder;
			link.Value = dbAnnotation.Label;
			link.Description = dbAnnotation.Text;
			switch (link.LinkType)
			{
				case LinkType.Sheet:
					// A sheet link with an unknown sheet id keeps a null target.
					if (dbAnnotation.LinkToSheetId != null)
					{
						link.Target = sheetsById.Get(dbAnnotation.LinkToSheetId);
					}

					break;
				case LinkType.Attachment:
					if (dbAnnotation.LinkToAttachmentId != null)
					{
						var doc = attachmentsById.Get(
							dbAnnotation.LinkToAttachmentId
						);

						// Hidden documents and unknown ids are never set as targets.
						if (doc?.IsHidden == false)
						{
							link.Target = doc;
						}
					}

					break;
				case LinkType.Rfi:
					// With RFI v2 on, legacy RFI links make MapLink return null, which
					// BuildAnnotations treats as a link to skip or remove.
					if (project.Summary.HasRfisV2())
					{
						// Ignore RFI annotations when the new RFIs feature flag is on.
						// The Rfi link target is being migrated to WorkflowRFi target
						// in the annotations.
						// The `dbAnnotation` is an Rfi reference with `RFI V1` rfi
						// so it should be ignored
						return null;
					}

					if (dbAnnotation.LinkToRfiId != null)
					{
						link.Target = rfisById.Get(dbAnnotation.LinkToRfiId);
					}
					break;
				case LinkType.WorkflowRfi:
					// A workflow RFI link with no LinkToWorkflowRfiId is kept with no target. With
					// an id, it is dropped when the rfi is missing or RFI v2 is off.
					if (dbAnnotation.LinkToWorkflowRfiId != null)
					{
						ILinkTarget target = rfisById.Get(dbAnnotation.LinkToWorkflowRfiId);

						// Ignore RFI annotations when the new RFIs feature flag is off.
						// The Rfi link target is being migrated to WorkflowRFi target
						// in the annotations.
						// The `dbAnnotation` is a WorkflowRfi reference
						// with `RFI V2` rfi so it should be ignored
						if (target == null || !project.Summary.HasRfisV2())
						{
							return null;
						}

						link.Target = target;
					}

					break;
			}

			return link;
		}

		#endregion

		public Project GetProjectByUid(string uid)
		{
			// Looks up the summary in the data model and builds a complete project from its
			// database.
			var summary = DataModel.ProjectSummaries.GetProjectByUid(uid);
			return GetProjectForSummary(summary);
		}

		public Project GetProjectForSummary(ProjectSummary summary)
		{
			// The database context lives only for the build and is disposed once the project has
			// been returned.
			using (var dbContext = summary.CreateDbContext())
			{
				return BuildProject(dbContext, summary);
			}
		}

		public void DeleteProject(string uid)
		{
			// The three deletions are tried in turn, and each failure is only logged. Removing the
			// root row is attempted even when deleting the table data failed.
			try
			{
				SqlRetryUtils.RetryOnDeadlockAndTimeouts(
					uid,
					(DatabaseContext db) =>
					{
						db.DeleteProjectTableData(uid);
					}
				);
			}
			catch (Exception e)
			{
				Logger.LogError("Failed to delete project table data: " + e.Message);
			}

			try
			{
				SqlRetryUtils.RootDb(
					(RootDbContext db) =>
					{
						// Removes the project's row from the root database. No row for the uid
						// passes null to Remove.
						db.Projects.Remove(db.Projects.FirstOrDefault(x => x.Uid == uid));
					}
				);

				// The database file is deleted only after removing the root row succeeded; a
				// failure there skips the file.
				try
				{
					File.Delete(Configuration.ProjectDbFile(uid));
				}
				catch (Exception e)
				{
					Logger.LogError("Failed to delete project db file: " + e.Message);
				}
			}
			catch (Exception e)
			{
				Logger.LogError("Failed to remove project row from root db: " + e.Message);
			}
		}

		public void Reload(Annotation annotation)
		{
			using (var db = annotation.Project.Summary.CreateDbContext())
			{
				// A missing row leaves the annotation unchanged.
				var dbAnnotation = db.Annotations.SingleOrDefault(
					x => x.Uid == annotation.Uid
				);

				if (dbAnnotation != null)
				{
					// Link targets come from legacy or workflow RFIs, matching how the project was
					// loaded.
					IEnumerable<ILinkTarget> rfis = !annotation.Project.Summary.HasRfisV2() ?
						(IEnumerable<ILinkTarget>) annotation.Project.Rfis :
						annotation.Project.WorkflowRfis;

					// Reruns BuildAnnotations on one row, with dictionaries built from the
					// project's current objects. Passing the annotation as existing makes it
					// update in place. Photo lists are copied with ToList first, so MapPhotos
					// clearing the annotation's Items does not empty the list it copies from.
					BuildAnnotations(
						annotation.Project,
						new[] {dbAnnotation},
						annotation.Project.Sheets.ToDictionary(x => x.Uid),
						annotation.Project.Punches.ToDictionary(x => x.Uid),
						annotation
							.Project
							.Annotations
							.OfType<Photos>()
							.ToDictionary(
								x => x.Uid,
								x => x.Items.ToList()
							),
						annotation.Project.Attachments.OfType<Document>()
							.ToDictionary(x => x.Uid),
						rfis.ToDictionary(x => x.Uid),
						new Dictionary<string, Annotation>
						{
							{annotation.Uid, annotation}
						}
					);
				}
			}
		}

		public void Reload(Punch task)
		{
			using (var db = task.Project.Summary.CreateDbContext())
			{
				// A task with no row is left unchanged.
				var dbTask = db.Punches.SingleOrDefault(x => x.Uid == task.Uid);
				var dbAnnotation = db.Annotations.FirstOrDefault(x=> x.PunchId == task.Uid);
				var dbFieldReportReference = db.FieldReportReferences.FirstOrDefault(x => x.TargetUid == task.Uid);

				// The visibility sets hold at most this task's own uid, taken from one matching
				// annotation and one field report reference.
				var projectAnnotationsStampUids = dbAnnotation?.PunchId == null ?
					new HashSet<string>() : new HashSet<string>{ dbAnnotation.PunchId };

				var fieldReportReferenceTargetUids = dbFieldReportReference?.TargetUid == null ?
					new HashSet<string>() : new HashSet<string> { dbFieldReportReference.TargetUid };

				if (dbTask != null)
				{
					// An empty photo dictionary keeps the task's existing photos from being
					// appended again. The issue list map reuses the task's current IssueList
					// object for its stored id.
					BuildTasks(
						task.Project,
						new[] {dbTask},
						new Dictionary<string, List<PunchPhoto>>(),
						new[] {dbTask.IssueListId}
							.Where(x => x != null)
							.ToDictionary(
								x => x,
								x => task.IssueList
							),
						projectAnnotationsStampUids,
						fieldReportReferenceTargetUids,
						task.Project.RootCauses.ToDictionary(x => x.Uid),
						new Dictionary<string, Punch>
						{
							{task.Uid, task}
						}
					);
				}
			}
		}

		public void Reload(Attachment attachment)
		{
			using (var db = attachment.Project.Summary.CreateDbContext())
			{
				string oldFile = "";
				Document document = null;
				bool shouldMove = false;

				var dbAttachment = db.Attachments.SingleOrDefault(
					x => x.Uid == attachment.Uid
				);

				// A document renamed in the database has its local file moved under the new name.
				// The move happens only when a file exists at the old path.
				if (dbAttachment != null)
				{
					// If the attachment changes its name,
					if (attachment.Name != dbAttachment.Name &&
					   attachment is Document)
					{
						document = (Document)attachment;

						//and is downloaded
						//offline (clears offline data and changes the file name)
						oldFile = document.Path;

						//update the name
						attachment.Name = dbAttachment.Name;

						//check if we need to move a file
						shouldMove = File.Exists(oldFile);
					}
					else
					{
						attachment.Name = dbAttachment.Name;
					}

					attachment.UpdatedDate = dbAttachment.UpdatedDate;
					attachment.FolderPath = dbAttachment.FolderPath;
					attachment.IsHidden = dbAttachment.IsHidden;

					//if file needs to be moved
					if (shouldMove)
					{
						// Read after the rename, so the path reflects the new name. The move is
						// started on a background task after a 5 second delay and is not awaited.
						var newFile = document?.Path ?? "";

						//don't await this, of course
						Task.Run(async () =>
						{
							//give everything a little bit to settle out
							await Task.Delay(5000);
							return IoHelpers.SafeMove(oldFile, newFile);
						});
					}
				}
			}
		}

		public void Reload(Rfi rfi)
		{
			using (var db = rfi.Project.Summary.CreateDbContext())
			{
				// A missing row leaves the rfi unchanged.
				var dbRfi = db.Rfis.SingleOrDefault(x => x.Uid == rfi.Uid);

				if (dbRfi != null)
				{
					rfi.Number = dbRfi.Number;

					DbRfiJournalEntry[] dbJournalEntries =
						db.RfiJournalEntries.Where(x => x.RfiId == rfi.Uid).ToArray();
					// Matches the current history with the stored journal entries by Sequence.
					MergeResult<
						RfiJournalEntry,
						DbRfiJournalEntry,
						Tuple<RfiJournalEntry, DbRfiJournalEntry>
					> sequenceChanges = rfi.History.Merge(
						dbJournalEntries,
						x => x.Sequence,
						x => x.Sequence
					);

					// Only the entries that the merge reports as added are built. The current
					// history is passed as existing, so an entry whose uid is already present is
					// updated rather than appended again.
					BuildRfiJournalEntries(
						rfi.Project,
						sequenceChanges.Added.ToArray(),
						new Dictionary<string, ILinkTarget>()
						{
							{rfi.Uid, rfi}
						},
						rfi.History.ToDictionary(x => x.Uid)
					);
				}
			}
		}

		public void Reload(WorkflowRfi rfi)
		{
			using (var db = rfi.Project.Summary.CreateDbContext())
			{
				var dbRfi = db.WorkflowRfis.SingleOrDefault(x => x.Uid == rfi.Uid);

				if (dbRfi != null)
				{
					// The whole refresh runs with state changes disabled, as in the initial load.
					using (rfi.DisableStateChanges())
					{
						rfi.Number = dbRfi.Number;
                        
                        // The status is replaced only when the stored id matches a loaded status;
                        // otherwise the old status stays.
                        var status = rfi.Project.WorkflowRfiStatuses.SingleOrDefault(x => x.Uid == dbRfi.StatusId);
                        if (status != null) {
                        	rfi.Status = status;
                        }

						rfi.Title = dbRfi.Title;
						rfi.Number = dbRfi.Number;
						rfi.Question = dbRfi.Question;
						rfi.ManagerApprovalDueDate = dbRfi.ManagerApprovalDueDate;
						rfi.AnswerDueDate = dbRfi.AnswerDueDate;
						rfi.UserCreatedAt = dbRfi.UserCreatedAt;
						rfi.ManagerUids = RfiAssignedToEncoder.Decode(dbRfi.Managers).ToImmutableList();
						rfi.ReviewerUids = RfiAssignedToEncoder.Decode(dbRfi.Reviewers).ToImmutableList();
						rfi.WatcherUids = RfiAssignedToEncoder.Decode(dbRfi.Watchers).ToImmutableList();
						rfi.Revision = dbRfi.Revision;
						rfi.SubcontractorNumber = dbRfi.SubcontractorNumber;
						rfi.CreatedByUid = dbRfi.CreatedByUid;
						rfi.CreatedAt = dbRfi.CreatedAt;
						rfi.VoidedAt = dbRfi.VoidedAt;
						rfi.VoidedByUid = dbRfi.VoidedByUid;
						rfi.Directions = dbRfi.Directions;
						rfi.PublicationDueDate = dbRfi.PublicationDueDate;
						rfi.UpdatedAt = dbRfi.UpdatedAt;
						rfi.UpdatedByUid = dbRfi.UpdatedByUid;
						rfi.AnsweredAt = dbRfi.AnsweredAt;
						rfi.AnsweredDirectlyAt = dbRfi.AnsweredDirectlyAt;
						rfi.DistributedAt = dbRfi.DistributedAt;
						rfi.ReturnedAt = dbRfi.ReturnedAt;
						rfi.SentForReviewAt = dbRfi.SentForReviewAt;
						rfi.SubmittedAt = dbRfi.SubmittedAt;
						rfi.SubmitterUid = dbRfi.SubmitterUid;
						rfi.SentForReviewByUid = dbRfi.SentForReviewByUid;
						rfi.DistributedByUid = dbRfi.DistributedByUid;
						rfi.AnsweredDirectlyByUid = dbRfi.AnsweredDirectlyByUid;
						rfi.BallInCourtUids =
							RfiAssignedToEncoder.Decode(dbRfi.BallInCourtUids)
								.ToImmutableList();

						//update references
						var rfisById = new Dictionary<string, ILinkTarget>()
						{
							{rfi.Uid, rfi}
						};
						// Passing the current references as existing updates matching ones in
						// place. The rfi's References are replaced only if at least one row
						// converts.
						var referencesById = rfi.References.ToDictionary(x => x.Uid);
						DbWorkflowRfiReference[] dbReferences =
							db.WorkflowRfiReferences.Where(
								x => x.WorkflowRfiId == rfi.Uid
							).ToArray();
						BuildWorkflowRfiReferences(
							rfi.Project,
							dbReferences,
							rfisById,
							referencesById
						);

						// HistoryEvents may be null, and then null is passed and every event is
						// built fresh.
						var previousHistoryEventsById =
							rfi.HistoryEvents?.ToDictionary(x => x.Uid);
						var dbHistoryEvents =
							db.WorkflowRfiHistoryEvents.Where(
								x => x.WorkflowRfiId == rfi.Uid
							).ToArray();
						BuildWorkflowRfiHistoryEvents(
							rfi.Project,
							dbHistoryEvents,
							rfisById,
							previousHistoryEventsById
						);
					}
				}
			}
		}

		public void Reload(WorkflowRfiAnswer answer)
		{
			using (var db = answer.Project.Summary.CreateDbContext())
			{
				DbWorkflowRfiAnswer dbAnswer =
					db.WorkflowRfiAnswers.SingleOrDefault(x => x.Uid == answer.Uid);
				// A missing row leaves the answer unchanged.
				if (dbAnswer == null)
				{
					return;
				}
				using (answer.DisableStateChanges())
				{
					answer.CreatedByUid = dbAnswer.CreatedByUid;
					answer.CreatedDate = dbAnswer.CreatedDate;
					answer.Text = dbAnswer.Text;
					answer.UserCreatedDate = dbAnswer.UserCreatedDate;
					answer.UpdatedByUid = dbAnswer.UpdatedByUid;
					answer.UpdatedDate = dbAnswer.UpdatedDate;
					// Only the answer's references are rebuilt, reusing the current ones by uid.
					var answersById = new Dictionary<string, WorkflowRfiAnswer>
						{{answer.Uid, answer}};
					var referencesById = answer.References.ToDictionary(x => x.Uid);

					DbWorkflowRfiAnswerReference[] dbReferences =
						db.WorkflowRfiAnswerReferences.Where(
							x => x.WorkflowRfiAnswerId == answer.Uid
						).ToArray();
					BuildWorkflowRfiAnswerReferences(
						answer.Project,
						dbReferences,
						answersById,
						referencesById
					);
				}
			}
		}

		/// <summary>
		/// This function is to be used when a previously uploaded project is first opened.
		/// It is necessary in this case because the user already has a row in the project,
		/// because they were upload as a user that did not have permission for that
		/// project, but then they were sent and invitation to join it.
		///
		/// After accepting the invitation, since they were already in the database, there
		/// is no match in `project.UsersById` when the next project sync is run.
		///
		/// It is true that this will only be invoked when the InvitedUser is the same user
		/// as the current user. It is also used in further steps to load information into
		/// the project.
		///
		/// The uid is the same as InvitedUser, to cover the case where the user
		/// was pre-registered (typically in the case of being uploaded by the same
		/// account), to be uploaded to an archived project.
		/// </summary>
		/// <remarks>
		/// this function allows me to load the user `project.Users` without invalidating
		/// any cached data, which would incur a full sync
		/// </remarks>
		public ProjectUser LoadProjectUserForInvitation(
			Project project,
			string uid,
			UserInvitation userInvitation
		)
		{
			using (var db = project.Summary.CreateDbContext())
			{
				// The project user row must exist for this uid. Reading Uid from a null result
				// throws NullReferenceException.
				var dbProjectUser =
					SqlRetryUtils.RetryDb(
						db,
						(ProjectDbContext context) => context.ProjectUsers.SingleOrDefault(x => x.Uid == uid)
					);
				ProjectUser projectUser =
					project.GetProjectUserByUid(dbProjectUser.Uid);

				Dictionary<string, ProjectUser> usersByUid =
					new Dictionary<string, ProjectUser>();
				// An existing project user is passed to BuildUsers as already loaded, so it is
				// updated in place and not added a second time.
				if (projectUser != null)
				{
					usersByUid[projectUser.Uid] = projectUser;
				}

				//We have to account for the edge case where a user is invited and has their invitation
				//revoked before accepting the original invitation
				if (userInvitation.Status == UserStatus.Removed)
				{
					// Changes only the loaded entity before BuildUsers copies its Status, so a
					// revoked invitation gives a Removed project user.
					dbProjectUser.Status = UserStatus.Removed;
				}

				User dbUser = DataModel.Users.GetUserByUid(dbProjectUser.Uid);
				// The user is registered with the project before BuildUsers, which registers it
				// again along with the new project user.
				project.RegisterObjectByUid(dbUser);
				Dictionary<string, ProjectUser> result;
				// Reuses BuildUsers on one row, with only this user in the user dictionary.
				BuildUsers(
					project,
					new[] {dbProjectUser},
					project.Roles,
					new Dictionary<string, User>()
					{
						{dbProjectUser.Uid, dbUser}
					},
					out result,
					usersByUid
				);

				// Returns the project user through the project's lookup after BuildUsers has added
				// or updated it.
				return project.GetProjectUserByUid(dbProjectUser.Uid);
			}
		}
	}
}
