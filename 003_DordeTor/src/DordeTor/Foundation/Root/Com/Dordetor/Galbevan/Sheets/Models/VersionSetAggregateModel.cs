/*
 * Exposes a Kotlin-side record of a version set (uid, name, issuance date, sheet count) as a .NET
 * object, fetching each field over the bridge on first read and caching it. Instances come from an
 * existing native handle, from FromPinned or FromStableRef, or from managed values via
 * BuildNative; Copy produces a further wrapper from this one. Reads, Copy and the bridge methods
 * throw ObjectDisposedException after disposal, and OnDispose releases the main reference plus the
 * Uid wrapper if it was created.
 */
using System;
using CodeGen;


namespace  DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models
{

    #region Wrapper
	public  class VersionSetAggregateModel : KotlinWrapper
	{
	    
	    #region Type related
		
	    /// <summary>
	    /// Native reference owned by this wrapper; released first in OnDispose.
	    /// </summary>
	    internal readonly KotlinRef<SheetsModelsVersionSetAggregateModel__Internal> pointer;
		
		internal override IntPtr GetPinned()
		{
		    return pointer.Pinned;
		}
		
	    #endregion
		
		#region Static
		
		
	    #endregion
		
		#region Struct
		
	    #endregion
		#region fields
	    private readonly System.Lazy<System.DateTime> lazyIssuanceDate;
	    public System.DateTime IssuanceDate => lazyIssuanceDate.Value;
	    private readonly System.Lazy<string> lazyName;
	    public string Name => lazyName.Value;
	    private readonly System.Lazy<int> lazySheetCount;
	    public int SheetCount => lazySheetCount.Value;
	    private readonly System.Lazy<VersionSetUid> lazyUid;
	    public VersionSetUid Uid => lazyUid.Value;
	    #endregion fields
		#region constructors
		/// <summary>
		/// Getters capture item and the shared model accessor; nothing crosses the bridge until a
		/// property is read, and the disposed check inside each factory guards only that first
		/// read.
		/// </summary>
		internal VersionSetAggregateModel(SheetsModelsVersionSetAggregateModel__Internal item)
		{
		    pointer = item.Wrap();
		
		    var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.versionSetAggregateModel;
		    lazyIssuanceDate = new System.Lazy<System.DateTime> (() =>
		    {
		        if (isDisposed) throw new System.ObjectDisposedException(nameof(VersionSetAggregateModel), "Accessing disposed object");
		        // The native date is converted to DateTime and released in the same call, so only
		        // the managed value is cached.
		        return model.Get_IssuanceDate(item).ToDateTimeAndDispose();
		    });
		    lazyName = new System.Lazy<string> (() =>
		    {
		        if (isDisposed) throw new System.ObjectDisposedException(nameof(VersionSetAggregateModel), "Accessing disposed object");
		        // The native string is unwrapped and released, leaving a managed string in the
		        // cache.
		        return model.Get_Name(item).UnwrapStringAndDispose();
		    });
		    lazySheetCount = new System.Lazy<int> (() =>
		    {
		        if (isDisposed) throw new System.ObjectDisposedException(nameof(VersionSetAggregateModel), "Accessing disposed object");
		        return model.Get_SheetCount(item);
		    });
		    lazyUid = new System.Lazy<VersionSetUid> (() =>
		    {
		        if (isDisposed) throw new System.ObjectDisposedException(nameof(VersionSetAggregateModel), "Accessing disposed object");
		        // The Uid wrapper is owned by this object and disposed together with it in
		        // OnDispose.
		        return new VersionSetUid(model.Get_Uid(item));
		    });
	    }
	    #endregion
		
		#region dispose
	    protected override void OnDispose()
	    {
	        pointer?.Dispose();
	        // Only a Uid that was actually read is disposed, so disposal never makes a bridge call
	        // for a value that was never fetched.
	        if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
	    }
	    #endregion
		#region methods
	    public override string ToString()
	    {
	        return isDisposed ? "[Disposed!] " + base.ToString() :  KotlinToString();
	    }
		#region Casting
	    public static bool IsCastableFrom(KotlinWrapper other)
	    {
	        // Null counts as castable so TryCastFrom(null) returns null through FromPinned; any
	        // other object is checked against this model's Kotlin type.
	        if (other == null) return true; 
	        return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.versionSetAggregateModel.Type()) ;
	    }
	
	    public static VersionSetAggregateModel TryCastFrom(KotlinWrapper other)
	    {
	        return IsCastableFrom(other) ? FromPinned(other) : null;
	    }
	
	    public static VersionSetAggregateModel CastFrom(KotlinWrapper other)
	    {
	        if (other == null) return null;
	       var result = TryCastFrom(other);
	       // Thrown when the type check fails or FromPinned returns null for a zero pointer.
	       if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to VersionSetAggregateModel");
	       return result;
	    }
		
		#region Factories
	    internal static VersionSetAggregateModel FromStableRef(IntPtr stableRef)
	    {
	        return new VersionSetAggregateModel(new SheetsModelsVersionSetAggregateModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
	    }
	    
	    internal static VersionSetAggregateModel FromPinned(IKotlinPinned kotlinPinned)
	    {
	        // Null or a zero pointer gives null; otherwise the wrapper is built on a new reference
	        // obtained from the source.
	        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
	        return new VersionSetAggregateModel(new SheetsModelsVersionSetAggregateModel__Internal {pinned = kotlinPinned.CreateNewRef() });
	    }
		
		#region Copy
	    public VersionSetAggregateModel CreateNewRef()
	    {
	        return FromPinned(this);
	    }
	    #endregion
		#endregion
		#endregion
		#region constructor
		
	    private static SheetsModelsVersionSetAggregateModel__Internal BuildNative(VersionSetUid uid, string name, System.DateTime issuanceDate, int sheetCount)
	    {
	        using (var __issuanceDate = issuanceDate.ToNative())
	        {
	            // uid is dereferenced directly, so a null uid throws NullReferenceException; the
	            // native date lives only until the using block ends, after the Kotlin constructor
	            // has returned.
	            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.versionSetAggregateModel.VersionSetAggregateModel(uid.pointer.Ref, name, __issuanceDate.Ref, sheetCount);
	        }
	    }
	    
	    public VersionSetAggregateModel(VersionSetUid uid, string name, System.DateTime issuanceDate, int sheetCount)
	    :this(BuildNative(uid, name, issuanceDate, sheetCount))
	    {}
		
		#endregion
		#region copy
	    /// <summary>
	    /// All four fields must be supplied; the date is converted as in BuildNative, and the
	    /// result is a new wrapper the caller must dispose.
	    /// </summary>
	    public VersionSetAggregateModel Copy(VersionSetUid uid, string name, System.DateTime issuanceDate, int sheetCount)
	    {
	        if (isDisposed) throw new System.ObjectDisposedException(nameof(VersionSetAggregateModel), "Accessing disposed object");
	        using (var __issuanceDate = issuanceDate.ToNative())
	        {
	            return new VersionSetAggregateModel( Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.versionSetAggregateModel.Copy(pointer.Ref, uid.pointer.Ref, name, __issuanceDate.Ref, sheetCount));
	        }
	    }
	    #endregion
		#region KotlinBridgeMethods
	    internal bool KotlinEquals(KotlinAny__Internal other)
	    {
	        if (isDisposed) throw new System.ObjectDisposedException(nameof(VersionSetAggregateModel), "Accessing disposed object");
	        return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.versionSetAggregateModel.KotlinEquals(pointer.Ref, other);
	    }
	
	    public int KotlinHashCode()
	    {
	        if (isDisposed) throw new System.ObjectDisposedException(nameof(VersionSetAggregateModel), "Accessing disposed object");
	        return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.versionSetAggregateModel.KotlinHashCode(pointer.Ref);
	    }
	
	    public string KotlinToString()
	    {
	        if (isDisposed) throw new System.ObjectDisposedException(nameof(VersionSetAggregateModel), "Accessing disposed object");
	        // Converts and releases the native string in one step.
	        return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.versionSetAggregateModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
	    }
	    #endregion
		#endregion
	}
	#endregion
}
