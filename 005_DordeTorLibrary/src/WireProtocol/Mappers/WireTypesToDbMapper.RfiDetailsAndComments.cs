/*
 * Turns RFI-related wire objects into database writes through the shared changer: RFIs and their
 * references, workflow answers and their references, journal entries, the status list and
 * comments. Child reference rows take their parent id from the fields currentRfiUid or
 * currentRfiAnswerUid. The parent visit sets that field before writing its children and sets it
 * back to null afterwards, so a reference visited outside that window sees whatever the field
 * holds. Each list of children is followed by a Preserve call carrying every current child id for
 * the parent. Journal entries either replay a whole RFI, patch one column or delete the row, and
 * each entry is then stored as its own row unless it names an unknown property.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Serializers;
using DordeTor.Library.TypeConverters;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.WireProtocol.Mappers
{
	/// <summary>
	/// Converts from typed wire objects to their database representations.
	/// </summary>
	public partial class WireTypesToDbMapper : IWireVisitor
	{
        public void VisitRfi(WireRfi rfi)
		{
			// CreatedDate and Number are required; if either is missing, a warning is logged and
			// the whole RFI, references included, is dropped with no write.
			if (!rfi.CreatedDate.HasValue)
			{
				Logger.LogWarning($"Error processing rfi.  Missing required field CreatedDate");
				return;
			}

			if (!rfi.Number.HasValue)
			{
				Logger.LogWarning($"Error processing rfi.  Missing required field Number");
				return;
			}

			// A null or empty status is replaced on the wire object itself, so the StatusId
			// written below is the default label uid.
			if (string.IsNullOrEmpty(rfi.StatusId))
            {
				Logger.LogWarning($"Found rfi {rfi.Id} with null status, defaulting to {defaultRfiLabelUid.Value}");
                rfi.StatusId = defaultRfiLabelUid.Value;
            }

            // Exposes this RFI's id to VisitRfiReference, which reads it as the parent id of each
            // reference row written inside the upsert.
            currentRfiUid = rfi.Id;
			
			changer.Upsert<DbRfi>(o =>
			{
				o.Set(x => x.Uid, rfi.Id);
                o.Set(x => x.Answer, rfi.Answer);
                o.Set(x => x.AnswerUpdatedBy, rfi.AnswerUpdatedBy);
                o.Set(x => x.AnswerUpdatedDate, rfi.AnswerUpdatedDate);
                // A missing assignee block writes null; otherwise only its Users are encoded into
                // the single AssignedTo column.
                o.Set(x => x.AssignedTo, rfi.AssignedTo == null ? null : RfiAssignedToEncoder.Encode(rfi.AssignedTo.Users));
                o.Set(x => x.AssignedToUpdatedBy, rfi.AssignedToUpdatedBy);
                o.Set(x => x.AssignedToUpdatedDate, rfi.AssignedToUpdatedDate);
                o.Set(x => x.CreatedBy, rfi.CreatedByUid);
                o.Set(x => x.CreatedDate, rfi.CreatedDate);
                o.Set(x => x.DueDate, rfi.DueDate);
                // The updater arrives as an object and only its Id is stored, null when the
                // updater is absent.
                o.Set(x => x.DueDateUpdatedBy, rfi.DueDateUpdatedBy?.Id);
                o.Set(x => x.DueDateUpdatedDate, rfi.DueDateUpdatedDate);
                // A missing lock flag is stored as false.
                o.Set(x => x.IsLocked, rfi.IsLocked.GetValueOrDefault());
                o.Set(x => x.Number, rfi.Number);
                o.Set(x => x.Question, rfi.Question);
                o.Set(x => x.QuestionUpdatedBy, rfi.QuestionUpdatedBy);
                o.Set(x => x.QuestionUpdatedDate, rfi.QuestionUpdatedDate);
                o.Set(x => x.SentDate, rfi.SentDate);
                o.Set(x => x.SentDateUpdatedBy, rfi.SentDateUpdatedBy?.Id);
                o.Set(x => x.SentDateUpdatedDate, rfi.SentDateUpdatedDate);
                o.Set(x => x.StatusId, rfi.StatusId);
                o.Set(x => x.StatusUpdatedBy, rfi.StatusIdUpdatedBy);
                o.Set(x => x.StatusUpdatedDate, rfi.StatusIdUpdatedDate);
                o.Set(x => x.Title, rfi.Title);
                o.Set(x => x.TitleUpdatedBy, rfi.TitleUpdatedBy);
                o.Set(x => x.TitleUpdatedDate, rfi.TitleUpdatedDate);
                o.Set(x => x.UpdatedDate, rfi.UpdatedDate);
                o.Set(x => x.UserUpdatedDate, rfi.UserUpdatedDate);
				
				foreach (var reference in rfi.References)
				{
					VisitRfiReference(reference);
				}
				// Hands the changer the complete list of this RFI's reference ids, keyed by rfi.Id
				// under PreserveRfiReferences.
				changer.Preserve(DatabaseChanger.PreserveRfiReferences, rfi.Id, rfi.References.Select(x => x.ReferenceId).ToArray());
            });

            // Cleared so later reference visits are not linked to this RFI.
            currentRfiUid = null;
		}

		public void VisitWorkflowRfiReference(WireWorkflowRfiReference rfiReference)
		{
			changer.Upsert<DbWorkflowRfiReference>(o =>
			{
				// The parent id comes from currentRfiUid, which only VisitRfi and
				// VisitRfiJournalEntry set in this file; the creator is stored by user Uid, not by
				// email as in VisitRfiReference.
				o.Set(x => x.WorkflowRfiId, currentRfiUid);
				o.Set(x => x.TargetUid, rfiReference.ReferenceId);
                o.Set(x => x.CreatedByUid, rfiReference.CreatedBy.Uid);
				o.Set(x => x.CreatedDate, rfiReference.CreatedDate);
                o.Set(x => x.Type, rfiReference.Type);
            });
		}
		
		public void VisitWorkflowRfiAnswerReference(WireWorkflowRfiAnswerReference answerReference)
		{
			changer.Upsert<DbWorkflowRfiAnswerReference>(o =>
			{
				// currentRfiAnswerUid is set only by VisitWorkflowRfiAnswer, around the upsert
				// that visits these references.
				o.Set(x => x.WorkflowRfiAnswerId, currentRfiAnswerUid);
				o.Set(x => x.TargetUid, answerReference.ReferenceId);
                o.Set(x => x.CreatedByUid, answerReference.CreatedBy.Uid);
				o.Set(x => x.CreatedDate, answerReference.CreatedDate);
				o.Set(x => x.Type, answerReference.Type);
			});
		}

        public void VisitRfiReference(WireRfiReference rfiReference)
        {
            changer.Upsert<DbRfiReference>(o =>
            {
                // Parent id is read from currentRfiUid, so this must run while an RFI visit or a
                // journal update has it set.
                o.Set(x => x.RfiId, currentRfiUid);
                o.Set(x => x.TargetUid, rfiReference.ReferenceId);
                o.Set(x => x.CreatedByEmail, rfiReference.CreatedByEmail);
                o.Set(x => x.CreatedDate, rfiReference.CreatedDate);
                o.Set(x => x.Type, rfiReference.Type);
            });
        }

        public void VisitWorkflowRfiAnswer(WireWorkflowRfiAnswer answer)
        {
            // Set before the upsert so the nested answer-reference visits link to this answer.
            currentRfiAnswerUid = answer.Id;
            
            changer.Upsert<DbWorkflowRfiAnswer>(o =>
            {
				o.Set(x => x.WorkflowRfiId, answer.RfiId);
                o.Set(x => x.Uid, answer.Id);
                o.Set(x => x.Text, answer.Text);
                o.Set(x => x.CreatedDate, answer.CreatedDate);
                o.Set(x => x.CreatedByUid, answer.CreatedBy.Uid);
                o.Set(x => x.UpdatedDate, answer.UpdatedDate);
                o.Set(x => x.UpdatedByUid, answer.UpdatedBy.Uid);
                o.Set(x => x.UserCreatedDate, answer.UserCreatedDate);
                
                // EmptyIfNull lets an answer without references pass with no reference rows.
                foreach (var item in answer.References.EmptyIfNull())
                {
                    VisitWorkflowRfiAnswerReference(item);
                }
            });
            
            currentRfiAnswerUid = null;

            // Runs after the field is cleared because it uses answer.Id directly; null References
            // yields an empty id array.
            changer.Preserve(DatabaseChanger.PreserveWorkflowRfiAnswerReferences, answer.Id, answer.References.EmptyIfNull().Select(x => x.ReferenceId).ToArray());
        }

        /// <summary>
        /// Applies one history entry to the RFI and records the entry itself afterwards.
        /// propertyId, oldValue and newValue stay null for every action except Updated.
        /// </summary>
        public void VisitRfiJournalEntry(WireRfiJournalEntry journalEntry)
        {
            // Points reference rows written by the References case below at this entry's RFI.
            currentRfiUid = journalEntry.EntityUid;
            
            // These stay null for every action except Updated, so other journal rows store no
            // property or values.
            string propertyId = null;
            // A local copy, so combining it with a property's converter below leaves the field
            // unchanged for later entries.
            var converter = this.converter;
            JToken oldValue = null;
            JToken newValue = null;
            switch (journalEntry.Action)
            {
                case JournalAction.Created:
                    // A Created entry replays its whole document back through this visitor.
                    journalEntry.Document.Accept(this);
                    break;
                case JournalAction.Updated:
                    var wireProperty = journalEntry.Property.GetWireProperty<WireRfi>();
                    // An unknown property is reported as a warning and the entry is skipped: a
                    // stored update without a property would break the RFI's history list.
                    if (wireProperty == null)
                    {
                        new InvalidJournalEntryException($"Journal entry described an update for property {journalEntry.Property}, which was not found on WireRfi")
                            .ReportAsWarning("Invalid journal entry");
                        currentRfiUid = null;
                        return;
                    }
                    
                    var typeConversionContext = new TypeConversionContext(changer.ProjectUid, TypeConversionMode.ChangeToDatabase);
                    var dataModelProperty = wireProperty.GetDataModelProperty<Rfi>();

                    // The stored Property is the data model property's id, not the wire property
                    // name.
                    propertyId = dataModelProperty.GetPropertyId().ToString();
                    converter = TypeConverterAttribute.Combine(dataModelProperty, converter);

                    object oldModelValue;
                    object newModelValue;
                    // Three properties write their own column or child rows; all others go through
                    // generic conversion into one RFI column.
                    switch (dataModelProperty.Name)
                    {
                        // Both lists are wrapped in JournaledRfiReference for the journal, but
                        // only new references are written; e.g. old [A,B], new [B,C] upserts B and
                        // C and preserves [B,C].
                        case (nameof(WireRfi.References)):
                            var oldWireReferences = journalEntry.OldValue.ToObject<WireRfiReference[]>();
                            var newWireReferences = journalEntry.NewValue.ToObject<WireRfiReference[]>();
                            oldModelValue = oldWireReferences.Select(x => new JournaledRfiReference(x)).ToList();
                            newModelValue = newWireReferences.Select(x => new JournaledRfiReference(x)).ToList();
                            
                            foreach (var reference in newWireReferences)
                            {
                                VisitRfiReference(reference);
                            }
                            changer.Preserve(DatabaseChanger.PreserveRfiReferences, currentRfiUid, newWireReferences.Select(x => x.ReferenceId).ToArray());
                            break;
                        // The journal keeps the plain user lists, while the RFI row gets the
                        // encoded new users; this upsert sets only Uid and AssignedTo.
                        case "AssignedToUids":
                            var oldWireRfiAssignedTo = journalEntry.OldValue.ToObject<WireRfiAssignedTo>();
                            var newWireRfiAssignedTo = journalEntry.NewValue.ToObject<WireRfiAssignedTo>();
                            oldModelValue = oldWireRfiAssignedTo.Users.ToImmutableList();
                            newModelValue = newWireRfiAssignedTo.Users.ToImmutableList();
                            
                            changer.Upsert<DbRfi>(o =>
                            {
                                o.Set(x => x.Uid, journalEntry.EntityUid);
                                o.Set(x => x.AssignedTo, RfiAssignedToEncoder.Encode(newWireRfiAssignedTo.Users));
                            });
                            break;
                        case (nameof(Rfi.Status)):
                            // The old status may be absent, hence the null-conditional; the new
                            // one is read directly.
                            var oldWireRfiStatusUid = journalEntry.OldValue?.ToObject<string>();
                            var newWireRfiStatusUid = journalEntry.NewValue.ToObject<string>();

                            // E.g. NewValue "" becomes the default label uid in both the journal's
                            // new value and DbRfi.StatusId.
                            if (string.IsNullOrEmpty(newWireRfiStatusUid))
                            {
	                            Logger.LogWarning($"Received RFI journal update with null status for RFI {journalEntry.Document?.Id}, defaulting to {defaultRfiLabelUid.Value}");
	                            newWireRfiStatusUid = defaultRfiLabelUid.Value;
                            }

                            oldModelValue = oldWireRfiStatusUid;
                            newModelValue = newWireRfiStatusUid;
                            
                            changer.Upsert<DbRfi>(o =>
                            {
                                o.Set(x => x.Uid, journalEntry.EntityUid);
                                o.Set(x => x.StatusId, newWireRfiStatusUid);
                            });
                            break;
                        default:
                            // Tokens are deserialized to the wire property's type, with null
                            // tokens staying null, then converted to the model property's type by
                            // the combined converter.
                            var oldWireValue = journalEntry.OldValue?.ToObject(wireProperty.PropertyType);
                            var newWireValue = journalEntry.NewValue?.ToObject(wireProperty.PropertyType);
                            
                            oldModelValue = converter.ConvertTo(typeConversionContext, dataModelProperty.PropertyType, oldWireValue);
                            newModelValue = converter.ConvertTo(typeConversionContext, dataModelProperty.PropertyType, newWireValue);

                            changer.Upsert<DbRfi>(o =>
                            {
                                o.Set(x => x.Uid, journalEntry.EntityUid);
                                o.Set(dataModelProperty, newModelValue);
                            });
                            break;
                    }

                    // Serializing with the same converter and context keeps journal values in
                    // model form.
                    var serializer = new PropertyIdSerializer(converter, typeConversionContext);
                    oldValue = serializer.Serialize(oldModelValue);
                    newValue = serializer.Serialize(newModelValue);
                    break;
                case JournalAction.Deleted:
                    // The RFI row is removed, but the entry is still recorded below.
                    changer.Delete<DbRfi>(journalEntry.EntityUid);
                    break;
                // Still recorded below, with null property and values.
                case JournalAction.Refreshed:
                    // Do nothing - there is no data to refresh.
                    break;
            }
            
            changer.Upsert<DbRfiJournalEntry>(o =>
            {
                o.Set(x => x.RfiId, journalEntry.EntityUid);
                o.Set(x => x.Action, journalEntry.Action);
                o.Set(x => x.Type, journalEntry.Type);
                o.Set(x => x.Sequence, journalEntry.Sequence);
                o.Set(x => x.Property, propertyId);
                // Values are stored as compact single-line JSON, or null when the action is not an
                // update.
                o.Set(x => x.OldValue, oldValue?.ToString(Formatting.None));
                o.Set(x => x.NewValue, newValue?.ToString(Formatting.None));
                o.Set(x => x.ModifiedByUid, journalEntry.ModifiedByUid);
                o.Set(x => x.ModifiedDate, journalEntry.ModifiedDate);
                // Each visit gets a fresh GUID rather than an id from the wire entry.
                o.Set(x => x.Uid, Guid.NewGuid().ToString());
            });
            
            currentRfiUid = null;
        }
        
        public void VisitRfiStatusList(WireRfiStatusList rfiStatusList)
		{
			foreach (WireRfiStatus rfiStatus in rfiStatusList)
			{
                // Each status in the list is upserted by its Id.
                changer.Upsert<DbRfiStatus>(o =>
				{
					o.Set(x => x.Uid, rfiStatus.Id);
					o.Set(x => x.Color, rfiStatus.Color);
					o.Set(x => x.Label, rfiStatus.Label);
					o.Set(x => x.LabelI18N, rfiStatus.LabelI18N);
				});
			}

			// Passes every status id from the list; an empty list gives an empty array.
			changer.Preserve<DbRfiStatus>(rfiStatusList.Select(x => x.Id).ToArray());
		}

		public void VisitComment(WireComment comment)
		{
			changer.Upsert<DbComment>(o =>
			{
				o.Set(x => x.Uid, comment.Id);
				o.Set(x => x.UserCreatedDate, comment.UserCreatedDate);
				o.Set(x => x.Type, comment.Type);
				// Falls back to DeprecatedText only when Text is null; an empty Text is kept.
				o.Set(x => x.Text, comment.Text ?? comment.DeprecatedText);
				o.Set(x => x.TargetUid, comment.TargetUid);
				o.Set(x => x.SequenceNumber, comment.SequenceNumber);
				o.Set(x => x.CreatedDate, comment.CreatedDate);
				o.Set(x => x.CreatedByUid, comment.CreatedByUid);
				o.Set(x => x.Action, comment.Action);
			});
		}
	}
}
