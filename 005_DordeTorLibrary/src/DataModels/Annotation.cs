/*
 * Models a sheet markup as a project object whose stored and wire-transferred fields are declared
 * by DbProperty and WireProperty attributes, and keeps three derived flags in step with Visibility
 * and CreatedByEmail. Visibility flips go through a change-tracking transaction, which also
 * detaches and deletes the markup when the flip would hide it from the logged-in user. The static
 * Sync methods page annotations down from the server with a continuation token, sanitize each page
 * in place, and hand it to a mapper and database changer to save. Sanitizing drops entries that
 * failed to deserialize or fail validation, fills some defaults, and can record each problem as an
 * AnnotationError.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Network;
using DordeTor.Library.Primitives;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.AnnotationWires;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Localization;
using DordeTor.Utils.Color;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.DataModels
{
	using Resources = DordeTor.Localization.Resources;
	[DbType(typeof(DbAnnotation))]
	public class Annotation : ProjectObject, IAnnotationObject, ITaggableObject, IRichTextString
	{
		public const double StrokeThickness = 1.5; // Half of highliter stroke width (3)
		// Maintain the legacy highlighter stroke thickness for display
		public const double HighlighterStrokeThickness = 60d;

		/// <summary>
		/// The colour of a new markup when no toolbar colour was picked yet: the first colour of the
		/// markup palette.
		/// </summary>
		public static readonly Color DefaultColor = ColorConstants.Red;

		/// <summary>
		/// These three fields back the explicit interface members below (caption, object type and
		/// rich display string). The two strings are read from localized resources once per
		/// instance.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly string _objectName = Resources.Annotation;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly TaggableObjectType _objectType = TaggableObjectType.Annotation;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly string _richName = Resources.Annotation;

		[DbProperty("CreatedDate")]
		[WireProperty("CreatedDate")]
		[CopyIgnore]
		public DateTime CreatedDate { get; set; }

		// Rewriting back-date to Date created to preserve history
		[WireProperty("UserCreatedDate")]
		[DbProperty("UserCreatedDate")]
		[CopyIgnore]
		public DateTime UserCreatedDate { get; set; }

		/// <summary>
		/// Backing field; the setter below also recomputes the master and personal flags.
		/// </summary>
		private string createdByEmail;

		[DbProperty("CreatedByEmail")]
		[WireProperty("CreatedByEmail")]
		[CopyIgnore]
		public string CreatedByEmail
		{
			get => createdByEmail;
			set
			{
				createdByEmail = value;
				UpdateMasterInfo();
			}
		}

		[WireProperty("UpdatedDate")]
		[DbProperty("UpdatedDate")]
		[CopyIgnore]
		public DateTime UpdatedDate { get; set; }

		[DbProperty("UpdatedByEmail")]
		[WireProperty("UpdatedByEmail")]
		[CopyIgnore]
		public string UpdatedByEmail { get; set; }

		/// <summary>
		/// These three flags are derived and change only inside UpdateMasterInfo.
		/// </summary>
		public bool IsMasterAnnotation { get; private set; }

		public bool IsPersonalAnnotation { get; private set; }

		public bool IsMasterNonAutoAnnotation { get; private set; }

		private AnnotationVisibility visibility;

		[DbProperty("Visibility")]
		[WireProperty("Visibility")]
		[CopyIgnore]
		public AnnotationVisibility Visibility
		{
			get => visibility;
			set
			{
				visibility = value;
				UpdateMasterInfo();
			}
		}

		[WireProperty("Lock")]
		[DbProperty("Lock")]
		[CopyIgnore]
		public AnnotationLock Lock { get; set; }

		/// <summary>
		/// Both setters and the PropertyChanged handler call this. Example: Visibility Master with
		/// CreatedByEmail equal to Configuration.OcrAnnotationAuthorEmail gives IsMasterAnnotation
		/// true and IsMasterNonAutoAnnotation false. A visibility other than Master or User leaves
		/// all three flags false.
		/// </summary>
		public void UpdateMasterInfo()
		{
			IsMasterAnnotation = Visibility == AnnotationVisibility.Master;
			IsPersonalAnnotation = Visibility == AnnotationVisibility.User;
			IsMasterNonAutoAnnotation = Visibility == AnnotationVisibility.Master && CreatedByEmail != Configuration.OcrAnnotationAuthorEmail;
		}

		/// <summary>
		/// The rectangle is stored as four separate columns, each mapped to one inner property of
		/// RectangleD.
		/// </summary>
		[DbProperty("RawFrameWidth", ModelInnerProperty = "Width")]
		[DbProperty("RawFrameX", ModelInnerProperty = "X")]
		[DbProperty("RawFrameY", ModelInnerProperty = "Y")]
		[DbProperty("RawFrameHeight", ModelInnerProperty = "Height")]
		[WireProperty("RawFrame")]
		public RectangleD RawFrame { get; set; }

		[DbProperty("InitialZoom")]
		[WireProperty("InitialZoom")]
		public double InitialZoom { get; set; }

		[DbProperty("SequenceNumber")]
		[WireProperty("SequenceNumber")]
		[CopyIgnore]
		public long SequenceNumber { get; set; }

		[DbProperty("HexColor")]
		[WireProperty("HexColor")]
		public virtual Color Color { get; set; }

		[DbProperty("Layers")]
		[WireProperty("Layers")]
		public ImmutableHashSet<string> Layers { get; set; }

		[WireProperty("Sheet")]
		public Sheet Sheet { get; set; }

		/// <summary>
		/// Computed from the current state on every read and sent on the wire, but not stored in
		/// the database.
		/// </summary>
		[WireProperty("Type")]
		public AnnotationType AnnotationType => AnnotationTypeComputer.ComputeType(this);

		/// <summary>
		/// Layers starts as the empty set, so it is not null right after construction.
		/// </summary>
		public Annotation(Project project) : base(project)
		{
			Layers = ImmutableHashSet<string>.Empty;

			PropertyChanged += Annotation_PropertyChanged;
		}

		/// <summary>
		/// Does nothing here; being virtual, a derived type can override it to dispatch to the
		/// visitor.
		/// </summary>
		public virtual void Accept(IAnnotationVisitor visitor)
		{
		}

		/// <summary>
		/// Resizing and moving both depend on the Edit action being allowed.
		/// </summary>
		public virtual bool CanResize => this.IsActionAllowed(AnnotationActions.Edit);

		public virtual bool CanMove => this.IsActionAllowed(AnnotationActions.Edit);

		public virtual string AnnotationTypeName => string.Empty;

		Annotation IAnnotationObject.Annotation => this;

		string IRichTextString.DisplayString => _richName;

		TaggableObjectType ITaggableObject.ObjectType => _objectType;

		string ITaggableObject.Caption => _objectName;

		string ITaggableObject.ObjectUid => Uid;

		/// <summary>
		/// The removal decision is computed before the write, so it is based on the visibility
		/// before the flip. Nothing is committed here; all changes go into the caller's
		/// transaction. Returns true when the markup was also removed from its sheet and deleted.
		/// </summary>
		public virtual bool ChangeVisibility(IChangeTrackingTransaction tx)
		{
			bool requiresRemove = ChangeVisibilityWillCauseRemove();

			// Writes the opposite of the current visibility; nextVisibility is derived the same
			// way, so this flips master and personal.
			tx.Set<Annotation, AnnotationVisibility>(this, x => x.Visibility, IsMasterAnnotation ? AnnotationVisibility.User : AnnotationVisibility.Master);

			if (requiresRemove)
			{
				tx.Remove<Sheet, Annotation>(Sheet, x => x.Annotations, this);
				tx.Delete(this);
			}

			return requiresRemove;
		}

		/// <summary>
		/// Example: a master markup created by another user flips to User and is not owned, so this
		/// returns true. A personal markup flips to Master and returns false whoever owns it. The
		/// email comparison uses string equality, so it is ordinal and case-sensitive.
		/// </summary>
		public virtual bool ChangeVisibilityWillCauseRemove()
		{
			AnnotationVisibility nextVisibility = IsMasterAnnotation
				? AnnotationVisibility.User
				: AnnotationVisibility.Master;

			bool willRemove = false;
			bool isOwnedByCurrentUser = CreatedByEmail == ((IUser)Project.DataModel.LoggedInUser).Email;

			// The group setting is not on and this is someone else's user annotation;
			// remove since it won't be visible.
			if (nextVisibility == AnnotationVisibility.User && !isOwnedByCurrentUser)
			{
				willRemove = true;
			}

			return willRemove;
		}

		public override Type GetModelType() => typeof(Annotation);

		/// <summary>
		/// The cast throws if the generator is not an AnnotationGenerator; colour, frame and
		/// initial zoom are copied after the base copy.
		/// </summary>
		protected override void OnCopy(ProjectObjectGenerator generator)
		{
			base.OnCopy(generator);

			var annotationGenerator = (AnnotationGenerator) generator;
			annotationGenerator.Color = Color;
			annotationGenerator.RawFrame = RawFrame;
			annotationGenerator.InitialZoom = InitialZoom;
		}

		private void Annotation_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// While the root is not tracking, the handler returns early; the Visibility and
			// CreatedByEmail setters still recompute the flags on their own.
			if (!Root.IsTrackingEnabled)
			{
				return;
			}

			if (e.PropertyName == nameof(Visibility) || e.PropertyName == nameof(CreatedByEmail))
			{
				UpdateMasterInfo();
			}
		}

		public void Reload()
		{
			Project.DataModel.Projects.Reload(this);
		}

		/// <summary>
		/// Same as Sync, with a null progress chunk.
		/// </summary>
		public static void SyncNoProgress(
			SyncDownloadContext context,
			DatabaseChanger changer,
			WireTypesToDbMapper mapper,
			AfterExecuteRegistrar afterExecute)
		{
			Sync(null, context, changer, mapper, afterExecute);
		}

		public static void Sync(
			ProgressChunk progress,
			SyncDownloadContext context,
			DatabaseChanger changer,
			WireTypesToDbMapper mapper,
			AfterExecuteRegistrar afterExecute)
		{
			// The first lambda fetches one page and returns the updated state; the second saves a
			// queued page. The first page starts from the project's stored AnnotationSyncToken,
			// later pages continue from the previous state.
			var downloader = new SyncDownload<WireAnnotationsSyncResponse, TokenDownloadSyncState>((
				savingQueue, lastState) =>
			{
				TokenDownloadSyncState state = lastState ?? new TokenDownloadSyncState
				{
					Token = context.Project.AnnotationSyncToken
				};

				WireAnnotationsSyncResponse annotations;
				using (Logger.Time(() => "Downloaded annotations"))
				{
					annotations = context.Api.SyncAnnotations(context.Project.Uid, state.Token)
						.RunSyncOnPool(context.CancellationToken);

					Logger.LogInfo("Downloaded {0} annotations", annotations.Current.Annotations.Count);
				}

				// The download counts as complete once the server reports no more data.
				state.IsComplete = !annotations.MoreData;

				// Sanitizing happens before queuing, so the saver only sees entries that passed
				// validation.
				SanitizeAndValidateDownload(context, annotations);

				savingQueue.Add(annotations);

				// The next page continues from the token returned with this one.
				state.Token = annotations.NextSyncToken;

				context.PerformanceAnalytic?.AddToValue(AnalyticsKey.NumberOfAnnotations, annotations.Current.Annotations.Count);

				return state;
			}, response =>
			{
				// The mapper turns the wire entries into changer operations, which are then
				// executed.
				response.Accept(mapper);
				changer.Execute(true);
			}, context.CancellationToken, progress);

			downloader.Sync();
		}

		public static void SanitizeAndValidateDownload(SyncDownloadContext context, WireAnnotationsSyncResponse response)
		{
			SanitizeAndValidateDownload(context, response, null);
		}

		public static void SanitizeAndValidateDownload(SyncDownloadContext context, WireAnnotationsSyncResponse response, List<AnnotationError> errors)
		{
			// Works in place: invalid entries are removed from response.Current.Annotations, and
			// missing photo ids are removed from the kept entries.
			WireAnnotationsSyncCurrentPart batch = response.Current;
			var photos = new Dictionary<string, WirePhoto>();
			var allTasks = new HashSet<string>();

			// Photos are collected only when the page has annotations. Photos flagged
			// SerializationFailed are left out, so any annotation that references one counts as
			// having a missing photo.
			if (batch.Annotations.Count > 0)
			{
				foreach (KeyValuePair<string, WirePhoto> pair in batch.Photos)
				{
					if (!pair.Value.SerializationFailed)
					{
						if (!photos.ContainsKey(pair.Key))
						{
							photos.Add(pair.Key, pair.Value);
						}
						else
						{
							Logger.LogWarning("Duplicate photo {0}", pair.Key);
						}
					}
				}
			}

			// Entries that failed to deserialize are dropped silently, with no error recorded;
			// ToArray snapshots the pairs so the dictionary can be changed during the loop.
			foreach (var anno in batch.Annotations.Where(x => x.Value.SerializationFailed).ToArray())
			{
				batch.Annotations.Remove(anno.Key);
			}

			SqlRetryUtils.ProjectDb(context.Project.Uid, db =>
			{
				foreach (var uid in db.Punches.Select(x => x.Uid))
				{
					allTasks.Add(uid);
				}
			});

			// Iterates over a snapshot because failing entries are removed from the same
			// dictionary.
			foreach (var anno in batch.Annotations.ToArray())
			{
				WireAnnotation annotation = anno.Value;

				// perform some checks that can be issued on existing data, flush
				// annotations which need to be flushed, but log the errors

				AnnotationError error;
				// An error is appended only when the caller passed a list.
				if (!IsValidAnnotation(context, annotation, out error))
				{
					errors?.Add(error);

					batch.Annotations.Remove(anno.Key);
					continue;
				}

				// remove missing photos
				if (annotation.PhotoIds != null)
				{
					// The annotation is kept; only its unknown photo ids are dropped, each with
					// its own error.
					foreach (string photo in annotation.PhotoIds.ToArray())
					{
						if (!photos.ContainsKey(photo))
						{
							Logger.LogWarning("Missing photo {0} referenced in annotation {1}", photo, annotation.Id);
							errors?.Add(new AnnotationError(AnnotationErrorType.MissingPhoto, annotation.Sheet, annotation.Id));
							annotation.PhotoIds.Remove(photo);
						}
					}
				}

				// remove stamps without a task (no task == org mismatch); don't
				// check for a missing stamp image as those are max-downloaded at
				// end and can be there eventually
				if (annotation.Type == AnnotationType.Stamp)
				{
					// A stamp with a null or empty PunchId is removed entirely.
					if (string.IsNullOrEmpty(annotation.PunchId))
					{
						Logger.LogWarning("Removing annotation {0} due to missing punchId", annotation.Id);
						errors?.Add(new AnnotationError(AnnotationErrorType.MissingStamp, annotation.Sheet, annotation.Id));

						batch.Annotations.Remove(anno.Key);
						continue;
					}
				}
			}
		}

		/// <summary>
		/// Checks run in order: sheet, type-specific data, frame, zoom, creation date. The first
		/// failure returns false, so defaults set by later steps are not applied to a rejected
		/// entry.
		/// </summary>
		private static bool IsValidAnnotation(SyncDownloadContext context, WireAnnotation annotation, out AnnotationError error)
		{
			error = null;

			if (!context.SheetUids.Contains(annotation.Sheet))
			{
				Logger.LogWarning("Annotation references a non-existent sheet project: {0}, annotation: {1} ({2}), sheet: {3}",
					context.Project.Uid, annotation.Id, annotation.SequenceNumber, annotation.Sheet);
				error = new AnnotationError(AnnotationErrorType.MissingSheet, annotation.Sheet, annotation.Id);
				return false;
			}

			switch (annotation.Type)
			{
				// A null type is rewritten to Invalid before logging, so the log shows Invalid in
				// both cases.
				case null:
				case AnnotationType.Invalid:
					annotation.Type = AnnotationType.Invalid;
					Logger.LogWarning("Unrecognized annotation type {0} with id {1}", annotation.Type, annotation.Id);
					error = new AnnotationError(AnnotationErrorType.InvalidAnnotationType, annotation.Sheet, annotation.Id);
					return false;

				case AnnotationType.Arrow:
				case AnnotationType.Line:
				case AnnotationType.Ruler:
					// Each endpoint needs at least two coordinates.
					if (annotation.Start == null || annotation.End == null ||
					    annotation.Start.Count < 2 || annotation.End.Count < 2)
					{
						Logger.LogWarning("{0} annotation missing start/end id: {1}, seq: {2}",
							annotation.Type, annotation.Id, annotation.SequenceNumber);
						error = new AnnotationError(AnnotationErrorType.MissingImportantData, annotation.Sheet, annotation.Id);
						return false;
					}
					break;

				case AnnotationType.Pen:
				case AnnotationType.RulerAreaPen:
				case AnnotationType.RulerLengthPen:
					// Pen-like types need at least one point.
					if (annotation.Points == null || annotation.Points.Count < 1)
					{
						Logger.LogWarning("{0} annotation missing points id: {1}, seq: {2}",
							annotation.Type, annotation.Id, annotation.SequenceNumber);
						error = new AnnotationError(AnnotationErrorType.MissingImportantData, annotation.Sheet, annotation.Id);
						return false;
					}
					break;

				case AnnotationType.Stamp:
					if (annotation.Text == null)
					{
						annotation.Text = string.Empty;
					}
					break;

				case AnnotationType.Text:
					// Text markups default to no border and medium font size.
					annotation.HasBorder = annotation.HasBorder ?? false;
					annotation.FontSize = annotation.FontSize ?? TextSize.Medium;
					break;
			}

			// A frame needs at least four values; this applies to every type that passed the
			// switch, including types the switch does not name.
			if (annotation.RawFrame == null || annotation.RawFrame.Count < 4)
			{
				Logger.LogWarning("{0} annotation missing frame id: {1}, seq: {2}",
					annotation.Type, annotation.Id, annotation.SequenceNumber);
				error = new AnnotationError(AnnotationErrorType.MissingImportantData, annotation.Sheet, annotation.Id);
				return false;
			}

			// Null, zero, negative or tiny zooms all become 1. Example: null is read as 0, which
			// is below double.Epsilon, so InitialZoom is set to 1.
			if ((annotation.InitialZoom ?? 0) < double.Epsilon)
			{
				Logger.LogWarning("{0} annotation has a zero InitialZoom, setting to 1; id: {1}, seq: {2}",
					annotation.Type, annotation.Id, annotation.SequenceNumber);
				annotation.InitialZoom = 1;
			}

			// A missing user creation date falls back to the server creation date.
			if (annotation.UserCreatedDate == null)
			{
				annotation.UserCreatedDate = annotation.CreatedDate;
			}

			return true;
		}
	}
}
