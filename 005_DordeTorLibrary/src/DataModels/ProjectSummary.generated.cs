/*
 * Holds the summary of one project as an editable root object. Two readonly references, DataModel
 * and Events, are exposed through getters only and can be assigned only in a constructor or field
 * initializer. The remaining public properties each carry a DbProperty attribute whose string
 * names the column of the stored project row they are read from and written to. Every setter shown
 * writes straight to its backing field with no validation, conversion or change notification, so
 * any range or consistency check on these values has to happen in the caller.
 */
using System;
using System.Collections.Immutable;

namespace DordeTor.Library.DataModels {
public partial class ProjectSummary: EditableRootObject {
	/// <summary>
	/// The backing fields are hidden from the debugger, so values are inspected through the
	/// properties.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private readonly DordeTor.Library.DataModels.DataModel dataModel;

	/// <summary>
	/// Readonly like dataModel, so the same events object is kept for the whole life of the
	/// summary, and nothing outside construction can swap it.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private readonly DordeTor.Library.Events.DordeTorEvents events;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string name;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private bool isUnified;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private System.DateTime createdDate;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private System.DateTime updatedDate;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private int pageCount;

	/// <summary>
	/// A long rather than an int, so a size above int.MaxValue (2,147,483,647 bytes, about 2 GiB)
	/// still fits without overflow.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private long bytes;

	/// <summary>
	/// One value that the PersonalAnnotationsVersion attributes split across two columns, one for
	/// its Client part and one for its Server part.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private VersionNumber personalAnnotationsVersion;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string companyName;

	/// <summary>
	/// Nullable, unlike the created and updated dates, so a project can have no sync date at all,
	/// and null stays distinct from DateTime.MinValue.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private System.DateTime? lastEventSyncDate;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private int umo;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string ump;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string umq;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string umr;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string ums;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string umt;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string umu;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string umv;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string umw;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string umx;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string umy;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string umz;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string una;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private long unb;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private bool unc;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string und;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string une;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string unf;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string ung;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string unh;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string uni;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string unj;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string unk;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string unl;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string unm;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string unn;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string uno;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string unp;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string unq;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string unr;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string uns;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string unt;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private DordeTor.Library.DataModels.DownloadTypes unu;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private System.Collections.Immutable.ImmutableHashSet<string> unv;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private System.Collections.Immutable.ImmutableHashSet<string> unw;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private System.Collections.Immutable.ImmutableHashSet<EntityIdentifier> uny;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private System.Collections.Immutable.ImmutableHashSet<EntityIdentifier> unz;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private int? uoa;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private int uob;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string uoc;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private bool uod;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private RfisVersion uoe;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private ProjectEntitlement uof;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string uog;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string uoh;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string uoi;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private int uoj;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private DordeTor.Library.Network.IDownloadManager uok;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private bool uol;

	/// <summary>
	/// Read-only and without a DbProperty attribute, so it is not part of the stored project row.
	/// </summary>
	public DordeTor.Library.DataModels.DataModel DataModel {
		get {
					return dataModel;
			}
	}

	/// <summary>
	/// Getter only, and the field behind it is readonly, so two reads always return the same
	/// instance.
	/// </summary>
	public DordeTor.Library.Events.DordeTorEvents Events {
		get {
					return events;
			}
	}

	/// <summary>
	/// The attribute string, not the property name, names the column. Renaming the property leaves
	/// the stored mapping as it is, while editing the string points the property at a different
	/// column.
	/// </summary>
	[DordeTor.Library.Database.DbProperty("Name")]
	public string Name {
		get {
					return name;
			}

		set {
						// Stored exactly as given, so null, an empty string or surrounding spaces
						// are all accepted here.
						name = value;
			}
	}

	[DordeTor.Library.Database.DbProperty("IsUnified")]
	public bool IsUnified {
		get {
					return isUnified;
			}

		set {
						isUnified = value;
			}
	}

	/// <summary>
	/// The column is CreateTime, not CreatedDate, so anything that reads or writes this row by
	/// column name must use the attribute string.
	/// </summary>
	[DordeTor.Library.Database.DbProperty("CreateTime")]
	public System.DateTime CreatedDate {
		get {
					return createdDate;
			}

		set {
						// Nothing ties this to UpdatedDate, so an update time earlier than the
						// create time is accepted as it stands.
						createdDate = value;
			}
	}

	/// <summary>
	/// The column is UpdateTime, which again differs from the property name UpdatedDate.
	/// </summary>
	[DordeTor.Library.Database.DbProperty("UpdateTime")]
	public System.DateTime UpdatedDate {
		get {
					return updatedDate;
			}

		set {
						// Stored exactly as given; the setter does not compare it with CreatedDate
						// or with the previous value.
						updatedDate = value;
			}
	}

	/// <summary>
	/// The column name and the property name match here, unlike the date and size properties.
	/// </summary>
	[DordeTor.Library.Database.DbProperty("PageCount")]
	public int PageCount {
		get {
					return pageCount;
			}

		set {
						// Any int is accepted, including zero or a negative count.
						pageCount = value;
			}
	}

	/// <summary>
	/// The column is Size, while the property is Bytes; the value is a count of bytes held in a
	/// long.
	/// </summary>
	[DordeTor.Library.Database.DbProperty("Size")]
	public long Bytes {
		get {
					return bytes;
			}

		set {
						bytes = value;
			}
	}

	/// <summary>
	/// Two attributes on one property. The one whose ModelInnerProperty is Client pairs the Client
	/// part of the VersionNumber with PersonalAnnotationsClientVersion, and the one whose
	/// ModelInnerProperty is Server pairs the Server part with PersonalAnnotationsServerVersion.
	/// Renaming either inner member of VersionNumber therefore also means changing the matching
	/// ModelInnerProperty string.
	/// </summary>
	[DordeTor.Library.Database.DbProperty("PersonalAnnotationsClientVersion", ModelInnerProperty = "Client")]
	[DordeTor.Library.Database.DbProperty("PersonalAnnotationsServerVersion", ModelInnerProperty = "Server")]
	public DordeTor.Library.DataModels.VersionNumber PersonalAnnotationsVersion {
		get {
					return personalAnnotationsVersion;
			}

		set {
						// The given value replaces the old one as a whole. The setter never
						// combines a new Client part with the old Server part, or the other way
						// round.
						personalAnnotationsVersion = value;
			}
	}

	[DordeTor.Library.Database.DbProperty("CompanyName")]
	public string CompanyName {
		get {
					return companyName;
			}

		set {
						// Stored as given, so null and an empty name are both accepted.
						companyName = value;
			}
	}

	/// <summary>
	/// Maps to a column of the same name. Because the property is nullable, the column has to be
	/// able to hold a missing value as well as a date.
	/// </summary>
	[DordeTor.Library.Database.DbProperty("LastEventSyncDate")]
	public System.DateTime? LastEventSyncDate {
		get {
					return lastEventSyncDate;
			}

		set {
						// Assigning null clears the sync date, and any DateTime, including one in
						// the future, is stored unchanged.
						lastEventSyncDate = value;
			}
	}
}
}
