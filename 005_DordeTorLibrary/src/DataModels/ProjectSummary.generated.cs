using System;
using System.Collections.Immutable;
using NgsData.S3Models;

namespace DordeTor.Library.DataModels {
public partial class ProjectSummary: EditableRootObject {
	/// <summary>
	/// The backing fields are hidden from the debugger, so values are inspected through the
	/// properties. While a handler is active, those property reads run through the handler too.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private readonly DordeTor.Library.DataModels.DataModel umd;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private readonly DordeTor.Library.Events.DordeTorEvents ume;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string umf;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private bool umg;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private System.DateTime umh;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private System.DateTime umi;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private int umj;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private long umk;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private VersionNumber uml;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string umm;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private System.DateTime? umn;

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
	/// Reads still pass through the handler when it is active.
	/// </summary>
	public DordeTor.Library.DataModels.DataModel DataModel {
		[SexyProxy.OriginalMethod("get_DataModel$Original")]
		get {
				// When the handler for this accessor is inactive, uyl is called directly and no
				// invocation object is allocated. The same shortcut opens every accessor below, so
				// reads are cheap unless interception is switched on.
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, uom, uon))
					return uyl();
				// Otherwise the read is wrapped with cez.Proceed as the continuation, so the
				// handler decides whether and when the stored value is reached. Getters pass an
				// empty argument array because they take no parameters.
				return ((SexyProxy.IProxy)this).InvocationHandler.InvokeT<DordeTor.Library.DataModels.DataModel>(new SexyProxy.InvocationT<DordeTor.Library.DataModels.DataModel>(this, ((SexyProxy.IProxy)this).InvocationHandler, uom, uon, new object[0], cez.Proceed));
			}
	}

	/// <summary>
	/// Like DataModel, this has no setter and no DbProperty, so it is never written through the
	/// handler and never mapped to a column.
	/// </summary>
	public DordeTor.Library.Events.DordeTorEvents Events {
		[SexyProxy.OriginalMethod("get_Events$Original")]
		get {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, uoo, uop))
					return uym();
				return ((SexyProxy.IProxy)this).InvocationHandler.InvokeT<DordeTor.Library.Events.DordeTorEvents>(new SexyProxy.InvocationT<DordeTor.Library.Events.DordeTorEvents>(this, ((SexyProxy.IProxy)this).InvocationHandler, uoo, uop, new object[0], cfa.Proceed));
			}
	}

	/// <summary>
	/// Each DbProperty string names the column this property reads and writes.
	/// </summary>
	[DordeTor.Library.Database.DbProperty("Name")]
	public string Name {
		[SexyProxy.OriginalMethod("get_Name$Original")]
		get {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, uoq, uor))
					return uyn();
				// The string result returned by the handler is passed back to the caller as-is.
				return ((SexyProxy.IProxy)this).InvocationHandler.InvokeT<string>(new SexyProxy.InvocationT<string>(this, ((SexyProxy.IProxy)this).InvocationHandler, uoq, uor, new object[0], cfb.Proceed));
			}

		[SexyProxy.OriginalMethod("set_Name$Original")]
		set {
				// Each setter checks its own field pair (uos, uot here), separate from the
				// getter's pair. Copying a property block without renaming both pairs would tie
				// one accessor's interception to another's.
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, uos, uot)) {
						uyo(value);
						// This return keeps the value from being written a second time through the
						// handler path below.
						return;
					}
				((SexyProxy.IProxy)this).InvocationHandler.VoidInvoke(new SexyProxy.VoidInvocation(this, ((SexyProxy.IProxy)this).InvocationHandler, uos, uot, new object[] { value }, cfc.Proceed));
			}
	}

	[DordeTor.Library.Database.DbProperty("IsUnified")]
	public bool IsUnified {
		[SexyProxy.OriginalMethod("get_IsUnified$Original")]
		get {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, uou, uov))
					return uyp();
				// The result comes back typed as bool through InvokeT, so no cast is needed on
				// return.
				return ((SexyProxy.IProxy)this).InvocationHandler.InvokeT<bool>(new SexyProxy.InvocationT<bool>(this, ((SexyProxy.IProxy)this).InvocationHandler, uou, uov, new object[0], cfd.Proceed));
			}

		[SexyProxy.OriginalMethod("set_IsUnified$Original")]
		set {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, uow, uox)) {
						uyq(value);
						return;
					}
				((SexyProxy.IProxy)this).InvocationHandler.VoidInvoke(new SexyProxy.VoidInvocation(this, ((SexyProxy.IProxy)this).InvocationHandler, uow, uox, new object[] { value }, cfe.Proceed));
			}
	}

	/// <summary>
	/// The column name differs from the property name. Renaming the property leaves storage
	/// untouched, but changing "CreateTime" would point it at another column.
	/// </summary>
	[DordeTor.Library.Database.DbProperty("CreateTime")]
	public System.DateTime CreatedDate {
		[SexyProxy.OriginalMethod("get_CreatedDate$Original")]
		get {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, uoy, uoz))
					return uyr();
				return ((SexyProxy.IProxy)this).InvocationHandler.InvokeT<System.DateTime>(new SexyProxy.InvocationT<System.DateTime>(this, ((SexyProxy.IProxy)this).InvocationHandler, uoy, uoz, new object[0], cff.Proceed));
			}

		[SexyProxy.OriginalMethod("set_CreatedDate$Original")]
		set {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, upa, upb)) {
						uys(value);
						return;
					}
				((SexyProxy.IProxy)this).InvocationHandler.VoidInvoke(new SexyProxy.VoidInvocation(this, ((SexyProxy.IProxy)this).InvocationHandler, upa, upb, new object[] { value }, cfg.Proceed));
			}
	}

	/// <summary>
	/// This is mapped to "UpdateTime", not to a column named after the property.
	/// </summary>
	[DordeTor.Library.Database.DbProperty("UpdateTime")]
	public System.DateTime UpdatedDate {
		[SexyProxy.OriginalMethod("get_UpdatedDate$Original")]
		get {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, upc, upd))
					return uyt();
				return ((SexyProxy.IProxy)this).InvocationHandler.InvokeT<System.DateTime>(new SexyProxy.InvocationT<System.DateTime>(this, ((SexyProxy.IProxy)this).InvocationHandler, upc, upd, new object[0], cfh.Proceed));
			}

		[SexyProxy.OriginalMethod("set_UpdatedDate$Original")]
		set {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, upe, upf)) {
						uyu(value);
						return;
					}
				((SexyProxy.IProxy)this).InvocationHandler.VoidInvoke(new SexyProxy.VoidInvocation(this, ((SexyProxy.IProxy)this).InvocationHandler, upe, upf, new object[] { value }, cfi.Proceed));
			}
	}

	[DordeTor.Library.Database.DbProperty("PageCount")]
	public int PageCount {
		[SexyProxy.OriginalMethod("get_PageCount$Original")]
		get {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, upg, uph))
					return uyv();
				return ((SexyProxy.IProxy)this).InvocationHandler.InvokeT<int>(new SexyProxy.InvocationT<int>(this, ((SexyProxy.IProxy)this).InvocationHandler, upg, uph, new object[0], cfj.Proceed));
			}

		[SexyProxy.OriginalMethod("set_PageCount$Original")]
		set {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, upi, upj)) {
						uyw(value);
						return;
					}
				((SexyProxy.IProxy)this).InvocationHandler.VoidInvoke(new SexyProxy.VoidInvocation(this, ((SexyProxy.IProxy)this).InvocationHandler, upi, upj, new object[] { value }, cfk.Proceed));
			}
	}

	/// <summary>
	/// This stores to the column "Size" while the property is named Bytes. Keep the column string
	/// as it is when renaming the property.
	/// </summary>
	[DordeTor.Library.Database.DbProperty("Size")]
	public long Bytes {
		[SexyProxy.OriginalMethod("get_Bytes$Original")]
		get {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, upk, upl))
					return uyx();
				return ((SexyProxy.IProxy)this).InvocationHandler.InvokeT<long>(new SexyProxy.InvocationT<long>(this, ((SexyProxy.IProxy)this).InvocationHandler, upk, upl, new object[0], cfl.Proceed));
			}

		[SexyProxy.OriginalMethod("set_Bytes$Original")]
		set {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, upm, upn)) {
						uyy(value);
						return;
					}
				((SexyProxy.IProxy)this).InvocationHandler.VoidInvoke(new SexyProxy.VoidInvocation(this, ((SexyProxy.IProxy)this).InvocationHandler, upm, upn, new object[] { value }, cfm.Proceed));
			}
	}

	/// <summary>
	/// One property maps to two columns. The Client part of the version goes to
	/// PersonalAnnotationsClientVersion and the Server part to PersonalAnnotationsServerVersion, so
	/// both attributes must stay together with matching ModelInnerProperty names.
	/// </summary>
	[DordeTor.Library.Database.DbProperty("PersonalAnnotationsClientVersion", ModelInnerProperty = "Client")]
	[DordeTor.Library.Database.DbProperty("PersonalAnnotationsServerVersion", ModelInnerProperty = "Server")]
	public DordeTor.Library.DataModels.VersionNumber PersonalAnnotationsVersion {
		[SexyProxy.OriginalMethod("get_PersonalAnnotationsVersion$Original")]
		get {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, upo, upp))
					return uyz();
				// The whole VersionNumber is returned here, and the column split happens only at
				// the storage mapping above.
				return ((SexyProxy.IProxy)this).InvocationHandler.InvokeT<DordeTor.Library.DataModels.VersionNumber>(new SexyProxy.InvocationT<DordeTor.Library.DataModels.VersionNumber>(this, ((SexyProxy.IProxy)this).InvocationHandler, upo, upp, new object[0], cfn.Proceed));
			}

		[SexyProxy.OriginalMethod("set_PersonalAnnotationsVersion$Original")]
		set {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, upq, upr)) {
						uza(value);
						return;
					}
				((SexyProxy.IProxy)this).InvocationHandler.VoidInvoke(new SexyProxy.VoidInvocation(this, ((SexyProxy.IProxy)this).InvocationHandler, upq, upr, new object[] { value }, cfo.Proceed));
			}
	}

	/// <summary>
	/// This is stored in the "CompanyName" column. Null is passed to the setter unchanged by the
	/// code shown here.
	/// </summary>
	[DordeTor.Library.Database.DbProperty("CompanyName")]
	public string CompanyName {
		[SexyProxy.OriginalMethod("get_CompanyName$Original")]
		get {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, ups, upt))
					return uzb();
				return ((SexyProxy.IProxy)this).InvocationHandler.InvokeT<string>(new SexyProxy.InvocationT<string>(this, ((SexyProxy.IProxy)this).InvocationHandler, ups, upt, new object[0], cfp.Proceed));
			}

		[SexyProxy.OriginalMethod("set_CompanyName$Original")]
		set {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, upu, upv)) {
						uzc(value);
						return;
					}
				((SexyProxy.IProxy)this).InvocationHandler.VoidInvoke(new SexyProxy.VoidInvocation(this, ((SexyProxy.IProxy)this).InvocationHandler, upu, upv, new object[] { value }, cfq.Proceed));
			}
	}

	/// <summary>
	/// This is nullable, so null is a valid stored value and passes through the setter like any
	/// date.
	/// </summary>
	[DordeTor.Library.Database.DbProperty("LastEventSyncDate")]
	public System.DateTime? LastEventSyncDate {
		[SexyProxy.OriginalMethod("get_LastEventSyncDate$Original")]
		get {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, upw, upx))
					return uzd();
				// A null result from the handler is returned unchanged to the caller.
				return ((SexyProxy.IProxy)this).InvocationHandler.InvokeT<System.DateTime?>(new SexyProxy.InvocationT<System.DateTime?>(this, ((SexyProxy.IProxy)this).InvocationHandler, upw, upx, new object[0], cfr.Proceed));
			}

		[SexyProxy.OriginalMethod("set_LastEventSyncDate$Original")]
		set {
				if (!((SexyProxy.IProxy)this).InvocationHandler.IsHandlerActive(this, upy, upz)) {
						uze(value);
						return;
					}
				((SexyProxy.IProxy)this).InvocationHandler.VoidInvoke(new SexyProxy.VoidInvocation(this, ((SexyProxy.IProxy)this).InvocationHandler, upy, upz, new object[] { value }, cfs.Proceed));
			}
	}
}
}
