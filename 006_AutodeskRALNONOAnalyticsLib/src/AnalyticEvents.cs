/*
 * Defines the analytics events the library can emit, one nested class per event, each implementing
 * IAnalyticsEvent through a constant dotted Name and a Parameters dictionary. A caller constructs
 * an event with the values to report; the constructor stores them in properties with private
 * setters, and a consumer later reads Name and Parameters. Parameters is rebuilt on every read:
 * enums pass through GetEnumMemberValue, nullable enums through ?. so an unset value becomes a
 * null entry, and enum lists become fresh arrays. Each dictionary ends with the same fixed
 * analyticsLib entry, and the classes share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.RALNONO.AnalyticsLib;

namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Holds no data or behavior of its own and only groups the events, so callers write
    /// AnalyticEvents.IssueCreateSuccess and similar names. An instance of the outer class carries
    /// nothing, and none of the nested events refers back to it.
    /// </summary>
    public class AnalyticEvents
    {
        #region Asset 

        /// <summary>
        /// Event asset.asset.open, reporting which asset was opened and its category. Both values
        /// come from the constructor, and no shown member changes them afterwards, so every read of
        /// Parameters reports the same two values plus the fixed analyticsLib entry, three entries
        /// in total.
        /// </summary>
        public class AssetAssetOpen : IAnalyticsEvent
        {
            public string Name => "asset.asset.open";
            public string AssetName { get; private set; }

            public string Category { get; private set; }

            /// <summary>
            /// This is an expression-bodied property, so each get builds a brand-new dictionary; a
            /// consumer that adds or removes keys affects only its own copy, never the event or
            /// later reads. The collection initializer calls Add for each entry, so a repeated key
            /// would throw ArgumentException on every read rather than at construction; the keys
            /// here are distinct.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                {"asset_name", AssetName },
                {"category" , Category},
                { "analyticsLib", "0.0.97"}
            };
            /// <summary>
            /// Takes the values as given with no validation. A null assetName or category is kept
            /// and shows up as a key with a null value, because Dictionary accepts null values; an
            /// empty string likewise passes through unchanged.
            /// </summary>
            public AssetAssetOpen(string assetName, string category)
            {
                this.AssetName = assetName;
                this.Category = category; 
            }
        }

        /// <summary>
        /// Event asset.asset.create for a newly created asset, identified by uid rather than by
        /// name as in the open event. All four descriptive fields are plain strings, so status is
        /// whatever text the caller supplies, not a checked enum value.
        /// </summary>
        public class AssetAssetCreate : IAnalyticsEvent
        {
            public string Name => "asset.asset.create";
            public string AssetUid { get; private set; }

            public string Category { get; private set; }

            public string Status { get; private set; }

            public string Barcode { get; private set; }


            /// <summary>
            /// Five entries: the four asset fields in constructor order, then analyticsLib. The
            /// listed order is the insertion order, but Dictionary does not promise an enumeration
            /// order by contract, so consumers should look values up by key.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                {"asset_uid", AssetUid },
                {"category" , Category},
                { "status", Status },
                {"barcode" , Barcode },
                { "analyticsLib", "0.0.97"}
            };

            /// <summary>
            /// All four parameters are strings, so passing them in the wrong order still compiles
            /// and silently files, for example, the barcode under status; the order is assetUid,
            /// category, status, barcode.
            /// </summary>
            public AssetAssetCreate(string assetUid, string category, string status, string barcode)
            {
                this.AssetUid = assetUid;
                this.Category = category;
                this.Status = status; 
                this.Barcode = barcode;
            }
        }


        /// <summary>
        /// Event asset.list.barcode.scan, recorded with only a yes/no for whether the scanned
        /// barcode matched something; no barcode text or asset id is carried.
        /// </summary>
        public class AssetListBarcodeScan : IAnalyticsEvent
        {
            public string Name => "asset.list.barcode.scan";
            public bool BarcodeExists { get; private set; }


            /// <summary>
            /// The bool is boxed into the object-typed value. For new AssetListBarcodeScan(false)
            /// this yields two entries: barcode_exists mapped to false, and the analyticsLib entry.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                {"barcode_exists", BarcodeExists },
                { "analyticsLib", "0.0.97"}
            };
            public AssetListBarcodeScan(bool barcodeExists)
            {
                this.BarcodeExists = barcodeExists;
            }
        }
        /// <summary>
        /// Event asset.asset.barcode.scan for a scan tied to a specific asset. Unlike the list
        /// variant it carries the scanned value and its BarcodeType, alongside the same uid,
        /// category and status strings used by the create event.
        /// </summary>
        public class AssetAssetBarcodeScan : IAnalyticsEvent
        {
            public string Name => "asset.asset.barcode.scan";
            public string AssetUid { get; private set; }
            public string Category { get; private set; }
            public string Status { get; private set; }
            public string BarcodeValue { get; private set; }
            public BarcodeType BarcodeType { get; private set; }


            /// <summary>
            /// barcode_type is produced by calling GetEnumMemberValue on each read, so the raw enum
            /// never enters the dictionary. BarcodeType is not nullable here, so the call always
            /// happens and the key is always present; the other four fields go in as the caller's
            /// strings.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                {"asset_uid", AssetUid },
                {"category" , Category},
                { "status", Status },
                { "barcode_value", BarcodeValue },
                { "barcode_type", BarcodeType.GetEnumMemberValue() },
				{"analyticsLib", "0.0.97"}
			};
            public AssetAssetBarcodeScan(string assetUid, string category, string status, string barcodeValue, BarcodeType barcodeType)
            {
                this.AssetUid = assetUid;
                this.Category = category;
                this.Status = status;
                this.BarcodeValue = barcodeValue;
                this.BarcodeType = barcodeType;
            }

        }

        /// <summary>
        /// Event asset.asset.attribute.change_value, recording one attribute edit on an asset with
        /// its title, the value before and after, and the attribute type. All seven fields are
        /// strings, so values of any kind must already be rendered as text by the caller.
        /// </summary>
        public class AssetAssetAttributeChangeValue : IAnalyticsEvent
        {
            public string Name => "asset.asset.attribute.change_value";
            public string AssetUid { get; private set;  }
            public string Category { get; private set; }
            public string Status { get; private set; }
            public string AttributeTitle { get; private set; }
            public string AttributePreviousValue { get; private set; }
            public string AttributeNewValue { get; private set; }
            public string AttributeType { get; private set; }

            /// <summary>
            /// Eight entries: asset_uid, category, status, the four attribute_ keys and
            /// analyticsLib. attribute_type is stored as the given string with no enum conversion,
            /// unlike barcode_type in the scan event.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                {"asset_uid", AssetUid },
                {"category" , Category},
                { "status", Status },
                {"attribute_title" , AttributeTitle },
                {"attribute_previous_value" , AttributePreviousValue },
                {"attribute_new_value" , AttributeNewValue },
                {"attribute_type" , AttributeType },
				{"analyticsLib", "0.0.97"}
			};
            /// <summary>
            /// Seven consecutive string parameters; the previous value comes before the new one,
            /// and swapping them would compile but invert the recorded change. Nothing compares the
            /// two, so an edit that leaves the value unchanged is still recorded with equal
            /// strings.
            /// </summary>
            public AssetAssetAttributeChangeValue(string assetUid,
                string category,
                string status,
                string attributeTitle,
                string attributePreviousValue,
                string attributeNewValue,
                string attributeType)
            {
                this.AssetUid = assetUid;
                this.Category = category;
                this.Status = status;
                this.AttributeTitle = attributeTitle;
                this.AttributePreviousValue = attributePreviousValue;
                this.AttributeNewValue = attributeNewValue;
                this.AttributeType = attributeType;
            }

        }

        /// <summary>
        /// Event asset.asset.reference.issue.add. It starts with the four asset keys shared by the
        /// other reference events, asset_uid, asset_name, category and status, then adds issue_uid
        /// and issue_type, seven entries with analyticsLib.
        /// </summary>
        public class AssetAssetReferenceIssueAdd : IAnalyticsEvent
        {
            public string Name => "asset.asset.reference.issue.add";
            public string AssetUid { get; private set; }
            public string AssetName { get; private set;  }
            public string Category { get; private set; }
            public string Status { get; private set; }
            public string IssueUid { get; private set; }
            public string IssueType { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                {"asset_uid", AssetUid },
                {"asset_name", AssetName  },
                {"category", Category },
                {"status", Status },
                {"issue_uid" ,  IssueUid},
                {"issue_type" ,  IssueType},
				{ "analyticsLib", "0.0.97"}
			};
            /// <summary>
            /// Six string parameters stored unchanged; issueType is free text rather than an enum,
            /// so it is reported exactly as the caller spells it.
            /// </summary>
            public AssetAssetReferenceIssueAdd(string assetUid,
                string assetName,
                string category,
                string status,
                string issueUid,
                string issueType)
            {
                this.AssetUid = assetUid;
                this.AssetName = assetName;
                this.Category = category;
                this.Status = status;
                this.IssueUid = issueUid;
                this.IssueType = issueType;
            }

        }

        /// <summary>
        /// Event asset.asset.reference.form.add. Same four leading asset keys as the issue variant,
        /// followed by checklist_uid and checklist_type, so the attached form is reported under
        /// checklist_ names.
        /// </summary>
        public class AssetAssetReferenceFormAdd : IAnalyticsEvent
        {
            public string Name => "asset.asset.reference.form.add";
            public string AssetUid { get; private set; }
            public string AssetName { get; private set; }
            public string Category { get; private set;  }
            public string Status { get; private set; }
            public string ChecklistUid { get; private set; }
            public string ChecklistType { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                {"asset_uid", AssetUid } ,
                {"asset_name", AssetName },
                 {"category", Category },
                {"status", Status  },
                {"checklist_uid" , ChecklistUid},
                {"checklist_type" , ChecklistType},
				{ "analyticsLib", "0.0.97"}
			};
            public AssetAssetReferenceFormAdd(string assetUid,
                string assetName,
                string category,
                string status,
                string checklistUid,
                string checklistType)
            {
                this.AssetUid = assetUid;
                this.AssetName = assetName;
                this.Category = category;
                this.Status = status;
                this.ChecklistUid = checklistUid;
                this.ChecklistType = checklistType;
            }

        }

        /// <summary>
        /// Event asset.asset.reference.file.add, the file counterpart of the other reference
        /// events, ending with file_uid and file_type after the shared asset keys; fileType is a
        /// string, not an enum.
        /// </summary>
        public class AssetAssetReferenceFileAdd : IAnalyticsEvent
        {
            public string Name => "asset.asset.reference.file.add";
            public string AssetUid { get; private set;  }
            public string AssetName { get; private set; }
            public string Category { get; private set; }
            public string Status { get; private set; }
            public string FileUid { get; private set; }
            public string FileType { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                {"asset_uid", AssetUid },
                {"asset_name", AssetName},
                 {"category", Category },
                {"status", Status },
                {"file_uid" ,FileUid},
                {"file_type" ,FileType},
				{ "analyticsLib", "0.0.97"}
			};
            public AssetAssetReferenceFileAdd(string assetUid,
                string assetName,
                string category,
                string status,
                string fileUid,
                string fileType)
            {
                this.AssetUid = assetUid;
                this.AssetName = assetName;
                this.Category = category;
                this.Status = status;
                this.FileUid = fileUid;
                this.FileType = fileType;
            }

        }

        /// <summary>
        /// Event asset.asset.reference.sheet.add. It is the only asset reference event with three
        /// type-specific fields, sheet_uid, sheet_tag and sheet_version, so its dictionary has
        /// eight entries instead of seven.
        /// </summary>
        public class AssetAssetReferenceSheetAdd : IAnalyticsEvent
        {
            public string Name => "asset.asset.reference.sheet.add";
            public string AssetUid { get; private set; }
            public string AssetName { get; private set; }
            public string Category { get; private set; }
            public string Status { get; private set; }
            public string SheetUid { get; private set; }
            public string SheetTag { get; private set; }
            public string SheetVersion { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                {"asset_uid", AssetUid  },
                { "asset_name", AssetName  },
                {"category", Category },
                {"status", Status },
                {"sheet_uid", SheetUid },
                {"sheet_tag" , SheetTag},
                {"sheet_version" , SheetVersion},
				{ "analyticsLib", "0.0.97"}
			};
            /// <summary>
            /// sheetVersion is taken as a string, so a numeric version must be formatted by the
            /// caller before it is passed in; nothing here parses or checks it.
            /// </summary>
            public AssetAssetReferenceSheetAdd(string assetUid,
                string assetName,
                string category,
                string status,
                string sheetUid,
                string sheetTag,
                string sheetVersion)
            {
                this.AssetUid = assetUid;
                this.AssetName = assetName;
                this.Category = category;
                this.Status = status;
                this.SheetUid = sheetUid;
                this.SheetTag = sheetTag;
                this.SheetVersion = sheetVersion;
            }

        }

        /// <summary>
        /// Event asset.asset.reference.photo.add, closing the asset reference family with photo_uid
        /// and photo_name after the shared asset keys; seven entries in all.
        /// </summary>
        public class AssetAssetReferencePhotoAdd : IAnalyticsEvent
        {
            public string Name => "asset.asset.reference.photo.add";
            public string AssetUid { get; private set; }
            public string AssetName { get; private set;  }
            public string Category { get; private set;  }
            public string Status { get; private set; }
            public string PhotoUid { get; private set; }
            public string PhotoName { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                {"asset_uid", AssetUid  },
                {"asset_name", AssetName },
                {"category", Category },
                {"status", Status  },
                {"photo_uid" ,  PhotoUid},
                {"photo_name" , PhotoName},
                 { "analyticsLib", "0.0.97"}
			};
            public AssetAssetReferencePhotoAdd(string assetUid,
                string assetName,
                string category,
                string status,
                string photoUid,
                string photoName)
            {
                this.AssetUid = assetUid;
                this.AssetName = assetName;
                this.Category = category;
                this.Status = status;
                this.PhotoUid = photoUid;
                this.PhotoName = photoName;
            }

        }

        #endregion asset

        #region Deep Linking

        /// <summary>
        /// Event deeplink.open, pairing the opened url string with whether it was handled. The url
        /// is reported verbatim, including any query text it contains, since nothing here trims or
        /// parses it.
        /// </summary>
        public class DeeplinkOpen : IAnalyticsEvent
        {
            public string Name => "deeplink.open";
            public string Url { get; private set;  }
            public bool Handled { get; private set;  }

            /// <summary>
            /// For new DeeplinkOpen(u, false) the dictionary holds url mapped to u, handled mapped
            /// to boxed false, and the analyticsLib entry.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                {"url", Url },
                { "handled", Handled },
				{"analyticsLib", "0.0.97"}
			};
            public DeeplinkOpen(string url, bool handled)
            {
                this.Url = url;
                this.Handled = handled;
            }

        }
        #endregion

        #region Forms
        /// <summary>
        /// Event pg_form.add_signature with no data of its own. The class declares no constructor,
        /// so the compiler supplies a public parameterless one, and Parameters holds just the
        /// analyticsLib entry.
        /// </summary>
        public class PgFormAddSignature : IAnalyticsEvent
        {
            public string Name => "pg_form.add_signature";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};

        }

        /// <summary>
        /// Event pg_form.add_signature.clear, with a single flag saying whether the cleared
        /// signature was the current user's own, boxed under current_users_signature.
        /// </summary>
        public class PgFormAddSignatureClear : IAnalyticsEvent
        {
            public string Name => "pg_form.add_signature.clear";
            public bool CurrentUsersSignature { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                {"current_users_signature", CurrentUsersSignature },
				{"analyticsLib", "0.0.97"}
			};
            public PgFormAddSignatureClear(bool currentUsersSignature)
            {
                this.CurrentUsersSignature = currentUsersSignature;
            }

        }

        /// <summary>
        /// Event pg_form.add_signature.cancel; the discarded_edits flag separates a cancel that
        /// threw away changes from one that did not.
        /// </summary>
        public class PgFormAddSignatureCancel : IAnalyticsEvent
        {
            public string Name => "pg_form.add_signature.cancel";
            public bool DiscardedEdits { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                {"discarded_edits", DiscardedEdits },
				{"analyticsLib", "0.0.97"}
			};
            public PgFormAddSignatureCancel(bool discardedEdits)
            {
                this.DiscardedEdits = discardedEdits;
            }

        }

        /// <summary>
        /// Event pg_form.add_signature.save with two independent flags for the scribble and the
        /// name. Nothing requires either to be true, so a save reporting both as false is accepted
        /// and sent.
        /// </summary>
        public class PgFormAddSignatureSave : IAnalyticsEvent
        {
            public string Name => "pg_form.add_signature.save";
            public bool ScribbleIncluded { get; private set;  }
            public bool NameIncluded { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                {"scribble_included", ScribbleIncluded },
                {"name_included", NameIncluded },
				{"analyticsLib", "0.0.97"}
			};
            public PgFormAddSignatureSave(bool scribbleIncluded, bool nameIncluded)
            {
                this.ScribbleIncluded = scribbleIncluded;
                this.NameIncluded = nameIncluded;
            }

        }

        /// <summary>
        /// Event pg_form.edit_signature, another parameterless event whose dictionary only carries
        /// analyticsLib.
        /// </summary>
        public class PgFormEditSignature : IAnalyticsEvent
        {
            public string Name => "pg_form.edit_signature";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};

        }

        #endregion Forms 

        #region Field Report 
        /// <summary>
        /// Event field_report.reference.add. The counts Existing and Uploaded are stored as ints
        /// without range checks, so negative or zero counts pass through, and nothing ties them to
        /// each other or to a total.
        /// </summary>
        public class FieldReportReferenceAdd : IAnalyticsEvent
        {
            public string Name => "field_report.reference.add";
            public ReferenceType Type { get; private set;  }
            public int Existing { get; private set; }
            public int Uploaded { get; private set;  }
            public bool ReferencedOnItem { get; private set;  }

            /// <summary>
            /// type comes from GetEnumMemberValue on the ReferenceType; the two ints and the bool
            /// are boxed. For a ReferenceType t with existing 2, uploaded 1 and referencedOnItem
            /// true the result is five entries: type, existing 2, uploaded 1, referenced_on_item
            /// true, analyticsLib.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                 {"type", Type.GetEnumMemberValue() },
                {"existing", Existing  },
                {"uploaded", Uploaded },
                {"referenced_on_item" , ReferencedOnItem },
                { "analyticsLib", "0.0.97"}
			};
            public FieldReportReferenceAdd(ReferenceType type, int existing, int uploaded, bool referencedOnItem)
            {
                this.Type = type;
                this.Existing = existing;
                this.Uploaded = uploaded;
                this.ReferencedOnItem = referencedOnItem;
            }

        }

        /// <summary>
        /// Event field_report.reference.remove, the removal counterpart of the add event with the
        /// same type and referenced_on_item keys but no counts.
        /// </summary>
        public class FieldReportReferenceRemove : IAnalyticsEvent
        {
            public string Name => "field_report.reference.remove";
            public ReferenceType Type { get; private set;  }
            public bool ReferencedOnItem { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                 {"type", Type.GetEnumMemberValue() },
                {"referenced_on_item", ReferencedOnItem },
				{"analyticsLib", "0.0.97"}
			};
            public FieldReportReferenceRemove(ReferenceType type, bool referencedOnItem)
            {
                this.Type = type;
                this.ReferencedOnItem = referencedOnItem;
            }

        }

        #endregion

        #region Issue 
        /// <summary>
        /// Event issue.create.click, parameterless; only the analyticsLib entry is sent.
        /// </summary>
        public class IssueCreateClick : IAnalyticsEvent
        {
            public string Name => "issue.create.click";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};

        }

        /// <summary>
        /// Event issue.create.success, the richest issue event, capturing the new issue's ids,
        /// placement context and every main field. Most fields are strings passed through
        /// untouched; only Placement, ReferencePicker and Status are enums.
        /// </summary>
        public class IssueCreateSuccess : IAnalyticsEvent
        {
            public string Name => "issue.create.success";
            public string IssueUid { get; private set;  }
            public string DisplayId { get; private set;  }
            /// <summary>
            /// Placement and ReferencePicker are nullable, so a creation without either context can
            /// leave them unset and still produce the keys.
            /// </summary>
            public PlacementDocumentType? Placement { get; private set;  }
            public string DocumentFileType { get; private set; }
            public bool IsPublished { get; private set;  }
            public ReferencePickerContextType? ReferencePicker { get; private set;  }
            public string Title { get; private set;  }
            /// <summary>
            /// Status, unlike the two context enums, is not nullable, so a status value is always
            /// converted and reported.
            /// </summary>
            public IssueStatus Status { get; private set;  }
            public string Type { get; private set; }
            public string Category { get; private set; }
            public string Description { get; private set; }
            public string Assignee { get; private set; }
            /// <summary>
            /// StartDate and DueDate are strings; no date parsing or formatting happens here, so
            /// the reported text is whatever format the caller produced.
            /// </summary>
            public string StartDate { get; private set; }
            public string DueDate { get; private set; }
            public string Location { get; private set; }
            public string LocationDetails { get; private set; }
            public string RootCause { get; private set; }


            
            /// <summary>
            /// Eighteen entries: the seventeen fields in constructor order plus analyticsLib.
            /// placement and reference_picker use ?. so a null property still produces the key with
            /// a null value rather than omitting it; status always goes through GetEnumMemberValue.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "issue_uid", IssueUid },
                { "display_id", DisplayId },
                { "placement", Placement?.GetEnumMemberValue() },
                { "document_file_type", DocumentFileType },
                {  "is_published", IsPublished},
                {  "reference_picker", ReferencePicker?.GetEnumMemberValue()},
                { "title",  Title        },
                {"status", Status.GetEnumMemberValue()  },
                {"type" , Type },
                {"category" , Category },
                {"description" , Description},
                {"assignee" , Assignee },
                {"start_date" , StartDate },
                {"due_date" , DueDate },
                {"location" , Location },
                {"location_details" , LocationDetails},
                {"root_cause" , RootCause},
				{"analyticsLib", "0.0.97"}
			};

            /// <summary>
            /// Seventeen positional parameters, eleven of them consecutive strings from type
            /// through rootCause; a mix-up among those compiles silently, so named arguments at
            /// call sites keep them aligned.
            /// </summary>
            public IssueCreateSuccess(string issueUid,
            string displayId,
            PlacementDocumentType? placement,
            string documentFileType,
            bool isPublished,
            ReferencePickerContextType? referencePicker,
            string title,
            IssueStatus status,
            string  type,
            string  category,
            string  description,
            string  assignee,
            string  startDate,
            string  dueDate,
            string  location,
            string  locationDetails,
            string  rootCause)
            {
                this.IssueUid = issueUid;
                this.DisplayId = displayId;
                this.Placement = placement;
                this.DocumentFileType = documentFileType;
                this.IsPublished = isPublished;
                this.ReferencePicker = referencePicker;
                this.Title = title;
                this.Status = status;
                this.Type = type;
                this.Category = category;
                this.Description = description;
                this.Assignee = assignee;
                this.StartDate = startDate;
                this.DueDate = dueDate;
                this.Location = location;
                this.LocationDetails = locationDetails;
                this.RootCause = rootCause;
            }

        }

        /// <summary>
        /// Event issue.create.cancel, the parameterless counterpart of the create click.
        /// </summary>
        public class IssueCreateCancel : IAnalyticsEvent
        {
            public string Name => "issue.create.cancel";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};

        }

        /// <summary>
        /// Event issue.delete.click, parameterless; the issue uid is only reported once the delete
        /// is confirmed.
        /// </summary>
        public class IssueDeleteClick : IAnalyticsEvent
        {
            public string Name => "issue.delete.click";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};

        }

        /// <summary>
        /// Event issue.delete.confirm, recorded with the uid of the issue being deleted; the click
        /// and cancel events around it carry no uid.
        /// </summary>
        public class IssueDeleteConfirm : IAnalyticsEvent
        {
            public string Name => "issue.delete.confirm";
            public string IssueUid { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "issue_uid", IssueUid },
                { "analyticsLib", "0.0.97"}
			};
            public IssueDeleteConfirm(string issueUid)
            {
                this.IssueUid = issueUid;
            }

        }

        /// <summary>
        /// Event issue.delete.cancel, parameterless.
        /// </summary>
        public class IssueDeleteCancel : IAnalyticsEvent
        {
            public string Name => "issue.delete.cancel";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};

        }

        /// <summary>
        /// Event issue.setting.page.view, reporting which configuration page was shown through the
        /// page_type key, converted from IssueConfigurationPageType on each read.
        /// </summary>
        public class IssueSettingPageView : IAnalyticsEvent
        {
            public string Name => "issue.setting.page.view";
            public IssueConfigurationPageType PageType { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                {"page_type", PageType.GetEnumMemberValue() },
                {"analyticsLib", "0.0.97"}
			};
            public IssueSettingPageView(IssueConfigurationPageType pageType)
            {
                this.PageType = pageType;
            }

        }

        /// <summary>
        /// Event issue.setting.type.create for a new issue type. Status is a non-nullable
        /// ActiveStatus, so the created type's status is always reported; pin_label and category
        /// are plain strings.
        /// </summary>
        public class IssueSettingTypeCreate : IAnalyticsEvent
        {
            public string Name => "issue.setting.type.create";
            public string TypeUid { get; private set; }
            public string Title { get; private set; }
            public string Category { get; private set; }
            public ActiveStatus Status { get; private set; }
            public string PinLabel { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                {"type_uid", TypeUid },
                {"title" , Title},
                {"category" , Category},
                {"status" , Status.GetEnumMemberValue() },
                {"pin_label" , PinLabel },
                { "analyticsLib", "0.0.97"}
			};
            public IssueSettingTypeCreate(string typeUid,
                string title,
                string category,
                ActiveStatus status,
                string pinLabel)
            {
                this.TypeUid = typeUid;
                this.Title = title;
                this.Category = category;
                this.Status = status;
                this.PinLabel = pinLabel;
            }

        }

        /// <summary>
        /// Event issue.setting.type.edit. EditedStatus is the only nullable field, so an edit that
        /// does not touch status can pass null and edited_status is then present with a null value;
        /// the edited strings can likewise be null.
        /// </summary>
        public class IssueSettingTypeEdit : IAnalyticsEvent
        {
            public string Name => "issue.setting.type.edit";
            public string TypeUid { get; private set; }
            public string Category { get; private set; }
            public string EditedTitle { get; private set; }
            public ActiveStatus? EditedStatus { get; private set; }
            public string EditedPinLabel { get; private set; }

            /// <summary>
            /// The ?. on EditedStatus means GetEnumMemberValue runs only when a status was
            /// supplied. For a title-only edit, new IssueSettingTypeEdit(uid, cat, title, null,
            /// null) gives six entries, with edited_status and edited_pin_label both null.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "type_uid", TypeUid },
                { "category", Category  },
                { "edited_title", EditedTitle},
                {"edited_status" , EditedStatus?.GetEnumMemberValue()},
                {"edited_pin_label" , EditedPinLabel },
                { "analyticsLib", "0.0.97"}
			};
            public IssueSettingTypeEdit(string typeUid,
                string category,
                string editedTitle,
                ActiveStatus? editedStatus,
                string editedPinLabel)
            {
                this.TypeUid = typeUid;
                this.Category = category;
                this.EditedTitle = editedTitle;
                this.EditedStatus = editedStatus;
                this.EditedPinLabel = editedPinLabel;
            }

        }

        /// <summary>
        /// Event issue.setting.type.delete, identified only by the type uid.
        /// </summary>
        public class IssueSettingTypeDelete : IAnalyticsEvent
        {
            public string Name => "issue.setting.type.delete";
            public string TypeUid { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "type_uid", TypeUid  },
                { "analyticsLib", "0.0.97"}
			};
            public IssueSettingTypeDelete(string typeUid)
            {
                this.TypeUid = typeUid;
            }

        }

        /// <summary>
        /// Event issue.setting.type_category.create. issue_types_count is an int taken as passed,
        /// not counted from any collection here, and Status is required.
        /// </summary>
        public class IssueSettingTypeCategoryCreate : IAnalyticsEvent
        {
            public string Name => "issue.setting.type_category.create";
            public string CategoryUid { get; private set; }
            public string Title { get; private set; }
            public int IssueTypesCount { get; private set;  }
            public ActiveStatus Status { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "category_uid", CategoryUid },
                { "title", Title },
                { "issue_types_count", IssueTypesCount },
                { "status", Status.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            public IssueSettingTypeCategoryCreate(string categoryUid,
                string title,
                int issueTypesCount,
                ActiveStatus status)
            {
                this.CategoryUid = categoryUid;
                this.Title = title;
                this.IssueTypesCount = issueTypesCount;
                this.Status = status;
            }

        }

        /// <summary>
        /// Event issue.setting.type_category.edit with the same optional-status pattern as the type
        /// edit: a null EditedStatus yields a null edited_status entry.
        /// </summary>
        public class IssueSettingTypeCategoryEdit : IAnalyticsEvent
        {
            public string Name => "issue.setting.type_category.edit";
            public string CategoryUid { get; private set; }
            public string EditedTitle { get; private set;  }
            public ActiveStatus? EditedStatus { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "category_uid", CategoryUid },
                { "edited_title", EditedTitle  },
                {"edited_status" , EditedStatus?.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            public IssueSettingTypeCategoryEdit(string categoryUid,
                string editedTitle,
                ActiveStatus? editedStatus)
            {
                this.CategoryUid = categoryUid;
                this.EditedTitle = editedTitle;
                this.EditedStatus = editedStatus;
            }

        }

        /// <summary>
        /// Event issue.setting.type_category.delete, keyed by category uid alone.
        /// </summary>
        public class IssueSettingTypeCategoryDelete : IAnalyticsEvent
        {
            public string Name => "issue.setting.type_category.delete";
            public string CategoryUid { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "category_uid", CategoryUid },
                { "analyticsLib", "0.0.97"}
			};
            public IssueSettingTypeCategoryDelete(string categoryUid)
            {
                this.CategoryUid = categoryUid;
            }

        }

        /// <summary>
        /// Event issue.setting.root_cause_category.create, mirroring the type category create with
        /// a root_causes_count int and a required ActiveStatus.
        /// </summary>
        public class IssueSettingRootCauseCategoryCreate : IAnalyticsEvent
        {
            public string Name => "issue.setting.root_cause_category.create";
            public string RootCauseCategoryUid { get; private set;  }
            public string Title { get; private set;  }
            public int RootCausesCount { get; private set;  }
            public ActiveStatus Status { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "root_cause_category_uid", RootCauseCategoryUid },
                { "title", Title },
                { "root_causes_count", RootCausesCount },
                { "status", Status.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            public IssueSettingRootCauseCategoryCreate(string rootCauseCategoryUid,
                string title,
                int rootCausesCount,
                ActiveStatus status)
            {
                this.RootCauseCategoryUid = rootCauseCategoryUid;
                this.Title = title;
                this.RootCausesCount = rootCausesCount;
                this.Status = status;
            }

        }

        /// <summary>
        /// Event issue.setting.root_cause_category.edit; the nullable EditedStatus lets a
        /// title-only edit report a null edited_status.
        /// </summary>
        public class IssueSettingRootCauseCategoryEdit : IAnalyticsEvent
        {
            public string Name => "issue.setting.root_cause_category.edit";
            public string RootCauseCategoryUid { get; private set; }
            public string EditedTitle { get; private set; }
            public ActiveStatus? EditedStatus { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "root_cause_category_uid", RootCauseCategoryUid  },
                { "edited_title", EditedTitle },
                {"edited_status" , EditedStatus?.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};
            public IssueSettingRootCauseCategoryEdit(string rootCauseCategoryUid,
                string editedTitle,
                ActiveStatus? editedStatus)
            {
                this.RootCauseCategoryUid = rootCauseCategoryUid;
                this.EditedTitle = editedTitle;
                this.EditedStatus = editedStatus;
            }

        }

        /// <summary>
        /// Event issue.setting.root_cause_category.delete, with the root cause category uid as its
        /// only field.
        /// </summary>
        public class IssueSettingRootCauseCategoryDelete : IAnalyticsEvent
        {
            public string Name => "issue.setting.root_cause_category.delete";
            public string RootCauseCategoryUid { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "root_cause_category_uid",RootCauseCategoryUid },
                { "analyticsLib", "0.0.97"}
			};
            public IssueSettingRootCauseCategoryDelete(string rootCauseCategoryUid)
            {
                this.RootCauseCategoryUid = rootCauseCategoryUid;
            }

        }

        /// <summary>
        /// Event issue.setting.root_cause.create. The parent category is identified by name in
        /// rc_category_name, not by uid, and Status is required.
        /// </summary>
        public class IssueSettingRootCauseCreate : IAnalyticsEvent
        {
            public string Name => "issue.setting.root_cause.create";
            public string RootCauseUid { get; private set;  }
            public string RcCategoryName { get; private set;  }
            public string Title { get; private set;  }
            public ActiveStatus Status { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "root_cause_uid", RootCauseUid },
                { "rc_category_name", RcCategoryName },
                { "title", Title },
                { "status", Status.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            public IssueSettingRootCauseCreate(string rootCauseUid,
                string rcCategoryName,
                string title,
                ActiveStatus status)
            {
                this.RootCauseUid = rootCauseUid;
                this.RcCategoryName = rcCategoryName;
                this.Title = title;
                this.Status = status;
            }

        }

        /// <summary>
        /// Event issue.setting.root_cause.edit, again carrying the category by name plus the edited
        /// title and optional status.
        /// </summary>
        public class IssueSettingRootCauseEdit : IAnalyticsEvent
        {
            public string Name => "issue.setting.root_cause.edit";
            public string RootCauseUid { get; private set;  }
            public string RcCategoryName { get; private set; }
            public string EditedTitle { get; private set;  }
            public ActiveStatus? EditedStatus { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "root_cause_uid", RootCauseUid },
                { "rc_category_name", RcCategoryName  },
                {"edited_title", EditedTitle },
                {"edited_status" , EditedStatus?.GetEnumMemberValue()},
				{ "analyticsLib", "0.0.97"}
			};
            public IssueSettingRootCauseEdit(string rootCauseUid,
                string rcCategoryName,
                string editedTitle,
                ActiveStatus? editedStatus)
            {
                this.RootCauseUid = rootCauseUid;
                this.RcCategoryName = rcCategoryName;
                this.EditedTitle = editedTitle;
                this.EditedStatus = editedStatus;
            }

        }

        /// <summary>
        /// Event issue.setting.root_cause.delete, keyed by root cause uid only.
        /// </summary>
        public class IssueSettingRootCauseDelete : IAnalyticsEvent
        {
            public string Name => "issue.setting.root_cause.delete";
            public string RootCauseUid { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "root_cause_uid", RootCauseUid },
                { "analyticsLib", "0.0.97"}
			};
            public IssueSettingRootCauseDelete(string rootCauseUid)
            {
                this.RootCauseUid = rootCauseUid;
            }

        }

        /// <summary>
        /// Event issue.setting.permission.create, describing the kind of entity granted access and
        /// its level; both are enums converted on each read, so no entity ids are sent.
        /// </summary>
        public class IssueSettingPermissionCreate : IAnalyticsEvent
        {
            public string Name => "issue.setting.permission.create";
            public PermissionEntityTypes Type { get; private set;  }
            public PermissionsLevels PermissionLevel { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "type", Type.GetEnumMemberValue() },
                {"permission_level", PermissionLevel.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            public IssueSettingPermissionCreate(
                PermissionEntityTypes type,
                PermissionsLevels permissionLevel)
            {
                this.Type = type;
                this.PermissionLevel = permissionLevel;
            }

        }

        /// <summary>
        /// Event issue.setting.permission.edit. Both new and old levels are non-nullable
        /// PermissionsLevels, so both are always reported; nothing checks that they differ.
        /// </summary>
        public class IssueSettingPermissionEdit : IAnalyticsEvent
        {
            public string Name => "issue.setting.permission.edit";
            public PermissionEntityTypes Type { get; private set;  }
            public PermissionsLevels NewPermissionLevel { get; private set; }
            public PermissionsLevels OldPermissionLevel { get; private set;  }

            /// <summary>
            /// Four entries: type, new_permission_level, old_permission_level and analyticsLib,
            /// each enum converted through GetEnumMemberValue. The constructor takes the new level
            /// before the old, and since both share a type, swapping them compiles.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "type", Type.GetEnumMemberValue() },
                 {"new_permission_level", NewPermissionLevel.GetEnumMemberValue()  },
                {"old_permission_level", OldPermissionLevel.GetEnumMemberValue() },
				{ "analyticsLib", "0.0.97"}
			};
            public IssueSettingPermissionEdit(
                PermissionEntityTypes type,
                PermissionsLevels newPermissionLevel,
                PermissionsLevels oldPermissionLevel)
            {
                this.Type = type;
                this.NewPermissionLevel = newPermissionLevel;
                this.OldPermissionLevel = oldPermissionLevel;
            }

        }

        /// <summary>
        /// Event issue.setting.permission.delete, reporting only the entity type whose permission
        /// was removed.
        /// </summary>
        public class IssueSettingPermissionDelete : IAnalyticsEvent
        {
            public string Name => "issue.setting.permission.delete";
            public PermissionEntityTypes Type { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "type", Type.GetEnumMemberValue()  },
                { "analyticsLib", "0.0.97"}
			};
            public IssueSettingPermissionDelete(
                PermissionEntityTypes type)
            {
                this.Type = type;
            }

        }

        /// <summary>
        /// Event issue.setting.custom_field.create. The field's type is a required enum, while the
        /// option count is optional.
        /// </summary>
        public class IssueSettingCustomFieldCreate : IAnalyticsEvent
        {
            public string Name => "issue.setting.custom_field.create";
            public string CustomFieldUuid { get; private set;  }
            public string Title { get; private set;  }
            public CustomFieldTypes FieldType { get; private set;  }
            /// <summary>
            /// int?, so an absent count is sent as a null value, while a count of zero is kept
            /// distinct from null and sent as 0.
            /// </summary>
            public int? DropdownOptionCount { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "custom_field_uuid", CustomFieldUuid  },
                { "title", Title },
                {"field_type", FieldType.GetEnumMemberValue() },
                 {"dropdown_option_count", DropdownOptionCount  },
                { "analyticsLib", "0.0.97"}
			};
            public IssueSettingCustomFieldCreate(
                string customFieldUuid,
                string title,
                CustomFieldTypes fieldType,
                int? dropdownOptionCount)
            {
                this.CustomFieldUuid = customFieldUuid;
                this.Title = title;
                this.FieldType = fieldType;
                this.DropdownOptionCount = dropdownOptionCount;
            }

        }

        /// <summary>
        /// Event issue.setting.custom_field.edit, reporting which attribute of a custom field
        /// changed, through the EditableCustomFieldAttributes enum, with old and new values as
        /// strings.
        /// </summary>
        public class IssueSettingCustomFieldEdit : IAnalyticsEvent
        {
            public string Name => "issue.setting.custom_field.edit";
            public string CustomFieldUuid { get; private set;  }
            public CustomFieldTypes FieldType { get; private set;  }
            public EditableCustomFieldAttributes AttributeName { get; private set; }
            public string OldAttributeValue { get; private set; }
            public string EditedAttributeValue { get; private set;}

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                 {"custom_field_uuid", CustomFieldUuid },
                {"field_type", FieldType.GetEnumMemberValue()},
                {"attribute_name" , AttributeName.GetEnumMemberValue() },
                 {"old_attribute_value", OldAttributeValue }, 
                  {"edited_attribute_value", EditedAttributeValue },
                { "analyticsLib", "0.0.97"}
			};
            /// <summary>
            /// oldAttributeValue precedes editedAttributeValue; both are strings, so swapping them
            /// compiles and reverses the recorded change.
            /// </summary>
            public IssueSettingCustomFieldEdit(
                string customFieldUuid,
                CustomFieldTypes fieldType,
                EditableCustomFieldAttributes attributeName,
                string oldAttributeValue,
                string editedAttributeValue
                )
            {
                this.CustomFieldUuid = customFieldUuid;
                this.FieldType = fieldType;
                this.AttributeName = attributeName;
                this.OldAttributeValue = oldAttributeValue;
                this.EditedAttributeValue = editedAttributeValue;
            }

        }

        /// <summary>
        /// Event issue.setting.custom_field.delete, keyed by custom field uuid.
        /// </summary>
        public class IssueSettingCustomFieldDelete : IAnalyticsEvent
        {
            public string Name => "issue.setting.custom_field.delete";
            public string CustomFieldUuid { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "custom_field_uuid", CustomFieldUuid},
                { "analyticsLib", "0.0.97"}
			};
            public IssueSettingCustomFieldDelete(
                string customFieldUuid)
            {
                this.CustomFieldUuid = customFieldUuid;
            }

        }

        /// <summary>
        /// Event issue.drawer.view, recording the uid of the issue whose drawer was opened.
        /// </summary>
        public class IssueDrawerView : IAnalyticsEvent
        {
            public string Name => "issue.drawer.view";
            public string IssueUid { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "issue_uid", IssueUid },
                { "analyticsLib", "0.0.97"}
			};
            public IssueDrawerView(string issueUid)
            {
                this.IssueUid = issueUid;
            }

        }

        /// <summary>
        /// Event issue.edit.save for a single field change. field is an EditableIssueFields enum;
        /// custom_field_name is a separate string with no check against field, so a null name still
        /// produces the key with a null value.
        /// </summary>
        public class IssueEditSave : IAnalyticsEvent
        {
            public string Name => "issue.edit.save";
            public string IssueUid { get; private set;  }
            public EditableIssueFields Field { get; private set;  }
            public string CustomFieldName { get; private set;  }
            public string OldFieldValue { get; private set;  }
            public string EditedFieldValue { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "issue_uid", IssueUid },
                {"field" , Field.GetEnumMemberValue() },
                {"custom_field_name" , CustomFieldName },
                { "old_field_value", OldFieldValue  },
                {"edited_field_value" , EditedFieldValue },
                { "analyticsLib", "0.0.97"}
			};
            /// <summary>
            /// oldFieldValue precedes editedFieldValue; both are strings, so swapped arguments
            /// compile and invert the change.
            /// </summary>
            public IssueEditSave(
                string issueUid,
                EditableIssueFields field,
                string customFieldName,
                string oldFieldValue,
                string editedFieldValue
                )
            {
                this.IssueUid = issueUid;
                this.Field = field;
                this.CustomFieldName = customFieldName;
                this.OldFieldValue = oldFieldValue;
                this.EditedFieldValue = editedFieldValue;
            }

        }

        /// <summary>
        /// Event issue.export.confirm, reporting the export type, file format, applied filters and
        /// issue count.
        /// </summary>
        public class IssueExportConfirm : IAnalyticsEvent
        {
            public string Name => "issue.export.confirm";
            public IssueExportType ExportType { get; private set; }
            public IssueExportFileFormat FileFormat { get; private set; }
            /// <summary>
            /// A reference to the caller's list; the dictionary later holds this same list object,
            /// so changes the caller makes after construction show up in later Parameters reads.
            /// </summary>
            public List<string> Filters { get; private set; }
            public int IssueCount { get; private set;  }

            /// <summary>
            /// issue_count is taken as passed, not derived from filters or any list. For an export
            /// with two filters and 40 issues the dictionary holds export_type, file_format, the
            /// two-item list, 40 and analyticsLib.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "export_type", ExportType.GetEnumMemberValue() },
                { "file_format", FileFormat.GetEnumMemberValue() },
                { "filters", Filters  },
                { "issue_count", IssueCount },
                { "analyticsLib", "0.0.97"}
			};
            /// <summary>
            /// filters is stored without copying; pass a list that will not change afterwards if
            /// the event must keep the values it had at construction.
            /// </summary>
            public IssueExportConfirm(
                IssueExportType exportType,
                IssueExportFileFormat fileFormat,
                List<string> filters,
                int issueCount)
            {
                this.ExportType = exportType;
                this.FileFormat = fileFormat;
                this.Filters = filters;
                this.IssueCount = issueCount;
            }

        }

        /// <summary>
        /// Event issue.export.share with the share method as its only field, converted from
        /// IssueExportShareMethodType.
        /// </summary>
        public class IssueExportShare : IAnalyticsEvent
        {
            public string Name => "issue.export.share";
            public IssueExportShareMethodType MethodType { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "method_type", MethodType.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};
            public IssueExportShare(IssueExportShareMethodType methodType)
            {
                this.MethodType = methodType;
            }

        }

        /// <summary>
        /// Event issue.filter.apply. Both the field and its value are free strings, so any filter
        /// dimension is reported exactly as the caller names it, with no enum to restrict it.
        /// </summary>
        public class IssueFilterApply : IAnalyticsEvent
        {
            public string Name => "issue.filter.apply";
            public string Field { get; private set;  }
            public string FieldValue { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "field", Field },
                { "field_value", FieldValue },
                { "analyticsLib", "0.0.97"}
			};
            public IssueFilterApply(string field, string fieldValue)
            {
                this.Field = field;
                this.FieldValue = fieldValue;
            }

        }

        /// <summary>
        /// Event issue.search.click, carrying the search text itself; the text is passed through
        /// without trimming or truncation.
        /// </summary>
        public class IssueSearchClick : IAnalyticsEvent
        {
            public string Name => "issue.search.click";
            public string Text { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "text", Text },
                { "analyticsLib", "0.0.97"}
			};
            public IssueSearchClick(string text)
            {
                this.Text = text;
            }

        }

        /// <summary>
        /// Event issue.reference.add, linking an issue uid to an object uid with the object's type
        /// as a string.
        /// </summary>
        public class IssueReferenceAdd : IAnalyticsEvent
        {
            public string Name => "issue.reference.add";
            public string IssueUid { get; private set;  }
            public string ObjectUid { get; private set; }
            public string ObjectType { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "issue_uid", IssueUid },
                { "object_uid", ObjectUid},
                { "object_type", ObjectType },
                { "analyticsLib", "0.0.97"}
			};
            public IssueReferenceAdd(string issueUid, string objectUid, string objectType)
            {
                this.IssueUid = issueUid;
                this.ObjectUid = objectUid;
                this.ObjectType = objectType; 
            }

        }

        /// <summary>
        /// Event issue.reference.remove, the mirror of the add event with the same three keys.
        /// </summary>
        public class IssueReferenceRemove : IAnalyticsEvent
        {
            public string Name => "issue.reference.remove";
            public string IssueUid { get; private set;  }
            public string ObjectUid { get; private set;  }
            public string ObjectType { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "issue_uid", IssueUid  },
                { "object_uid", ObjectUid },
                { "object_type", ObjectType},
				{ "analyticsLib", "0.0.97"}
			};
            public IssueReferenceRemove(string issueUid, string objectUid, string objectType)
            {
                this.IssueUid = issueUid;
                this.ObjectUid = objectUid;
                this.ObjectType = objectType;
            }

        }

        #endregion

        #region Viewer 

        /// <summary>
        /// Event viewer.document.view with just the file extension; nothing here normalizes case or
        /// a leading dot.
        /// </summary>
        public class ViewerDocumentView : IAnalyticsEvent
        {
            public string Name => "viewer.document.view";
            public string Extension { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "extension", Extension},
                { "analyticsLib", "0.0.97"}
			};
            public ViewerDocumentView(string extension)
            {
                this.Extension = extension;
            }

        }

        /// <summary>
        /// Event viewer.object.select, parameterless; which object was selected is not recorded.
        /// </summary>
        public class ViewerObjectSelect : IAnalyticsEvent
        {
            public string Name => "viewer.object.select";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
				{ "analyticsLib", "0.0.97"}
			};
        }

        /// <summary>
        /// Event viewer.object.visibility. Action and From are both required enums; the origin is
        /// stored under the key from.
        /// </summary>
        public class ViewerObjectVisibility : IAnalyticsEvent
        {
            public string Name => "viewer.object.visibility";
            public VisibilityAction Action { get; private set;  }
            public VisibilityActionOrigin From { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "action", Action.GetEnumMemberValue()},
                {"from" , From.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};
            /// <summary>
            /// The action comes first and the origin second; both are converted only when
            /// Parameters is read.
            /// </summary>
            public ViewerObjectVisibility(VisibilityAction action, VisibilityActionOrigin from)
            {
                this.Action = action;
                this.From = from;
            }

        }

        /// <summary>
        /// Event viewer.properties, parameterless.
        /// </summary>
        public class ViewerProperties : IAnalyticsEvent
        {
            public string Name => "viewer.properties";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};
        }

        /// <summary>
        /// Event viewer.properties.select_category, with the chosen category as a free string.
        /// </summary>
        public class ViewerPropertiesSelectCategory : IAnalyticsEvent
        {
            public string Name => "viewer.properties.select_category";
            public string Category { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "category", Category },
                { "analyticsLib", "0.0.97"}
			};
            public ViewerPropertiesSelectCategory(string category)
            {
                this.Category = category;
            }

        }

        /// <summary>
        /// Event viewer.session with a single SessionAction, converted under the key action.
        /// </summary>
        public class ViewerSession : IAnalyticsEvent
        {
            public string Name => "viewer.session";
            public SessionAction Action { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "action",  Action.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};
            public ViewerSession(SessionAction action)
            {
                this.Action = action;
            }
        }
        #endregion

        #region Markup

        /// <summary>
        /// Event markup.create, the widest markup event. It starts with the four context fields
        /// shared by every markup event, entity_id, entity_type, viewable_type and file_extension,
        /// then describes the new markup: id, type, creation method, fill and stroke colors, and an
        /// optional feature bound type.
        /// </summary>
        public class MarkupCreate : IAnalyticsEvent
        {
            public string Name => "markup.create";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set;  }
            public ViewableType ViewableType { get; private set;  }
            public string FileExtension { get; private set;  }
            public string MarkupId { get; private set;  }
            public MarkupType MarkupType { get; private set;  }
            public CreateMethod CreateMethod { get; private set;  }
            public Color FillColor { get; private set; }
            public Color StrokeColor { get; private set;  }
            /// <summary>
            /// The only nullable field of the create event, so a markup without a feature bound
            /// type can leave it null.
            /// </summary>
            public FeatureBoundType? FeatureBoundType { get; private set; }

            /// <summary>
            /// Eleven entries. Every enum goes through GetEnumMemberValue on each read, including
            /// both Color values; feature_bound_type uses ?. and becomes null when unset, while the
            /// other six enum-derived keys are always filled.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId  },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue() },
                { "file_extension", FileExtension  },
                { "markup_id", MarkupId },
                {"markup_type" , MarkupType.GetEnumMemberValue()},
                {"create_method" , CreateMethod.GetEnumMemberValue()},
                 {"fill_color", FillColor.GetEnumMemberValue() },
                {"stroke_color" , StrokeColor.GetEnumMemberValue()},
                {"feature_bound_type" , FeatureBoundType?.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};
            /// <summary>
            /// fillColor precedes strokeColor and both are Color, so swapping them compiles and
            /// records the colors crosswise.
            /// </summary>
            public MarkupCreate(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension,
                string markupId,
                MarkupType  markupType,
                CreateMethod createMethod,
                Color fillColor,
                Color strokeColor,
                FeatureBoundType? featureBoundType)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
                this.MarkupId = markupId;
                this.MarkupType = markupType;
                this.CreateMethod = createMethod;
                this.FillColor = fillColor;
                this.StrokeColor = strokeColor;
                this.FeatureBoundType = featureBoundType;
            }

        }

        /// <summary>
        /// Event markup.select for one or more selected markups. MarkupIds is stored by reference
        /// and placed in the dictionary as that same list, not a snapshot.
        /// </summary>
        public class MarkupSelect : IAnalyticsEvent
        {
            public string Name => "markup.select";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set; }
            public ViewableType ViewableType { get; private set;  }
            public string FileExtension { get; private set;  }
            public List<string> MarkupIds { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension },
                {"markup_ids", MarkupIds },
                { "analyticsLib", "0.0.97"}
			};
            /// <summary>
            /// markupIds is not copied or checked; a null list is kept and sent as a null value,
            /// and an empty list is sent as empty.
            /// </summary>
            public MarkupSelect(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension,
                List<string> markupIds
                )
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
                this.MarkupIds = markupIds;
            }
        }

        /// <summary>
        /// Event markup.edit. Beyond the shared context and the selected ids it records the kind of
        /// edit and, optionally, which attribute changed and where the edit happened.
        /// </summary>
        public class MarkupEdit : IAnalyticsEvent
        {
            public string Name => "markup.edit";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set; }
            public ViewableType ViewableType { get; private set; }
            public string FileExtension { get; private set; }
            public List<string> MarkupIds { get; private set; }
            public EditType EditType { get; private set; }
            public Attribute? Attribute { get; private set; }
            public EditLocation? EditLocation { get; private set; }

            /// <summary>
            /// Nine entries. attribute and edit_location use ?. so either can be null, while
            /// edit_type is always converted; markup_ids is the caller's list as is.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension },
                {"markup_ids" , MarkupIds },
                {"edit_type" , EditType.GetEnumMemberValue()},
                {"attribute" , Attribute?.GetEnumMemberValue()},
                {"edit_location" , EditLocation?.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};

            public MarkupEdit(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension,
                List<string> markupIds,
                EditType editType,
                Attribute? attribute,
                EditLocation? editLocation)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
                this.MarkupIds = markupIds;
                this.EditType = editType;
                this.Attribute = attribute;
                this.EditLocation = editLocation;
            }

        }

        /// <summary>
        /// Event markup.delete.click. Published and unpublished ids are kept as two separate lists,
        /// so a consumer can tell the two groups apart; here EditLocation is required, unlike the
        /// nullable one in the edit event.
        /// </summary>
        public class MarkupDeleteClick : IAnalyticsEvent
        {
            public string Name => "markup.delete.click";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set; }
            public ViewableType ViewableType { get; private set; }
            public string FileExtension { get; private set; }
            public EditLocation EditLocation { get; private set; }
            public List<string> PublishedMarkupIds { get; private set; }
            public List<string> UnpublishedMarkupIds { get; private set; }

            /// <summary>
            /// Both lists go into the dictionary by reference and may be empty; a null list is also
            /// accepted and stored as a null value, since no Select is applied to these string
            /// lists.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension  },
                {"edit_location" , EditLocation.GetEnumMemberValue()},
                {"published_markup_ids" , PublishedMarkupIds },
                {"unpublished_markup_ids" , UnpublishedMarkupIds },
                { "analyticsLib", "0.0.97"}
			};

            /// <summary>
            /// publishedMarkupIds comes before unpublishedMarkupIds and both are
            /// List&lt;string&gt;, so swapped lists compile and misfile the ids.
            /// </summary>
            public MarkupDeleteClick(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension,
                EditLocation editLocation,
                List<string> publishedMarkupIds,
                List<string> unpublishedMarkupIds)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
                this.EditLocation = editLocation;
                this.PublishedMarkupIds = publishedMarkupIds;
                this.UnpublishedMarkupIds = unpublishedMarkupIds;
            }

        }

        /// <summary>
        /// Event markup.delete.confirm.click, the follow-up to the delete click, adding the
        /// ConfirmationActions choice under action; otherwise its keys match the delete click.
        /// </summary>
        public class MarkupDeleteConfirmClick : IAnalyticsEvent
        {
            public string Name => "markup.delete.confirm.click";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set; }
            public ViewableType ViewableType { get; private set; }
            public string FileExtension { get; private set; }
            public EditLocation EditLocation { get; private set; }
            public ConfirmationActions Action { get; private set; }
            public List<string> PublishedMarkupIds { get; private set; }
            public List<string> UnpublishedMarkupIds { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension  },
                {"edit_location" , EditLocation.GetEnumMemberValue()},
                { "action", Action.GetEnumMemberValue() },
                {"published_markup_ids" , PublishedMarkupIds },
                {"unpublished_markup_ids" , UnpublishedMarkupIds },
                { "analyticsLib", "0.0.97"}
			};

            /// <summary>
            /// action sits between editLocation and the two id lists, so the parameter order
            /// differs from the delete click's by that one slot.
            /// </summary>
            public MarkupDeleteConfirmClick(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension,
                EditLocation editLocation,
                ConfirmationActions action,
                List<string> publishedMarkupIds,
                List<string> unpublishedMarkupIds)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
                this.EditLocation = editLocation;
                this.Action = action;
                this.PublishedMarkupIds = publishedMarkupIds;
                this.UnpublishedMarkupIds = unpublishedMarkupIds;
            }

        }

        /// <summary>
        /// Event markup.toolbar.select, reporting the top-level toolbar entry through ToolbarParent
        /// after the four context keys.
        /// </summary>
        public class MarkupToolbarSelect : IAnalyticsEvent
        {
            public string Name => "markup.toolbar.select";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set; }
            public ViewableType ViewableType { get; private set; }
            public string FileExtension { get; private set; }
            public ToolbarParent ToolbarParent { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension },
                {"toolbar_parent" , ToolbarParent.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};
            public MarkupToolbarSelect(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension,
                ToolbarParent toolbarParent)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
                this.ToolbarParent = toolbarParent;
            }
        }

        /// <summary>
        /// Event markup.toolbar.measure.select; same shape as the toolbar select but the chosen
        /// item is a ToolbarMeasureChild under toolbar_child.
        /// </summary>
        public class MarkupToolbarMeasureSelect : IAnalyticsEvent
        {
            public string Name => "markup.toolbar.measure.select";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set; }
            public ViewableType ViewableType { get; private set; }
            public string FileExtension { get; private set; }
            public ToolbarMeasureChild ToolbarChild { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension },
                {"toolbar_child",  ToolbarChild.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};
            public MarkupToolbarMeasureSelect(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension,
                ToolbarMeasureChild toolbarChild)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
                this.ToolbarChild = toolbarChild;
            }
        }

        /// <summary>
        /// Event markup.toolbar.freeform.select, the freeform variant using ToolbarFreeformChild
        /// under the same toolbar_child key.
        /// </summary>
        public class MarkupToolbarFreeformSelect : IAnalyticsEvent
        {
            public string Name => "markup.toolbar.freeform.select";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set; }
            public ViewableType ViewableType { get; private set; }
            public string FileExtension { get; private set; }
            public ToolbarFreeformChild ToolbarChild { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension },
                {"toolbar_child",  ToolbarChild.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};
            public MarkupToolbarFreeformSelect(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension,
                ToolbarFreeformChild toolbarChild)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
                this.ToolbarChild = toolbarChild;
            }
        }
 
        /// <summary>
        /// Event markup.toolbar.shapes.select, the shapes variant with ToolbarShapeChild. The three
        /// child events share the toolbar_child key, so consumers must use the event name to know
        /// which enum produced the value.
        /// </summary>
        public class MarkupToolbarShapesSelect : IAnalyticsEvent
        {
            public string Name => "markup.toolbar.shapes.select";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set;  }
            public ViewableType ViewableType { get; private set;  }
            public string FileExtension { get; private set;  }
            public ToolbarShapeChild ToolbarChild { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue() },
                {"viewable_type" , ViewableType.GetEnumMemberValue() },
                { "file_extension", FileExtension },
                {"toolbar_child", ToolbarChild.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            public MarkupToolbarShapesSelect(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension,
                ToolbarShapeChild toolbarChild)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
                this.ToolbarChild = toolbarChild;
            }
        }

        /// <summary>
        /// Event markup.toolbar.fillcolor.select, reporting the picked fill Color under fill_color,
        /// the same key markup.create uses.
        /// </summary>
        public class MarkupToolbarFillcolorSelect : IAnalyticsEvent
        {
            public string Name => "markup.toolbar.fillcolor.select";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set; }
            public ViewableType ViewableType { get; private set; }
            public string FileExtension { get; private set; }
            public Color FillColor { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension },
                {"fill_color",  FillColor.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};
            public MarkupToolbarFillcolorSelect(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension,
                Color fillColor)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
                this.FillColor = fillColor;
            }
        }

        /// <summary>
        /// Event markup.toolbar.strokecolor.select, the stroke counterpart, under stroke_color.
        /// </summary>
        public class MarkupToolbarStrokecolorSelect : IAnalyticsEvent
        {
            public string Name => "markup.toolbar.strokecolor.select";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set;  }
            public ViewableType ViewableType { get; private set;  }
            public string FileExtension { get; private set;  }
            public Color StrokeColor { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension },
                {"stroke_color",  StrokeColor.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};
            public MarkupToolbarStrokecolorSelect(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension,
                Color strokeColor)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
                this.StrokeColor = strokeColor;
            }
        }

        /// <summary>
        /// Event markup.link.create. Count is an int taken as passed with no link list to check it
        /// against; create_method is filled from LinkCreateMethod, a different enum from the
        /// CreateMethod behind the same key in markup.create.
        /// </summary>
        public class MarkupLinkCreate : IAnalyticsEvent
        {
            public string Name => "markup.link.create";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set;  }
            public ViewableType ViewableType { get; private set;  }
            public string FileExtension { get; private set;  }
            public LinkCreateMethod CreateMethod { get; private set;  }
            public LinkEntityType LinkType { get; private set;  }
            public int Count { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension },
                {"create_method" , CreateMethod.GetEnumMemberValue()},
                {"link_type" , LinkType.GetEnumMemberValue()},
                {"count" , Count},
                { "analyticsLib", "0.0.97"}
			};
            public MarkupLinkCreate(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension,
                LinkCreateMethod createMethod,
                LinkEntityType linkType,
                int count)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
                this.CreateMethod = createMethod;
                this.LinkType = linkType;
                this.Count = count;
            }
        }

        /// <summary>
        /// Event markup.link.navigate, recording where the navigation happened through
        /// LinkNavigationLocation under location.
        /// </summary>
        public class MarkupLinkNavigate : IAnalyticsEvent
        {
            public string Name => "markup.link.navigate";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set;  }
            public ViewableType ViewableType { get; private set;  }
            public string FileExtension { get; private set;  }
            public LinkNavigationLocation Location { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension },
                {"location" , Location.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};
            public MarkupLinkNavigate(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension,
                LinkNavigationLocation location)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
                this.Location = location;
            }
        }

        /// <summary>
        /// Event markup.link.remove, reporting only the LinkEntityType of the removed link, not an
        /// id or count.
        /// </summary>
        public class MarkupLinkRemove : IAnalyticsEvent
        {
            public string Name => "markup.link.remove";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set; }
            public ViewableType ViewableType { get; private set; }
            public string FileExtension { get; private set; }
            public LinkEntityType LinkType { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension },
                {"link_type" , LinkType.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};
            public MarkupLinkRemove(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension,
                LinkEntityType linkType)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
                this.LinkType = linkType;
            }
        }

        /// <summary>
        /// Event markup.publish. The location property is named EditLocation but typed
        /// PublishLocation, and it is reported under edit_location, the same key the edit and
        /// delete events fill from their EditLocation values.
        /// </summary>
        public class MarkupPublish : IAnalyticsEvent
        {
            public string Name => "markup.publish";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set; }
            public ViewableType ViewableType { get; private set;  }
            public string FileExtension { get; private set;  }
            public PublishLocation EditLocation { get; private set; }
            public List<string> MarkupIds { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension },
                {"edit_location" , EditLocation.GetEnumMemberValue()},
                {"markup_ids" , MarkupIds },
                { "analyticsLib", "0.0.97"}
			};
            public MarkupPublish(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension,
                PublishLocation editLocation,
                List<string> markupIds)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
                this.EditLocation = editLocation;
                this.MarkupIds = markupIds;
            }
        }

        /// <summary>
        /// Event markup.unpublish, identical in shape to markup.publish; only the event name tells
        /// the two apart.
        /// </summary>
        public class MarkupUnpublish : IAnalyticsEvent
        {
            public string Name => "markup.unpublish";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set;  }
            public ViewableType ViewableType { get; private set;  }
            public string FileExtension { get; private set;  }
            public PublishLocation EditLocation { get; private set;  }
            public List<string> MarkupIds { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension },
                {"edit_location" , EditLocation.GetEnumMemberValue()},
                {"markup_ids" , MarkupIds },
                { "analyticsLib", "0.0.97"}
			};
            public MarkupUnpublish(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension,
                PublishLocation editLocation,
                List<string> markupIds)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
                this.EditLocation = editLocation;
                this.MarkupIds = markupIds;
            }
        }
 
        /// <summary>
        /// Event markup.info.click, carrying nothing beyond the four shared context keys.
        /// </summary>
        public class MarkupInfoClick : IAnalyticsEvent
        {
            public string Name => "markup.info.click";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set; }
            public ViewableType ViewableType { get; private set;  }
            public string FileExtension { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension  },
                { "analyticsLib", "0.0.97"}
			};
            public MarkupInfoClick(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
            }
        }

        /// <summary>
        /// Event markup.calibration.save. Precision is a string while type, unit, visibility and
        /// save type are enums, and the save type is reported under the camel-case key saveType;
        /// the default Dictionary comparer is case-sensitive, so consumers must match that spelling
        /// exactly.
        /// </summary>
        public class MarkupCalibrationSave : IAnalyticsEvent
        {
            public string Name => "markup.calibration.save";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set; }
            public ViewableType ViewableType { get; private set; }
            public string FileExtension { get; private set; }
            public CalibrationType Type { get; private set; }
            public CalibrationUnitType Unit { get; private set; }
            public CalibrationVisibility Visibility { get; private set; }
            public string Precision { get; private set;  }
            public SaveType SaveType { get; private set;  }

            /// <summary>
            /// Ten entries. Every enum field is non-nullable, so each of the six converted keys is
            /// always present; only entity_id, file_extension and precision can carry null.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension  },
                {"type" , Type.GetEnumMemberValue()},
                {"unit" , Unit.GetEnumMemberValue()},
                {"visibility" , Visibility.GetEnumMemberValue()},
                {"precision" , Precision},
                { "saveType", SaveType.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            public MarkupCalibrationSave(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension,
                CalibrationType type,
                CalibrationUnitType unit,
                CalibrationVisibility visibility,
                string precision,
                SaveType saveType)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
                this.Type = type;
                this.Unit = unit;
                this.Visibility = visibility;
                this.Precision = precision;
                this.SaveType = saveType;
            }
        }

        /// <summary>
        /// Event markup.calibration.cancel.click, with only the shared context keys.
        /// </summary>
        public class MarkupCalibrationCancelClick : IAnalyticsEvent
        {
            public string Name => "markup.calibration.cancel.click";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set; }
            public ViewableType ViewableType { get; private set; }
            public string FileExtension { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension  },
                { "analyticsLib", "0.0.97"}
			};
            public MarkupCalibrationCancelClick(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
            }
        }

        /// <summary>
        /// Event markup.calibration.cancel.confirm, same four context keys; the name alone
        /// separates it from the click.
        /// </summary>
        public class MarkupCalibrationCancelConfirm : IAnalyticsEvent
        {
            public string Name => "markup.calibration.cancel.confirm";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set; }
            public ViewableType ViewableType { get; private set; }
            public string FileExtension { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension  },
                { "analyticsLib", "0.0.97"}
			};
            public MarkupCalibrationCancelConfirm(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
            }
        }

        /// <summary>
        /// Event markup.calibration.remove.click, context keys only.
        /// </summary>
        public class MarkupCalibrationRemoveClick : IAnalyticsEvent
        {
            public string Name => "markup.calibration.remove.click";
            public string EntityId { get; private set; }
            public EntityType EntityType { get; private set;  }
            public ViewableType ViewableType { get; private set;  }
            public string FileExtension { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension },
                { "analyticsLib", "0.0.97"}
			};
            public MarkupCalibrationRemoveClick(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
            }
        }

        /// <summary>
        /// Event markup.calibration.remove.confirm, context keys only, pairing with the remove
        /// click.
        /// </summary>
        public class MarkupCalibrationRemoveConfirm : IAnalyticsEvent
        {
            public string Name => "markup.calibration.remove.confirm";
            public string EntityId { get; private set;  }
            public EntityType EntityType { get; private set; }
            public ViewableType ViewableType { get; private set; }
            public string FileExtension { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "entity_id", EntityId },
                {"entity_type" , EntityType.GetEnumMemberValue()},
                {"viewable_type" , ViewableType.GetEnumMemberValue()},
                { "file_extension", FileExtension },
                { "analyticsLib", "0.0.97"}
			};
            public MarkupCalibrationRemoveConfirm(
                string entityId,
                EntityType entityType,
                ViewableType viewableType,
                string fileExtension)
            {
                this.EntityId = entityId;
                this.EntityType = entityType;
                this.ViewableType = viewableType;
                this.FileExtension = fileExtension;
            }
        }

        #endregion markup

        #region Meeting

        /// <summary>
        /// Event nav.menu.meetings.click, parameterless; its name starts with nav rather than
        /// meeting although it sits with the meeting events.
        /// </summary>
        public class NavMenuMeetingsClick : IAnalyticsEvent
        {
            public string Name => "nav.menu.meetings.click";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};
        }

        /// <summary>
        /// Event meeting.list.search, parameterless, so the search text is not recorded, unlike
        /// issue.search.click.
        /// </summary>
        public class MeetingListSearch : IAnalyticsEvent
        {
            public string Name => "meeting.list.search";
            

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};
        }

        /// <summary>
        /// Event meeting.list.view with the navigation origin from MeetingListNavigationSource, a
        /// separate enum from the one a single meeting view uses.
        /// </summary>
        public class MeetingListView : IAnalyticsEvent
        {
            public string Name => "meeting.list.view";
            public MeetingListNavigationSource Origin { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "origin", Origin.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            public MeetingListView(MeetingListNavigationSource origin)
            {
                this.Origin = origin;
            }
        }

        /// <summary>
        /// Event meeting.view. NumInSeries is an int with no bounds check; the viewer's role comes
        /// from MeetingUserRole and is stored under viewed_by.
        /// </summary>
        public class MeetingView : IAnalyticsEvent
        {
            public string Name => "meeting.view";
            public string MeetingId { get; private set;  }
            public MeetingNavigationSource Origin { get; private set; }
            public MeetingUserRole ViewedBy { get; private set; }
            public int NumInSeries { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "meeting_id", MeetingId },
                { "origin", Origin.GetEnumMemberValue() },
                { "viewed_by", ViewedBy.GetEnumMemberValue() },
                { "num_in_series", NumInSeries},
                { "analyticsLib", "0.0.97"}
			};
            /// <summary>
            /// All four values are stored unchanged; numInSeries of 0 or below is accepted and sent
            /// as given.
            /// </summary>
            public MeetingView(
                string meetingId,
                MeetingNavigationSource origin,
                MeetingUserRole viewedBy,
                int numInSeries)
            {
                this.MeetingId = meetingId;
                this.Origin = origin;
                this.ViewedBy = viewedBy;
                this.NumInSeries = numInSeries;
            }
        }

        /// <summary>
        /// Event meeting.list.filter, reporting only which attribute was filtered on, not the
        /// filter value.
        /// </summary>
        public class MeetingListFilter : IAnalyticsEvent
        {
            public string Name => "meeting.list.filter";
            public MeetingFilterAttribute Attribute { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "attribute", Attribute.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            public MeetingListFilter(MeetingFilterAttribute attribute)
            {
                this.Attribute = attribute;
            }
        }

        /// <summary>
        /// Event meeting.list.sort with the sort attribute, order and a changed attribute, all
        /// required enums converted on each read.
        /// </summary>
        public class MeetingListSort : IAnalyticsEvent
        {
            public string Name => "meeting.list.sort";
            public MeetingSortAttribute Attribute { get; private set;  }
            public SortOrder Order { get; private set;  }
            public MeetingSortChangedAttribute ChangedAttribute { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "attribute", Attribute.GetEnumMemberValue() },
                { "order", Order.GetEnumMemberValue() },
                { "changed_attribute", ChangedAttribute.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            /// <summary>
            /// The sort attribute and the changed attribute are different enum types, so the
            /// compiler catches a swap between those two.
            /// </summary>
            public MeetingListSort(
                MeetingSortAttribute attribute,
                SortOrder order,
                MeetingSortChangedAttribute changedAttribute)
            {
                this.Attribute = attribute;
                this.Order = order;
                this.ChangedAttribute = changedAttribute;
            }
        }

        /// <summary>
        /// Event meeting.edit. new_value is a string, so non-text attributes must be rendered by
        /// the caller; no old value is kept, unlike issue.edit.save.
        /// </summary>
        public class MeetingEdit : IAnalyticsEvent
        {
            public string Name => "meeting.edit";
            public string MeetingId { get; private set;  }
            public MeetingEditAttribute ChangedAttribute { get; private set;  }
            public string NewValue { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "meeting_id", MeetingId },
                { "changed_attribute", ChangedAttribute.GetEnumMemberValue() },
                { "new_value", NewValue },
                { "analyticsLib", "0.0.97"}
			};
            public MeetingEdit(
                string meetingId,
                MeetingEditAttribute changedAttribute,
                string newValue)
            {
                this.MeetingId = meetingId;
                this.ChangedAttribute = changedAttribute;
                this.NewValue = newValue;
            }
        }

        /// <summary>
        /// Event meeting.change_state, reporting only the new MeetingStatus, without the previous
        /// one.
        /// </summary>
        public class MeetingChangeState : IAnalyticsEvent
        {
            public string Name => "meeting.change_state";
            public string MeetingId { get; private set;  }
            public MeetingStatus NewState { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "meeting_id", MeetingId },
                { "new_state", NewState.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            public MeetingChangeState(
                string meetingId,
                MeetingStatus newState)
            {
                this.MeetingId = meetingId;
                this.NewState = newState;
            }
        }

        #endregion

        #region Onboarding 

        /// <summary>
        /// Event onboarding.marketing_form.view, parameterless.
        /// </summary>
        public class OnboardingMarketingFormView : IAnalyticsEvent
        {
            public string Name => "onboarding.marketing_form.view";
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};

        }

        /// <summary>
        /// Event onboarding.marketing_form.submit, parameterless; no form contents are sent.
        /// </summary>
        public class OnboardingMarketingFormSubmit : IAnalyticsEvent
        {
            public string Name => "onboarding.marketing_form.submit";
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};

        }

        #endregion

        #region Licensing

        /// <summary>
        /// Event licensing.start_trial_page.success. Its single key is the camel-case
        /// trialExternalKey rather than snake_case, and lookups must use that exact spelling.
        /// </summary>
        public class LicensingStartTrialPageSuccess : IAnalyticsEvent
        {
            public string Name => "licensing.start_trial_page.success";
            public TrialExternalKey TrialExternalKey { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "trialExternalKey", TrialExternalKey.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            public LicensingStartTrialPageSuccess (TrialExternalKey trialExternalKey)
            {
                this.TrialExternalKey = trialExternalKey;
            }
        }

        #endregion

        #region Photos

        /// <summary>
        /// Event photo.create for a batch of new photos. NumCreated is a separate int, not computed
        /// from PhotoUids, so the two can disagree; the uid list is stored by reference.
        /// </summary>
        public class PhotoCreate : IAnalyticsEvent
        {
            public string Name => "photo.create";
            public List<string> PhotoUids { get; private set; }
            public ImageType ImageType { get; private set;  }
            public NavigationSource Source { get; private set; }
            public ImageOrigin Origin { get; private set; }
            public int NumCreated { get; private set; }

            /// <summary>
            /// Six entries; photo_uids holds the caller's list object itself, while image_type,
            /// source and origin are converted from their enums on each read. For two uids and
            /// numCreated 2 the dictionary holds that list, three converted values, 2 and
            /// analyticsLib.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "photo_uids", PhotoUids },
                { "image_type", ImageType.GetEnumMemberValue() },
                { "source", Source.GetEnumMemberValue() },
                { "origin", Origin.GetEnumMemberValue() },
                { "num_created", NumCreated },
                { "analyticsLib", "0.0.97"}
			};

            /// <summary>
            /// photoUids is kept as the same list object and numCreated is independent, so an empty
            /// list with numCreated 3 is accepted as is.
            /// </summary>
            public PhotoCreate(
                List<string> photoUids,
                ImageType imageType,
                NavigationSource source,
                ImageOrigin origin,
                int numCreated)
            {
                this.PhotoUids = photoUids;
                this.ImageType = imageType;
                this.Source = source;
                this.Origin = origin;
                this.NumCreated = numCreated;
            }

        }

        /// <summary>
        /// Event photo.create.fail with the failure reason enum, the file type as a string and a
        /// count of failures taken as passed.
        /// </summary>
        public class PhotoCreateFail : IAnalyticsEvent
        {
            public string Name => "photo.create.fail";
            public PhotoCreateFailure FailReason { get; private set; }
            public string FileType { get; private set; }
            public int NumFailed { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "fail_reason", FailReason.GetEnumMemberValue() },
                { "file_type",  FileType},
                { "num_failed", NumFailed },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoCreateFail(
                PhotoCreateFailure failReason,
                string fileType,
                int numFailed)
            {
                this.FailReason = failReason;
                this.FileType = fileType;
                this.NumFailed = numFailed;
            }

        }

        /// <summary>
        /// Event photo.create.cancel, reporting where creation was cancelled from and how many
        /// items were dropped; no uids are carried.
        /// </summary>
        public class PhotoCreateCancel : IAnalyticsEvent
        {
            public string Name => "photo.create.cancel";
            public NavigationSource Source { get; private set; }
            public ImageOrigin Origin { get; private set; }
            public int NumCancelled { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "source", Source.GetEnumMemberValue() },
                { "origin", Origin.GetEnumMemberValue() },
                { "num_cancelled", NumCancelled },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoCreateCancel(
                NavigationSource source,
                ImageOrigin origin,
                int numCancelled)
            {
                this.Source = source;
                this.Origin = origin;
                this.NumCancelled = numCancelled;
            }

        }

        /// <summary>
        /// Event photo.gallery.view. is_empty is the caller's flag, not derived here, and sheet_uid
        /// is a plain string, so a null one is kept as a null value.
        /// </summary>
        public class PhotoGalleryView : IAnalyticsEvent
        {
            public string Name => "photo.gallery.view";
            public bool IsEmpty { get; private set; }
            public string SheetUid { get; private set; }
            public NavigationSource Source { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "is_empty", IsEmpty },
                { "sheet_uid", SheetUid },
                { "source", Source.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoGalleryView(
                bool isEmpty,
                string sheetUid,
                NavigationSource source)
            {
                this.IsEmpty = isEmpty;
                this.SheetUid = sheetUid;
                this.Source = source;
            }

        }

        /// <summary>
        /// Event photo.map.tap, parameterless.
        /// </summary>
        public class PhotoMapTap : IAnalyticsEvent
        {
            public string Name => "photo.map.tap";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};

        }

        /// <summary>
        /// Event photo.view with the photo uid, image type, navigation source and a ViewAction; the
        /// three enums are non-nullable, so all four keys always carry a value apart from a null
        /// uid.
        /// </summary>
        public class PhotoView : IAnalyticsEvent
        {
            public string Name => "photo.view";
            public string PhotoUid { get; private set; }
            public ImageType ImageType { get; private set; }
            public NavigationSource Source { get; private set; }
            public ViewAction Action { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "photo_uid", PhotoUid },
                { "image_type", ImageType.GetEnumMemberValue() },
                { "source", Source.GetEnumMemberValue() },
                { "action", Action.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoView(
                string photoUid,
                ImageType imageType,
                NavigationSource source,
                ViewAction action)
            {
                this.PhotoUid = photoUid;
                this.ImageType = imageType;
                this.Source = source;
                this.Action = action;
            }

        }

        /// <summary>
        /// Event photo.playback, with only the photo uid.
        /// </summary>
        public class PhotoPlayback : IAnalyticsEvent
        {
            public string Name => "photo.playback";
            public string PhotoUid { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "photo_uid", PhotoUid },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoPlayback(string photoUid)
            {
                this.PhotoUid = photoUid;
            }

        }

        /// <summary>
        /// Event photo.title, with the same two fields as photo.title.update; the event name is the
        /// only difference.
        /// </summary>
        public class PhotoTitle : IAnalyticsEvent
        {
            public string Name => "photo.title";
            public string PhotoUid { get; private set; }
            public ImageType ImageType { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "photo_uid", PhotoUid },
                { "image_type", ImageType.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoTitle(string photoUid, ImageType imageType)
            {
                this.PhotoUid = photoUid;
                this.ImageType = imageType;
            }

        }

        /// <summary>
        /// Event photo.title.update, uid plus image type; no title text is sent.
        /// </summary>
        public class PhotoTitleUpdate : IAnalyticsEvent
        {
            public string Name => "photo.title.update";
            public string PhotoUid { get; private set; }
            public ImageType ImageType { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "photo_uid", PhotoUid },
                { "image_type", ImageType.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoTitleUpdate(string photoUid, ImageType imageType)
            {
                this.PhotoUid = photoUid;
                this.ImageType = imageType;
            }

        }

        /// <summary>
        /// Event photo.annotation.save; num_markups is an int taken as passed, so a save with zero
        /// markups reports 0.
        /// </summary>
        public class PhotoAnnotationSave : IAnalyticsEvent
        {
            public string Name => "photo.annotation.save";
            public string PhotoUid { get; private set; }
            public int NumMarkups { get; private set; }
            public ImageType ImageType { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "photo_uid", PhotoUid },
                { "num_markups", NumMarkups },
                { "image_type",  ImageType.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};

            public PhotoAnnotationSave(
                string photoUid,
                int numMarkups,
                ImageType imageType)
            {
                this.PhotoUid = photoUid;
                this.NumMarkups = numMarkups;
                this.ImageType = imageType;
            }

        }

        /// <summary>
        /// Event photo.rotate, uid only; the angle is not recorded.
        /// </summary>
        public class PhotoRotate : IAnalyticsEvent
        {
            public string Name => "photo.rotate";
            public string PhotoUid { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "photo_uid", PhotoUid },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoRotate(string photoUid)
            {
                this.PhotoUid = photoUid;
            }

        }

        /// <summary>
        /// Event photo.delete with uid, navigation source and image type.
        /// </summary>
        public class PhotoDelete : IAnalyticsEvent
        {
            public string Name => "photo.delete";
            public string PhotoUid { get; private set; }
            public NavigationSource Source { get; private set; }
            public ImageType ImageType { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "photo_uid", PhotoUid },
                { "source", Source.GetEnumMemberValue() },
                { "image_type", ImageType.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoDelete(
                string photoUid,
                NavigationSource source,
                ImageType imageType)
            {
                this.PhotoUid = photoUid;
                this.Source = source;
                this.ImageType = imageType;
            }
        }

        /// <summary>
        /// Event photo.delete.cancel; it has uid and source but no image type, unlike photo.delete.
        /// </summary>
        public class PhotoDeleteCancel : IAnalyticsEvent
        {
            public string Name => "photo.delete.cancel";
            public string PhotoUid { get; private set; }
            public NavigationSource Source { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "photo_uid", PhotoUid },
                { "source", Source.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoDeleteCancel(
                string photoUid,
                NavigationSource source)
            {
                this.PhotoUid = photoUid;
                this.Source = source;
            }
        }

        /// <summary>
        /// Event photo.unlink, with the same three fields and keys as photo.delete.
        /// </summary>
        public class PhotoUnlink : IAnalyticsEvent
        {
            public string Name => "photo.unlink";
            public string PhotoUid { get; private set; }
            public NavigationSource Source { get; private set; }
            public ImageType ImageType { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "photo_uid", PhotoUid },
                { "source", Source.GetEnumMemberValue() },
                { "image_type", ImageType.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoUnlink(
                string photoUid,
                NavigationSource source,
                ImageType imageType)
            {
                this.PhotoUid = photoUid;
                this.Source = source;
                this.ImageType = imageType;
            }

        }

        /// <summary>
        /// Event photo.gallery.share.view with count_photos as its only field, an int taken as
        /// passed.
        /// </summary>
        public class PhotoGalleryShareView : IAnalyticsEvent
        {
            public string Name => "photo.gallery.share.view";
            public int CountPhotos { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                {  "count_photos", CountPhotos },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoGalleryShareView(int countPhotos)
            {
                this.CountPhotos = countPhotos;
            }

        }

        /// <summary>
        /// Event photo.gallery.report.new. CountEmailReceipients is int?, so an absent count is
        /// sent as null, distinct from 0; Filters is a list of GalleryFilterType converted on each
        /// read.
        /// </summary>
        public class PhotoGalleryReportNew : IAnalyticsEvent
        {
            public string Name => "photo.gallery.report.new";
            public int CountPhotos { get; private set; }
            public int? CountEmailReceipients { get; private set; }
            public List<GalleryFilterType> Filters { get; private set; }

            /// <summary>
            /// filters is built with Select and ToArray, giving a fresh array of converted values
            /// on every read, so later list changes appear in later reads while arrays already
            /// handed out stay as they were. A null Filters makes Select throw
            /// ArgumentNullException when Parameters is read, not at construction; an empty list
            /// gives an empty array.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "count_photos", CountPhotos },
                { "count_email_receipients", CountEmailReceipients },
                { "filters", Filters.Select(x => x.GetEnumMemberValue()).ToArray() },
                { "analyticsLib", "0.0.97"}
			};

            /// <summary>
            /// filters is not checked here; a null list is stored and only fails later, on each
            /// Parameters read.
            /// </summary>
            public PhotoGalleryReportNew(
                int countPhotos,
                int? countEmailReceipients,
                List<GalleryFilterType> filters)
            {
                this.CountPhotos = countPhotos;
                this.CountEmailReceipients = countEmailReceipients;
                this.Filters = filters;
            }

        }

        /// <summary>
        /// Event photo.sheet.report.new, like the gallery report but with an annotation count and
        /// no filters; the email count is nullable again.
        /// </summary>
        public class PhotoSheetReportNew : IAnalyticsEvent
        {
            public string Name => "photo.sheet.report.new";
            public int CountPhotos { get; private set; }
            public int CountAnnotations { get; private set; }
            public int? CountEmailReceipients { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "count_photos", CountPhotos },
                { "count_annotations", CountAnnotations },
                { "count_email_receipients", CountEmailReceipients },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoSheetReportNew(
                int countPhotos,
                int countAnnotations,
                int? countEmailReceipients)
            {
                this.CountPhotos = countPhotos;
                this.CountAnnotations = countAnnotations;
                this.CountEmailReceipients = countEmailReceipients;
            }

        }

        /// <summary>
        /// Event photo.gallery.report.download with the photo count only.
        /// </summary>
        public class PhotoGalleryReportDownload : IAnalyticsEvent
        {
            public string Name => "photo.gallery.report.download";
            public int CountPhotos { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "count_photos", CountPhotos },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoGalleryReportDownload(int countPhotos)
            {
                this.CountPhotos = countPhotos;
            }

        }

        /// <summary>
        /// Event photo.gallery.report.preview, with the same single count as the download.
        /// </summary>
        public class PhotoGalleryReportPreview : IAnalyticsEvent
        {
            public string Name => "photo.gallery.report.preview";
            public int CountPhotos { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "count_photos", CountPhotos },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoGalleryReportPreview(int countPhotos)
            {
                this.CountPhotos = countPhotos;
            }

        }

        /// <summary>
        /// Event photo.sheet.report.download with photo and annotation counts, both plain ints.
        /// </summary>
        public class PhotoSheetReportDownload : IAnalyticsEvent
        {
            public string Name => "photo.sheet.report.download";
            public int CountPhotos { get; private set; }
            public int CountAnnotations { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "count_photos", CountPhotos },
                { "count_annotations", CountAnnotations },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoSheetReportDownload(
                int countPhotos,
                int countAnnotations)
            {
                this.CountPhotos = countPhotos;
                this.CountAnnotations = countAnnotations;
            }

        }

        /// <summary>
        /// Event photo.sheet.report.preview, with the same two counts as the sheet download.
        /// </summary>
        public class PhotoSheetReportPreview : IAnalyticsEvent
        {
            public string Name => "photo.sheet.report.preview";
            public int CountPhotos { get; private set; }
            public int CountAnnotations { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "count_photos", CountPhotos },
                { "count_annotations", CountAnnotations },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoSheetReportPreview(
                int countPhotos,
                int countAnnotations)
            {
                this.CountPhotos = countPhotos;
                this.CountAnnotations = countAnnotations;
            }

        }

        /// <summary>
        /// Event photo.gallery.zip, photo count only.
        /// </summary>
        public class PhotoGalleryZip : IAnalyticsEvent
        {
            public string Name => "photo.gallery.zip";
            public int CountPhotos { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "count_photos", CountPhotos },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoGalleryZip(int countPhotos)
            {
                this.CountPhotos = countPhotos;
            }

        }

        /// <summary>
        /// Event photo.download with uid and image type.
        /// </summary>
        public class PhotoDownload : IAnalyticsEvent
        {
            public string Name => "photo.download";
            public string PhotoUid { get; private set; }
            public ImageType ImageType { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "photo_uid", PhotoUid },
                { "image_type", ImageType.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoDownload(
                string photoUid,
                ImageType imageType)
            {
                this.PhotoUid = photoUid;
                this.ImageType = imageType;
            }

        }

        /// <summary>
        /// Event photo.gallery.filter, the most detailed gallery event: sort criteria and order,
        /// active filters, tags with a count and optional operator, and reference criteria.
        /// </summary>
        public class PhotoGalleryFilter : IAnalyticsEvent
        {
            public string Name => "photo.gallery.filter";
            public GallerySortType SortCriteria { get; private set; }
            public SortOrder SortOrder { get; private set; }
            public List<GalleryFilterType> Filters { get; private set; }
            /// <summary>
            /// Stored as passed and not computed from Tags, so a caller passing three tags with a
            /// count of 2 reports both numbers unchanged.
            /// </summary>
            public int TagCount { get; private set; }
            public List<string> Tags { get; private set; }
            /// <summary>
            /// Nullable; when null, tag_operator is still present with a null value.
            /// </summary>
            public PhotoFilterOperator? TagOperator { get; private set; }
            public List<ReferencerType> ReferenceCriteria { get; private set; }

            /// <summary>
            /// Eight entries. filters and reference_criteria are rebuilt as arrays from their enum
            /// lists on every read, and either list being null throws ArgumentNullException from
            /// Select at read time; tags, a string list, is stored as the same list object and may
            /// be null without error.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "sort_criteria", SortCriteria.GetEnumMemberValue() },
                { "sort_order", SortOrder.GetEnumMemberValue() },
                { "filters", Filters.Select(x => x.GetEnumMemberValue()).ToArray() },
                { "tag_count", TagCount },
                { "tags", Tags },
                { "tag_operator", TagOperator?.GetEnumMemberValue() },
                { "reference_criteria", ReferenceCriteria.Select(x => x.GetEnumMemberValue()).ToArray() },
                { "analyticsLib", "0.0.97"}
			};

            /// <summary>
            /// Seven parameters stored without copying or checks; the two enum lists must be
            /// non-null for Parameters to succeed later.
            /// </summary>
            public PhotoGalleryFilter(
                GallerySortType sortCriteria,
                SortOrder sortOrder,
                List<GalleryFilterType> filters,
                int tagCount,
                List<string> tags,
                PhotoFilterOperator? tagOperator,
                List<ReferencerType> referenceCriteria)
            {
                this.SortCriteria = sortCriteria;
                this.SortOrder = sortOrder;
                this.Filters = filters;
                this.TagCount = tagCount;
                this.Tags = tags;
                this.TagOperator = tagOperator;
                this.ReferenceCriteria = referenceCriteria;
            }

        }

        /// <summary>
        /// Event photo.gallery.sort, reporting the new sort plus the filters active at the time; a
        /// null Filters list throws on reading Parameters, as in the filter event.
        /// </summary>
        public class PhotoGallerySort : IAnalyticsEvent
        {
            public string Name => "photo.gallery.sort";
            public GallerySortType SortCriteria { get; private set; }
            public SortOrder SortOrder { get; private set; }
            public List<GalleryFilterType> Filters { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "sort_criteria", SortCriteria.GetEnumMemberValue() },
                { "sort_order", SortOrder.GetEnumMemberValue() },
                { "filters", Filters.Select(x => x.GetEnumMemberValue()).ToArray() },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoGallerySort(
                GallerySortType sortCriteria,
                SortOrder sortOrder,
                List<GalleryFilterType> filters)
            {
                this.SortCriteria = sortCriteria;
                this.SortOrder = sortOrder;
                this.Filters = filters;
            }

        }

        /// <summary>
        /// Event photo.tag.view. Its key is Source with a capital S, unlike the lowercase source
        /// key used by other photo events, and since keys compare case-sensitively a lookup for
        /// source finds nothing here.
        /// </summary>
        public class PhotoTagView : IAnalyticsEvent
        {
            public string Name => "photo.tag.view";
            public TagOrigin Source { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "Source", Source.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};

            public PhotoTagView(TagOrigin source)
            {
                this.Source = source;
            }

        }

        /// <summary>
        /// Event photo.tag.add, reporting the tag text under tag.
        /// </summary>
        public class PhotoTagAdd : IAnalyticsEvent
        {
            public string Name => "photo.tag.add";
            public string Tag { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "tag", Tag },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoTagAdd(string tag)
            {
                this.Tag = tag;
            }

        }

        /// <summary>
        /// Event photo.tag.create, reporting the new tag under tag_name rather than tag.
        /// </summary>
        public class PhotoTagCreate : IAnalyticsEvent
        {
            public string Name => "photo.tag.create";
            public string TagName { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "tag_name", TagName },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoTagCreate(string tagName)
            {
                this.TagName = tagName;
            }

        }

        /// <summary>
        /// Event photo.tag.remove; is_autotag separates removing an automatically assigned tag from
        /// a manual one.
        /// </summary>
        public class PhotoTagRemove : IAnalyticsEvent
        {
            public string Name => "photo.tag.remove";
            public string TagName { get; private set;  }
            public bool IsAutotag { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "tag_name", TagName },
                { "is_autotag", IsAutotag },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoTagRemove(string tagName, bool isAutotag)
            {
                this.TagName = tagName;
                this.IsAutotag = isAutotag;
            }

        }

        /// <summary>
        /// Event photo.reference with only the ReferencerType, under reference_type.
        /// </summary>
        public class PhotoReference : IAnalyticsEvent
        {
            public string Name => "photo.reference";
            public ReferencerType ReferenceType { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "reference_type", ReferenceType.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public PhotoReference(ReferencerType referenceType)
            {
                this.ReferenceType = referenceType;
            }

        }

        #endregion

        #region ProgressTracking
        #region General
        /// <summary>
        /// Event for opening the progress tracking dashboard, with where it was opened from.
        /// </summary>
        public class ProgresstrackingView : IAnalyticsEvent
        {
            /// <summary>
            /// The opening origin is reported under origin after GetEnumMemberValue, and since
            /// DashboardViewOrigins is not nullable every view carries one.
            /// </summary>
            public string Name => "progresstracking.view";
            public DashboardViewOrigins Origin { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "origin", Origin.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            public ProgresstrackingView(DashboardViewOrigins origin)
            {
                this.Origin = origin;
            }
        }

        /// <summary>
        /// Event progresstracking.configuration, parameterless.
        /// </summary>
        public class ProgresstrackingConfiguration : IAnalyticsEvent
        {
            public string Name => "progresstracking.configuration";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};
        }

        /// <summary>
        /// Event progresstracking.beta.dismiss, parameterless.
        /// </summary>
        public class ProgresstrackingBetaDismiss : IAnalyticsEvent
        {
            public string Name => "progresstracking.beta.dismiss";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};
        }

        /// <summary>
        /// Event progresstracking.beta.stop, parameterless; its name differs from dismiss only in
        /// the last segment.
        /// </summary>
        public class ProgresstrackingBetaStop : IAnalyticsEvent
        {
            public string Name => "progresstracking.beta.stop";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};
        }

        /// <summary>
        /// Event progresstracking.projecttemplate.create, parameterless.
        /// </summary>
        public class ProgresstrackingProjecttemplateCreate : IAnalyticsEvent
        {
            public string Name => "progresstracking.projecttemplate.create";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};
        }
        #endregion

        #region Configuration
        /// <summary>
        /// Event for creating a new object type for the project. This is done within the Configuration dialog of the Dashboard.
        /// </summary>
        public class ProgresstrackingConfigurationObjecttypeCreate : IAnalyticsEvent
        {
            /// <summary>
            /// Reported under source, converted from ProgressTrackingSources; this is the only
            /// field, so no object type name or id is sent.
            /// </summary>
            public string Name => "progresstracking.configuration.objecttype.create";
            public ProgressTrackingSources Source { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "source", Source.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            public ProgresstrackingConfigurationObjecttypeCreate(ProgressTrackingSources source)
            {
                this.Source = source;
            }
        }
        /// <summary>
        /// Event progresstracking.configuration.objecttype.edit. ObjecttypeEdit is a free string
        /// reported under objecttype_edit, and has_instance is a caller-supplied flag sent
        /// alongside the source.
        /// </summary>
        public class ProgresstrackingConfigurationObjecttypeEdit : IAnalyticsEvent
        {
            public string Name => "progresstracking.configuration.objecttype.edit";
            public string ObjecttypeEdit { get; private set;  }
            public bool HasInstance { get; private set;  }
            public ProgressTrackingSources Source { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "objecttype_edit", ObjecttypeEdit },
                { "has_instance", HasInstance },
                { "source", Source.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            public ProgresstrackingConfigurationObjecttypeEdit(string objecttypeEdit, bool hasInstance, ProgressTrackingSources source)
            {
                this.ObjecttypeEdit = objecttypeEdit;
                this.HasInstance = hasInstance;
                this.Source = source;
            }
        }
        /// <summary>
        /// Event progresstracking.configuration.objecttype.delete, source only.
        /// </summary>
        public class ProgresstrackingConfigurationObjecttypeDelete : IAnalyticsEvent
        {
            public string Name => "progresstracking.configuration.objecttype.delete";
            public ProgressTrackingSources Source { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "source", Source.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            public ProgresstrackingConfigurationObjecttypeDelete(ProgressTrackingSources source)
            {
                this.Source = source;
            }
        }
        /// <summary>
        /// Event progresstracking.configuration.objecttype.duplicate, source only, the same shape
        /// as delete.
        /// </summary>
        public class ProgresstrackingConfigurationObjecttypeDuplicate : IAnalyticsEvent
        {
            public string Name => "progresstracking.configuration.objecttype.duplicate";
            public ProgressTrackingSources Source { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "source", Source.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public ProgresstrackingConfigurationObjecttypeDuplicate(ProgressTrackingSources source)
            {
                this.Source = source;
            }
        }
        /// <summary>
        /// Event for creating a new activity for the project. This is done within the Configuration dialog of the Dashboard.
        /// </summary>
        public class ProgresstrackingConfigurationActivityCreate : IAnalyticsEvent
        {
            /// <summary>
            /// Besides the source, the activity color is reported as a string under activity_color,
            /// exactly as the caller formats it.
            /// </summary>
            public string Name => "progresstracking.configuration.activity.create";
            public ProgressTrackingSources Source { get; private set;  }
            public string ActivityColor { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "source", Source.GetEnumMemberValue() },
                { "activity_color", ActivityColor },
                { "analyticsLib", "0.0.97"}
			};

            public ProgresstrackingConfigurationActivityCreate(ProgressTrackingSources source, string activityColor)
            {
                this.Source = source;
                this.ActivityColor = activityColor;
            }
        }
        /// <summary>
        /// Event progresstracking.configuration.activity.edit, with source and a free-string
        /// activity_edit value.
        /// </summary>
        public class ProgresstrackingConfigurationActivityEdit : IAnalyticsEvent
        {
            public string Name => "progresstracking.configuration.activity.edit";
            public ProgressTrackingSources Source { get; private set;  }
            public string ActivityEdit { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "source", Source.GetEnumMemberValue() },
                { "activity_edit", ActivityEdit },
                { "analyticsLib", "0.0.97"}
			};

            public ProgresstrackingConfigurationActivityEdit(ProgressTrackingSources source, string activityEdit)
            {
                this.Source = source;
                this.ActivityEdit = activityEdit;
            }
        }
        /// <summary>
        /// Event progresstracking.configuration.activity.delete, source only.
        /// </summary>
        public class ProgresstrackingConfigurationActivityDelete : IAnalyticsEvent
        {
            public string Name => "progresstracking.configuration.activity.delete";
            public ProgressTrackingSources Source { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "source", Source.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};

            public ProgresstrackingConfigurationActivityDelete(ProgressTrackingSources source)
            {
                this.Source = source;
            }
        }
        #endregion

        #region Viewer 

        /// <summary>
        /// Event progresstracking.viewer, parameterless.
        /// </summary>
        public class ProgresstrackingViewer : IAnalyticsEvent
        {
            public string Name => "progresstracking.viewer";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};
        }

        /// <summary>
        /// Event progresstracking.viewer.showmarkups, parameterless; it and hidemarkups are
        /// separate events rather than one event with a flag.
        /// </summary>
        public class ProgresstrackingViewerShowmarkups : IAnalyticsEvent
        {
            public string Name => "progresstracking.viewer.showmarkups";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};
        }

        /// <summary>
        /// Event progresstracking.viewer.hidemarkups, parameterless.
        /// </summary>
        public class ProgresstrackingViewerHidemarkups : IAnalyticsEvent
        {
            public string Name => "progresstracking.viewer.hidemarkups";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};
        }

        /// <summary>
        /// Event progresstracking.viewer.filter; the key filtertype has no underscore, matching the
        /// property name.
        /// </summary>
        public class ProgresstrackingViewerFilter : IAnalyticsEvent
        {
            public string Name => "progresstracking.viewer.filter";
            public ViewerFilters Filtertype { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "filtertype", Filtertype.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public ProgresstrackingViewerFilter(ViewerFilters filtertype)
            {
                this.Filtertype = filtertype;
            }
        }

        /// <summary>
        /// Event progresstracking.viewer.object.create. MeasurementType and MarkupType are required
        /// enums, the latter the same MarkupType used by markup.create; ObjectType is a string.
        /// </summary>
        public class ProgresstrackingViewerObjectCreate : IAnalyticsEvent
        {
            public string Name => "progresstracking.viewer.object.create";
            public MeasurementTypes MeasurementType { get; private set; }
            public string ObjectType { get; private set; }
            public MarkupType MarkupType { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "measurement_type", MeasurementType.GetEnumMemberValue() },
                { "object_type", ObjectType },
                { "markup_type", MarkupType.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public ProgresstrackingViewerObjectCreate(MeasurementTypes measurementType, string objectType, MarkupType markupType)
            {
                this.MeasurementType = measurementType;
                this.ObjectType = objectType;
                this.MarkupType = markupType;
            }
        }

        /// <summary>
        /// Event progresstracking.viewer.object.track with two flags, activity_complete and
        /// batch_edit, reported as booleans alongside the measurement and markup types.
        /// </summary>
        public class ProgresstrackingViewerObjectTrack : IAnalyticsEvent
        {
            public string Name => "progresstracking.viewer.object.track";
            public MeasurementTypes MeasurementType { get; private set; }
            public bool ActivityComplete { get; private set; }
            public MarkupType MarkupType { get; private set; }
            public bool BatchEdit { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "measurement_type", MeasurementType.GetEnumMemberValue() },
                { "activity_complete", ActivityComplete },
                { "markup_type", MarkupType.GetEnumMemberValue() },
                { "batch_edit", BatchEdit },
                { "analyticsLib", "0.0.97"}
			};

            public ProgresstrackingViewerObjectTrack(MeasurementTypes measurementType, bool activityComplete, MarkupType markupType, bool batchEdit)
            {
                this.MeasurementType = measurementType;
                this.ActivityComplete = activityComplete;
                this.MarkupType = markupType;
                this.BatchEdit = batchEdit;
            }
        }

        /// <summary>
        /// Event progresstracking.viewer.object.delete; object_count is an int from the caller, not
        /// checked for zero or below.
        /// </summary>
        public class ProgresstrackingViewerObjectDelete : IAnalyticsEvent
        {
            public string Name => "progresstracking.viewer.object.delete";
            public MarkupType MarkupType { get; private set; }
            public int ObjectCount { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "markup_type", MarkupType.GetEnumMemberValue() },
                { "object_count", ObjectCount },
                { "analyticsLib", "0.0.97"}
			};
            public ProgresstrackingViewerObjectDelete(MarkupType markupType, int objectCount)
            {
                this.MarkupType = markupType;
                this.ObjectCount = objectCount;
            }
        }

        /// <summary>
        /// Event progresstracking.viewer.object.edit. Both MeasurementType and Location are
        /// nullable, so an edit can leave either unset and the key is still sent with null;
        /// Location is a bool?, not a place.
        /// </summary>
        public class ProgresstrackingViewerObjectEdit : IAnalyticsEvent
        {
            public string Name => "progresstracking.viewer.object.edit";
            public MeasurementTypes? MeasurementType { get; private set; }
            public MarkupType MarkupType { get; private set; }
            public bool BatchEdit { get; private set; }
            public bool? Location { get; private set; }

            /// <summary>
            /// measurement_type uses ?. and location boxes the bool? directly, so null, true and
            /// false are three distinct reported states; markup_type and batch_edit are always set.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "measurement_type", MeasurementType?.GetEnumMemberValue() },
                { "markup_type", MarkupType.GetEnumMemberValue() },
                { "batch_edit", BatchEdit },
                { "location", Location },
                { "analyticsLib", "0.0.97"}
			};
            /// <summary>
            /// The two nullable parameters may be passed as null independently; nothing requires
            /// one when the other is set.
            /// </summary>
            public ProgresstrackingViewerObjectEdit(MeasurementTypes? measurementType, MarkupType markupType, bool batchEdit, bool? location)
            {
                this.MeasurementType = measurementType;
                this.MarkupType = markupType;
                this.BatchEdit = batchEdit;
                this.Location = location;
            }
        }

        /// <summary>
        /// Event progresstracking.viewer.object.duplicate, with the same markup_type and
        /// object_count keys as the delete event.
        /// </summary>
        public class ProgresstrackingViewerObjectDuplicate : IAnalyticsEvent
        {
            public string Name => "progresstracking.viewer.object.duplicate";
            public MarkupType MarkupType { get; private set; }
            public int ObjectCount { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "markup_type", MarkupType.GetEnumMemberValue() },
                { "object_count", ObjectCount },
                { "analyticsLib", "0.0.97"}
			};
            public ProgresstrackingViewerObjectDuplicate(MarkupType markupType, int objectCount)
            {
                this.MarkupType = markupType;
                this.ObjectCount = objectCount;
            }
        }
        #endregion

        #region Dashboard

        /// <summary>
        /// Event progresstracking.dashboard.filter. DashboardFilter is nullable, so a null filter
        /// is reported as a null dashboard_filter rather than omitted.
        /// </summary>
        public class ProgresstrackingDashboardFilter : IAnalyticsEvent
        {
            public string Name => "progresstracking.dashboard.filter";
            public DashboardFilters? DashboardFilter { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "dashboard_filter", DashboardFilter?.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            public ProgresstrackingDashboardFilter(DashboardFilters? dashboardFilter)
            {
                this.DashboardFilter = dashboardFilter;
            }
        }

        /// <summary>
        /// Event progresstracking.export with object and activity counts, both ints passed through
        /// unchecked.
        /// </summary>
        public class ProgresstrackingExport : IAnalyticsEvent
        {
            public string Name => "progresstracking.export";
            public int ObjectCount { get; private set;  }
            public int ActivityCount { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "object_count", ObjectCount },
                { "activity_count", ActivityCount },
                { "analyticsLib", "0.0.97"}
			};

            public ProgresstrackingExport(int objectCount, int activityCount)
            {
                this.ObjectCount = objectCount;
                this.ActivityCount = activityCount;
            }
        }
        #endregion
        #endregion

        #region RFI

        /// <summary>
        /// Event rfi.view. origin uses the shared NavigationSource enum, the same one the photo
        /// events report under source; assignee is a free string.
        /// </summary>
        public class RfiView : IAnalyticsEvent
        {
            public string Name => "rfi.view";
            public string RfiId { get; private set;  }
            public NavigationSource Origin { get; private set;  }
            public RfiStatus Status { get; private set;  }
            public string Assignee { get; private set;  }
            public RfiVariant RfiVariant { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "rfi_id", RfiId  },
                { "origin", Origin.GetEnumMemberValue() },
                { "status", Status.GetEnumMemberValue() },
                { "assignee", Assignee  },
                { "rfi_variant", RfiVariant.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};
            public RfiView(string rfiId,
                NavigationSource origin,
                RfiStatus status,
                string assignee,
                RfiVariant rfiVariant)
            {
                this.RfiId = rfiId;
                this.Origin = origin;
                this.Status = status;
                this.Assignee = assignee;
                this.RfiVariant = rfiVariant;
            }

        }

        /// <summary>
        /// Event rfi.create, capturing workflow, status and the optional classification fields of a
        /// new RFI. CostImpact, ScheduleImpact and Priority are nullable enums, while Category and
        /// Discipline are lists that may hold several values each.
        /// </summary>
        public class RfiCreate : IAnalyticsEvent
        {
            public string Name => "rfi.create";
            public string RfiId { get; private set; }
            public NavigationSource Origin { get; private set; }
            public RfiWorkFlowType WorkflowType { get; private set;  }
            public RfiStatus Status { get; private set; }
            public bool CreateAnother { get; private set;  }
            public RfiCostImpact? CostImpact { get; private set;  }
            public RfiScheduleImpact? ScheduleImpact { get; private set;  }
            public RfiPriority? Priority { get; private set;  }
            /// <summary>
            /// Converted element by element on each read, so a null list is not caught here but
            /// fails later inside Parameters.
            /// </summary>
            public List<RfiCategory> Category { get; private set;  }
            public List<RfiDiscipline> Discipline { get; private set;  }
            public string Reference { get; private set; }

            /// <summary>
            /// Twelve entries. The three nullable enums go through ?. and become null when unset;
            /// category and discipline are rebuilt as arrays on every read, so a null list throws
            /// ArgumentNullException from Select here, while an empty list yields an empty array.
            /// </summary>
            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "rfi_id", RfiId  },
                { "origin", Origin.GetEnumMemberValue() },
                { "workflow_type", WorkflowType.GetEnumMemberValue() },
                { "status", Status.GetEnumMemberValue() },
                {  "create_another", CreateAnother },
                { "cost_impact", CostImpact?.GetEnumMemberValue() },
                { "schedule_impact", ScheduleImpact?.GetEnumMemberValue() },
                { "priority", Priority?.GetEnumMemberValue() },
                { "category", Category.Select(x => x.GetEnumMemberValue()).ToArray() },
                { "discipline", Discipline.Select(x => x.GetEnumMemberValue()).ToArray() },
                { "reference", Reference },
                { "analyticsLib", "0.0.97"}
			};

            /// <summary>
            /// Eleven parameters; the nullable enums may be passed as null, but category and
            /// discipline must be non-null lists, or every later Parameters read throws.
            /// </summary>
            public RfiCreate(
                string rfiId,
                NavigationSource origin,
                RfiWorkFlowType workflowType,
                RfiStatus status,
                bool createAnother,
                RfiCostImpact? costImpact,
                RfiScheduleImpact? scheduleImpact,
                RfiPriority? priority,
                List<RfiCategory> category,
                List<RfiDiscipline> discipline,
                string reference)
            {
                this.RfiId = rfiId;
                this.Origin = origin;
                this.WorkflowType = workflowType;
                this.Status = status;
                this.CreateAnother = createAnother;
                this.CostImpact = costImpact;
                this.ScheduleImpact = scheduleImpact;
                this.Priority = priority;
                this.Category = category;
                this.Discipline = discipline;
                this.Reference = reference;
            }

        }

        /// <summary>
        /// Event rfi.create.click, parameterless.
        /// </summary>
        public class RfiCreateClick : IAnalyticsEvent
        {
            public string Name => "rfi.create.click";

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "analyticsLib", "0.0.97"}
			};

        }

        /// <summary>
        /// Event rfi.change_state. New and previous states share the RfiStatus type and the
        /// constructor takes the new one first, so swapped arguments compile but reverse the
        /// transition; IsRevision is bool?, so null is a third reported value.
        /// </summary>
        public class RfiChangeState : IAnalyticsEvent
        {
            public string Name => "rfi.change_state";
            public string RfiId { get; private set; }
            public RfiStatus NewState { get; private set; }
            public RfiStatus PreviousState { get; private set; }
            public RfiWorkFlowType WorkflowType { get; private set; }
            public bool ChangeAssignee { get; private set; }
            public bool? IsRevision { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "rfi_id", RfiId },
                { "new_state", NewState.GetEnumMemberValue() },
                {"previous_state", PreviousState.GetEnumMemberValue() },
                {"workflow_type", WorkflowType.GetEnumMemberValue() },
                { "change_assignee", ChangeAssignee },
                { "is_revision", IsRevision },
                { "analyticsLib", "0.0.97"}
			};

            public RfiChangeState(
                string rfiId,
                RfiStatus newState,
                RfiStatus previousState,
                RfiWorkFlowType workflowType,
                bool changeAssignee,
                bool? isRevision)
            {
                this.RfiId = rfiId;
                this.NewState = newState;
                this.PreviousState = previousState;
                this.WorkflowType = workflowType;
                this.ChangeAssignee = changeAssignee  ;
                this.IsRevision = isRevision;
            }

        }

        /// <summary>
        /// Event rfi.assign. Assignee types, not identities, are reported, as plain strings for the
        /// new and previous assignee.
        /// </summary>
        public class RfiAssign : IAnalyticsEvent
        {
            public string Name => "rfi.assign";
            public string RfiId { get; private set; }
            public string NewAssigneeType { get; private set; }
            public string PreviousAssigneeType { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "rfi_id", RfiId },
                { "new_assignee_type", NewAssigneeType },
                { "previous_assignee_type", PreviousAssigneeType },
                { "analyticsLib", "0.0.97"}
			};

            public RfiAssign(
                string rfiId,
                string newAssigneeType,
                string previousAssigneeType)
            {
                this.RfiId = rfiId;
                this.NewAssigneeType = newAssigneeType;
                this.PreviousAssigneeType = previousAssigneeType;
            }

        }

        /// <summary>
        /// Event rfi.edit with the changed attribute, who changed it as an RfiUserRole, the current
        /// status and whether an error message was shown.
        /// </summary>
        public class RfiEdit : IAnalyticsEvent
        {
            public string Name => "rfi.edit";
            public string RfiId { get; private set; }
            public RfiAttribute ChangedAttribute { get; private set; }
            public RfiUserRole ChangedBy { get; private set; }
            public RfiStatus Status { get; private set; }
            public bool ErrorMessageShown { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "rfi_id", RfiId },
                { "changed_attribute", ChangedAttribute.GetEnumMemberValue() },
                { "changed_by", ChangedBy.GetEnumMemberValue() },
                { "status", Status.GetEnumMemberValue() },
                { "error_message_shown", ErrorMessageShown },
                { "analyticsLib", "0.0.97"}
			};

            public RfiEdit(
                string rfiId,
                RfiAttribute changedAttribute,
                RfiUserRole changedBy,
                RfiStatus status,
                bool errorMessageShown)
            {
                this.RfiId = rfiId;
                this.ChangedAttribute = changedAttribute;
                this.ChangedBy = changedBy;
                this.Status = status;
                this.ErrorMessageShown = errorMessageShown;
            }

        }

        /// <summary>
        /// Event rfi.error. action uses the RfiAtributeAction enum and related_field reuses
        /// RfiAttribute, the same enum used for edits, sorting and filtering.
        /// </summary>
        public class RfiError : IAnalyticsEvent
        {
            public string Name => "rfi.error";
            public RfiAtributeAction Action { get; private set; }
            public RfiErrorType Error { get; private set; }
            public RfiAttribute RelatedField { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "action", Action.GetEnumMemberValue() },
                { "error", Error.GetEnumMemberValue() },
                { "related_field",  RelatedField.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};

            public RfiError(
                RfiAtributeAction action,
                RfiErrorType error,
                RfiAttribute relatedField)
            {
                this.Action = action;
                this.Error = error;
                this.RelatedField = relatedField;
            }

        }

        /// <summary>
        /// Event rfi.reference.add. is_new is a caller-supplied flag and reference_id a plain
        /// string, reported next to the RfiReferenceType.
        /// </summary>
        public class RfiReferenceAdd : IAnalyticsEvent
        {
            public string Name => "rfi.reference.add";
            public string RfiId { get; private set; }
            public RfiReferenceType ReferenceType { get; private set; }
            public bool IsNew { get; private set; }
            public string ReferenceId { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "rfi_id", RfiId },
                { "reference_type", ReferenceType.GetEnumMemberValue() },
                { "is_new", IsNew },
                { "reference_id", ReferenceId },
                { "analyticsLib", "0.0.97"}
			};

            public RfiReferenceAdd(
                string rfiId,
                RfiReferenceType referenceType,
                bool isNew,
                string referenceId)
            {
                this.RfiId = rfiId;
                this.ReferenceType = referenceType;
                this.IsNew = isNew;
                this.ReferenceId = referenceId;
            }

        }

        /// <summary>
        /// Event rfi.reference.remove, the add event without is_new.
        /// </summary>
        public class RfiReferenceRemove : IAnalyticsEvent
        {
            public string Name => "rfi.reference.remove";
            public string RfiId { get; private set; }
            public RfiReferenceType ReferenceType { get; private set; }
            public string ReferenceId { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "rfi_id", RfiId },
                { "reference_type", ReferenceType.GetEnumMemberValue() },
                { "reference_id", ReferenceId },
                { "analyticsLib", "0.0.97"}
			};

            public RfiReferenceRemove(
                string rfiId,
                RfiReferenceType referenceType,
                string referenceId)
            {
                this.RfiId = rfiId;
                this.ReferenceType = referenceType;
                this.ReferenceId = referenceId;
            }

        }

        /// <summary>
        /// Event rfi.comment.add; only whether a mention was used is reported, not the comment
        /// text.
        /// </summary>
        public class RfiCommentAdd : IAnalyticsEvent
        {
            public string Name => "rfi.comment.add";
            public string RfiId { get; private set; }
            public bool MentionUsed { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "rfi_id", RfiId },
                { "mention_used", MentionUsed },
                { "analyticsLib", "0.0.97"}
			};

            public RfiCommentAdd(
                string rfiId,
                bool mentionUsed)
            {
                this.RfiId = rfiId;
                this.MentionUsed = mentionUsed;
            }

        }

        /// <summary>
        /// Event rfi.list.view with the viewer's role and the navigation origin.
        /// </summary>
        public class RfiListView : IAnalyticsEvent
        {
            public string Name => "rfi.list.view";
            public RfiUserRole Role { get; private set; }
            public NavigationSource Origin { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "role", Role.GetEnumMemberValue() },
                { "origin", Origin.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public RfiListView(
                RfiUserRole role,
                NavigationSource origin)
            {
                this.Role = role;
                this.Origin = origin;
            }

        }

        /// <summary>
        /// Event rfi.list.sort. Attribute is an RfiAttribute while ChangedAttribute uses the
        /// separate RfiChangedAtribute enum, both converted on each read alongside the shared
        /// SortOrder.
        /// </summary>
        public class RfiListSort : IAnalyticsEvent
        {
            public string Name => "rfi.list.sort";
            public RfiAttribute Attribute { get; private set; }
            public SortOrder Order { get; private set; }
            public RfiChangedAtribute ChangedAttribute { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "attribute", Attribute.GetEnumMemberValue() },
                { "order", Order.GetEnumMemberValue() },
                { "changed_attribute", ChangedAttribute.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public RfiListSort(
                RfiAttribute attribute,
                SortOrder order,
                RfiChangedAtribute changedAttribute)
            {
                this.Attribute = attribute;
                this.Order = order;
                this.ChangedAttribute = changedAttribute;
            }

        }

        /// <summary>
        /// Event rfi.list.filter, reporting only the filtered attribute.
        /// </summary>
        public class RfiListFilter : IAnalyticsEvent
        {
            public string Name => "rfi.list.filter";
            public RfiAttribute Attribute { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "attribute", Attribute.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public RfiListFilter(RfiAttribute attribute)
            {
                this.Attribute = attribute;
            }

        }

        /// <summary>
        /// Event rfi.list.search; the origin is sent but not the search text.
        /// </summary>
        public class RfiListSearch : IAnalyticsEvent
        {
            public string Name => "rfi.list.search";
            public NavigationSource Origin { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "origin", Origin.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public RfiListSearch(NavigationSource origin)
            {
                this.Origin = origin;
            }

        }

        /// <summary>
        /// Event rfi.list.export with the ExportType and two flags for whether the exported list
        /// was filtered and sorted.
        /// </summary>
        public class RfiListExport : IAnalyticsEvent
        {
            public string Name => "rfi.list.export";
            public ExportType ExportType { get; private set;  }
            public bool IsFiltered { get; private set; }
            public bool IsSorted { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "export_type", ExportType.GetEnumMemberValue() },
                { "is_filtered", IsFiltered },
                { "is_sorted", IsSorted },
                { "analyticsLib", "0.0.97"}
			};

            public RfiListExport(
                ExportType exportType,
                bool isFiltered,
                bool isSorted)
            {
                this.ExportType = exportType;
                this.IsFiltered = isFiltered;
                this.IsSorted = isSorted;
            }

        }

        /// <summary>
        /// Event rfi.list.change.columns, with the column as a free string and the kind of change
        /// as RfiChangeColumnType.
        /// </summary>
        public class RfiListChangeColumns : IAnalyticsEvent
        {
            public string Name => "rfi.list.change.columns";
            public string Column { get; private set;  }
            public RfiChangeColumnType Type { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "column", Column },
                { "type", Type.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public RfiListChangeColumns(
                string column,
                RfiChangeColumnType type)
            {
                this.Column = column;
                this.Type = type;
            }

        }

        /// <summary>
        /// Event rfi.settings.view. Its one field is a string stored under dummy_parameter and sent
        /// as given, null included.
        /// </summary>
        public class RfiSettingsView : IAnalyticsEvent
        {
            public string Name => "rfi.settings.view";
            public string DummyParameter { get; private set;  }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "dummy_parameter", DummyParameter },
                { "analyticsLib", "0.0.97"}
			};

            public RfiSettingsView(string dummyParameter)
            {
                this.DummyParameter = dummyParameter;
            }

        }

        /// <summary>
        /// Event rfi.settings.edit, reporting which RfiAttribute setting was edited.
        /// </summary>
        public class RfiSettingsEdit : IAnalyticsEvent
        {
            public string Name => "rfi.settings.edit";
            public RfiAttribute Attribute { get; private set; }

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "attribute", Attribute.GetEnumMemberValue() },
                { "analyticsLib", "0.0.97"}
			};

            public RfiSettingsEdit(RfiAttribute attribute)
            {
                this.Attribute = attribute;
            }

        }

        #endregion

        #region Viewables

        /// <summary>
        /// Event viewables.sync.empty_hash_data. Hashlist and Hashes are strings the caller has
        /// already assembled, and EmptyCount is not derived from them, so it reports exactly the
        /// number passed.
        /// </summary>
        public class ViewablesSyncEmptyHashData : IAnalyticsEvent
        {
            public string Name => "viewables.sync.empty_hash_data";
            public string Hashlist { get; private set;}
            public int EmptyCount { get; private set;}
            public string Hashes { get; private set;}

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "hashlist",   Hashlist },
                { "empty_count",  EmptyCount},
                { "hashes",  Hashes},
                { "analyticsLib", "0.0.97"}
			};
            /// <summary>
            /// The three values are stored unchanged; no length limit is applied to the hash
            /// strings, so long lists are sent whole.
            /// </summary>
            public ViewablesSyncEmptyHashData(string hashlist,
                int emptyCount,
                string hashes)
            {
                this.Hashlist = hashlist;
                this.EmptyCount = emptyCount;
                this.Hashes = hashes;
            }
        }

        /// <summary>
        /// Event viewables.open_failure, combining the viewable uid, a count of null hashes and the
        /// ViewableDownloadStatus converted under status.
        /// </summary>
        public class ViewablesOpenFailure : IAnalyticsEvent
        {
            public string Name => "viewables.open_failure";
            public string Uid { get; private set;}
            public int NullHashCount { get; private set;}
            public ViewableDownloadStatus Status { get; private set;}

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "uid",Uid },
                { "null_hash_count",NullHashCount},
                { "status",Status.GetEnumMemberValue()},
                { "analyticsLib", "0.0.97"}
			};
            /// <summary>
            /// nullHashCount is taken as passed, so a failure with no null hashes reports 0 beside
            /// the status.
            /// </summary>
            public ViewablesOpenFailure(string uid,
                int nullHashCount,
                ViewableDownloadStatus status)
            {
                this.Uid = uid;
                this.NullHashCount = nullHashCount;
                this.Status = status;
            }

        }

        /// <summary>
        /// Event viewables.open_with_null_hashes, carrying the same uid and null_hash_count keys as
        /// open_failure but no status.
        /// </summary>
        public class ViewablesOpenWithNullHashes : IAnalyticsEvent
        {
            public string Name => "viewables.open_with_null_hashes";
            public string Uid { get; private set;}
            public int NullHashCount { get; private set;}

            public Dictionary<string, object> Parameters => new Dictionary<string, object>
            {
                { "uid",Uid },
                { "null_hash_count",NullHashCount},
                { "analyticsLib", "0.0.97"}
			};
            public ViewablesOpenWithNullHashes(string uid,
                int nullHashCount)
            {
                this.Uid = uid;
                this.NullHashCount = nullHashCount;
            }
            #endregion

        }
    }
}
