/*
 * Maps wire sync payloads for photos, annotations, RFIs and workflow RFIs onto database rows
 * through the shared `changer`, which upserts records keyed by uid or deletes them by uid. A
 * current sync part writes photos before annotations, and a deleted part removes photos and then
 * annotations. Photo sync responses also save the next sync token in two places: the project row
 * and the project's photo sync state repository. A workflow RFI visit sets the `currentRfiUid`
 * field while its upsert callback runs and visits its references. The field is cleared after the
 * callback returns.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using DordeTor.Foundation;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol.AnnotationWires;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.WireProtocol.Mappers
{
    public partial class WireTypesToDbMapper : IWireVisitor
    {
        /// <summary>
        /// Photos are visited first, in dictionary order. Annotations follow in the order given by
        /// WireAnnotation's own comparison, which List.Sort applies.
        /// </summary>
        public void VisitAnnotationsSyncCurrentPart(WireAnnotationsSyncCurrentPart annotationsSyncCurrentPart)
        {
            foreach (var photo in annotationsSyncCurrentPart.Photos.Values)
            {
                VisitPhoto(photo);
            }

            // Copying the values into a list lets them be sorted without changing the source
            // dictionary.
            var annotations = annotationsSyncCurrentPart.Annotations.Values.ToList();
            annotations.Sort();
            foreach (var annotation in annotations)
            {
                VisitAnnotation(annotation);
            }
        }

        public void VisitAnnotationsSyncDeletedPart(WireAnnotationsSyncDeletedPart annotationsSyncDeletedPart)
        {
            // A null uid collection counts as empty, so a deleted part may carry only photo uids
            // or only annotation uids.
            foreach (var photoUid in annotationsSyncDeletedPart.PhotoUids ?? Enumerable.Empty<String>())
            {
                changer.Delete<DbPhoto>(photoUid);
            }
            foreach (var annotationUid in annotationsSyncDeletedPart.AnnotationUids ?? Enumerable.Empty<String>())
            {
                changer.Delete<DbAnnotation>(annotationUid);
            }
        }

        /// <summary>
        /// Upserts the current page of photos, then deletes the whole deleted page in one call by
        /// uid, then records NextSyncToken.
        /// </summary>
        public void VisitPhotoSyncResponse(WirePhotoSyncResponse photos)
        {
            foreach (var wirePhoto in photos.Current.PageResult)
            {
                VisitPhoto(wirePhoto);
            }

            changer.Delete<DbPhoto>(photos.Deleted.PageResult.ToArray());

            // The project row is addressed by changer.ProjectUid, so only the token column is
            // written for the project being synced.
            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, changer.ProjectUid);
                o.Set(x => x.PhotoSyncToken, photos.NextSyncToken);
            });

            // The project context is disposed right after the write. A null token is stored here
            // as an empty string, while the project row above receives it unchanged.
            using (var projectContext = GalbeVanContext.Instance.ProjectContext(changer.ProjectUid))
                projectContext.ObjectRepository.PhotoSyncStateRepository.UpsertPhotosSyncToken(photos.NextSyncToken ?? "");
        }

        /// <summary>
        /// Copies each wire field to the matching column. The row's Uid comes from photo.Id.
        /// </summary>
        public void VisitPhoto(WirePhoto photo)
        {
            changer.Upsert<DbPhoto>(o =>
            {
                o.Set(x => x.Size, photo.Size);
                o.Set(x => x.Title, photo.Title);
                o.Set(x => x.TakenOnDate, photo.TakenOnDate);
                o.Set(x => x.UserCreatedDate, photo.UserCreatedDate);
                o.Set(x => x.Width, photo.Width);
                o.Set(x => x.Height, photo.Height);
                o.Set(x => x.CreatedBy, photo.CreatedBy);
                o.Set(x => x.Uid, photo.Id);
                o.Set(x => x.IsHidden, photo.IsHidden);
                o.Set(x => x.ImageType, photo.ImageType);
                o.Set(x => x.Description, photo.Description);
                o.Set(x => x.Latitude, photo.Latitude);
                o.Set(x => x.Longitude, photo.Longitude);
                o.Set(x => x.FieldReportType, photo.FieldReportType);
                // When Urls is absent, both FileUrl and ThumbnailUrl are set to null.
                o.Set(x => x.FileUrl, photo.Urls?.File);
                o.Set(x => x.ThumbnailUrl, photo.Urls?.Thumbnail);
            });
        }

        /// <summary>
        /// Writes one annotation-photo link row per photo id and passes the full id list to
        /// Preserve under this annotation's id. It then upserts the annotation row. A null PhotoIds
        /// yields no link rows and an empty array for Preserve.
        /// </summary>
        public void VisitAnnotation(WireAnnotation annotation)
        {
            foreach (var photoId in annotation.PhotoIds.EmptyIfNull())
            {
                changer.Upsert<DbAnnotationPhoto>(o =>
                {
                    o.Set(x => x.AnnotationId, annotation.Id);
                    o.Set(x => x.PhotoId, photoId);
                });
            }
            
            changer.Preserve(DatabaseChanger.PreserveAnnotationPhotos, annotation.Id, annotation.PhotoIds.EmptyIfNull().ToArray());
            
            changer.Upsert<DbAnnotation>(o =>
            {
                // Falls back to UserEmail when CreatedByEmail is null or empty. For example,
                // CreatedByEmail "" and UserEmail "u@x" stores "u@x".
                o.Set(x => x.CreatedByEmail, String.IsNullOrEmpty(annotation.CreatedByEmail) ? annotation.UserEmail : annotation.CreatedByEmail);
                o.Set(x => x.Uid, annotation.Id);
                o.Set(x => x.SheetId, annotation.Sheet);
                o.Set(x => x.CalibrationSize, annotation.SizeString);
                o.Set(x => x.CreatedDate, annotation.CreatedDate);
                // A missing End or Start array stores 0 for both coordinates. When the array is
                // present, it needs at least two entries.
                o.Set(x => x.EndX, annotation.End?[0] ?? 0);
                o.Set(x => x.EndY, annotation.End?[1] ?? 0);
                o.Set(x => x.FontSize, annotation.FontSize);
                o.Set(x => x.HasBorder, annotation.HasBorder);
                o.Set(x => x.HexColor, annotation.HexColor);
                o.Set(x => x.InitialZoom, annotation.InitialZoom);
                o.Set(x => x.IsCalibration, annotation.IsCalibration);
                o.Set(x => x.LinkType, annotation.LinkType);
                o.Set(x => x.PenMode, annotation.PenMode);
                // Null Points stay null instead of being passed to the encoder.
                o.Set(x => x.Points, annotation.Points == null ? null : PointsEncoder.Encode(annotation.Points));
                o.Set(x => x.PunchId, annotation.PunchId);
                // RawFrame is indexed without a null check, so it must hold four entries in the
                // order x, y, width and height.
                o.Set(x => x.RawFrameX, annotation.RawFrame[0]);
                o.Set(x => x.RawFrameY, annotation.RawFrame[1]);
                o.Set(x => x.RawFrameWidth, annotation.RawFrame[2]);
                o.Set(x => x.RawFrameHeight, annotation.RawFrame[3]);
                o.Set(x => x.SequenceNumber, annotation.SequenceNumber);
                o.Set(x => x.ShapeType, LinkShapeTypes.ToShapeType(annotation.ShapeType));
                o.Set(x => x.StartX, annotation.Start?[0] ?? 0);
                o.Set(x => x.StartY, annotation.Start?[1] ?? 0);
                o.Set(x => x.Type, annotation.Type);
                o.Set(x => x.UpdatedByEmail, annotation.UpdatedByEmail);
                o.Set(x => x.UpdatedDate, annotation.UpdatedDate);
                o.Set(x => x.UserCreatedDate, annotation.UserCreatedDate);
                o.Set(x => x.Visibility, annotation.Visibility);
                o.Set(x => x.Lock, annotation.Lock);
                o.Set(x => x.PunchId, annotation.PunchId);
                // A null Layers list is encoded as an empty sequence.
                o.Set(x => x.Layers, StringsEncoder.Encode(annotation.Layers.EmptyIfNull()));
                // LinkTo goes into exactly one of the four link target columns, and the other
                // three are set to null. Any other LinkType leaves all four columns unset.
                switch (annotation.LinkType)
                {
                    case LinkType.Sheet:
                        o.Set(x => x.LinkToSheetId, annotation.LinkTo);
                        o.Set(x => x.LinkToAttachmentId, null);
                        o.Set(x => x.LinkToRfiId, null);
                        o.Set(x => x.LinkToWorkflowRfiId, null);
                        break;
                    case LinkType.Attachment:
                        o.Set(x => x.LinkToAttachmentId, annotation.LinkTo);
                        o.Set(x => x.LinkToSheetId, null);
                        o.Set(x => x.LinkToRfiId, null);
                        o.Set(x => x.LinkToWorkflowRfiId, null);
                        break;
                    case LinkType.Rfi:
                        o.Set(x => x.LinkToRfiId, annotation.LinkTo);
                        o.Set(x => x.LinkToSheetId, null);
                        o.Set(x => x.LinkToAttachmentId, null);
                        o.Set(x => x.LinkToWorkflowRfiId, null);
                        break;
                    case LinkType.WorkflowRfi:
                        o.Set(x => x.LinkToWorkflowRfiId, annotation.LinkTo);
                        o.Set(x => x.LinkToSheetId, null);
                        o.Set(x => x.LinkToAttachmentId, null);
                        o.Set(x => x.LinkToRfiId, null);
                        break;
                }
                // The annotation type decides which wire text lands where. Link stores Text as
                // Label and Description as Text. Text and Stamp store Text. Photo stores Title.
                // Any other type leaves Text unset.
                switch (annotation.Type)
                {
                    case AnnotationType.Link:
                        o.Set(x => x.Label, annotation.Text);
                        o.Set(x => x.Text, annotation.Description);
                        break;
                    case AnnotationType.Text:
                    case AnnotationType.Stamp:
                        o.Set(x => x.Text, annotation.Text);
                        break;
                    case AnnotationType.Photo:
                        o.Set(x => x.Text, annotation.Title);
                        break;
                }
            });
        }

        /// <summary>
        /// Only the user object is taken from the response and passed on to the current-user
        /// mapping.
        /// </summary>
        public void VisitUserResponse(WireUserResponse userResponse)
        {
            VisitCurrentUser(userResponse.User);
        }

        /// <summary>
        /// Upserts every RFI in the batch, then stores the batch's LastSequence on the current
        /// project row.
        /// </summary>
        public void VisitRfis(WireRfis rfis)
        {
            foreach (var wireRfi in rfis.Rfis)
            {
                VisitRfi(wireRfi);
            }
            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, changer.ProjectUid);
                o.Set(x => x.RfiLastSequenceNumber, rfis.LastSequence); 
            }
            );
        }
        
        /// <summary>
        /// A workflow RFI without a status uid is logged and skipped entirely, so none of its
        /// references are visited or preserved.
        /// </summary>
        public void VisitWorkflowRfi(WireWorkflowRfi rfi)
        {
            if (string.IsNullOrEmpty(rfi.StatusUid))
            {
                Logger.LogWarning($"Found rfi {rfi.Id} with null status");
                return;
            }
            
            // Holds this RFI's id during the upsert callback below, where the references are
            // visited. It is reset to null after the callback.
            currentRfiUid = rfi.Id;
            
            changer.Upsert<DbWorkflowRfi>(o =>
            {
                o.Set(x => x.Uid, rfi.Id);
                o.Set(x => x.StatusId, rfi.StatusUid);
                o.Set(x => x.Title, rfi.Title);
                o.Set(x => x.Number, rfi.Number); 
                o.Set(x => x.Question, rfi.Question); 
                o.Set(x => x.ManagerApprovalDueDate, rfi.ManagerApprovalDueDate);
                o.Set(x => x.AnswerDueDate, rfi.AnswerDueDate);
                o.Set(x => x.UserCreatedAt, rfi.UserCreatedAt);
                // Managers, Reviewers, Watchers and BallInCourt are dereferenced without null
                // checks. Each list is reduced to its uids before encoding.
                o.Set(x => x.Managers, RfiAssignedToEncoder.Encode(rfi.Managers.Select(x => x.Uid)));
                o.Set(x => x.Reviewers, RfiAssignedToEncoder.Encode(rfi.Reviewers.Select(x => x.Uid)));
                o.Set(x => x.Watchers, RfiAssignedToEncoder.Encode(rfi.Watchers.Select(x => x.Uid)));
                o.Set(x => x.Revision, rfi.Revision);
                o.Set(x => x.SubcontractorNumber, rfi.SubcontractorNumber);
                // A missing person reference stores a null uid instead of failing.
                o.Set(x => x.CreatedByUid, rfi.CreatedBy?.Uid); 
                o.Set(x => x.CreatedAt, rfi.CreatedAt);  
                o.Set(x => x.VoidedAt, rfi.VoidedAt);
                o.Set(x => x.VoidedByUid, rfi.VoidedBy?.Uid);
                o.Set(x => x.Directions, rfi.Directions);
                o.Set(x => x.PublicationDueDate, rfi.PublicationDueDate);
                o.Set(x => x.UpdatedAt, rfi.UpdatedAt);
                o.Set(x => x.UpdatedByUid, rfi.UpdatedBy?.Uid);
                o.Set(x => x.AnsweredAt, rfi.AnsweredAt);
                o.Set(x => x.AnsweredDirectlyByUid, rfi.AnsweredDirectlyBy?.Uid); 
                o.Set(x => x.DistributedAt, rfi.DistributedAt); 
                o.Set(x => x.ReturnedAt, rfi.ReturnedAt); 
                o.Set(x => x.SentForReviewAt, rfi.SentForReviewAt); 
                o.Set(x => x.SubmittedAt, rfi.SubmittedAt); 
                o.Set(x => x.SubmitterUid, rfi.Submitter?.Uid);
                o.Set(x => x.SentForReviewByUid, rfi.SentForReviewBy?.Uid);
                o.Set(x => x.DistributedByUid, rfi.DistributedBy?.Uid);
                o.Set(x => x.AnsweredDirectlyAt, rfi.AnsweredDirectlyAt);
                o.Set(x => x.BallInCourtUids, RfiAssignedToEncoder.Encode(rfi.BallInCourt.Select(x => x.Uid)));
                // References are visited inside the callback while currentRfiUid still names this
                // RFI.
                foreach (var reference in rfi.References.EmptyIfNull())
                {
                    VisitWorkflowRfiReference(reference);
                }
                // Preserve gets every reference id of this RFI, or an empty array when References
                // is null.
                changer.Preserve(DatabaseChanger.PreserveWorkflowRfiReferences, rfi.Id, rfi.References.EmptyIfNull().Select(x => x.ReferenceId).ToArray());
            });
            currentRfiUid = null;
        }
    }
}
