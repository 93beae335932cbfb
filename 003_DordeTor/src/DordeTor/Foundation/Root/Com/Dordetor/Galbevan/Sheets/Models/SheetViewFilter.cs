/*
 * Exposes a sheet view filter held by the Kotlin runtime as a .NET object, reading each field
 * across the bridge on first access and caching it. A wrapper is built either from a native handle
 * (the internal constructor, FromPinned, FromStableRef) or from managed values through
 * BuildNative, which converts lists and optional sub-filters before calling the Kotlin
 * constructor. The lazy getters, Copy and the Kotlin bridge methods all go through the shared
 * model accessor and throw ObjectDisposedException once the wrapper is disposed. OnDispose
 * releases the main reference and whichever child wrappers the getters had already created.
 */
using System;
using System.Linq;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking;


namespace  DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models
{

    #region Wrapper
	public  class SheetViewFilter : KotlinWrapper
	{
	    
	    #region Type related
		
	    /// <summary>
	    /// Owns the native reference for this wrapper; GetPinned hands its raw pointer to casting
	    /// and instance checks, and OnDispose releases it first.
	    /// </summary>
	    internal readonly KotlinRef<SheetsModelsSheetViewFilter__Internal> pointer;
		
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
	    /// <summary>
	    /// Each Lazy below runs its bridge call at most once and caches the result, so the disposed
	    /// check inside each factory guards only the first read; a value read before disposal is
	    /// still returned afterwards, and an exception thrown by a factory is cached by Lazy as
	    /// well.
	    /// </summary>
	    private readonly System.Lazy<ImmutableList<AnnotationUid>> lazyExemptedAnnotationUids;
	    public ImmutableList<AnnotationUid> ExemptedAnnotationUids => lazyExemptedAnnotationUids.Value;
	    private readonly System.Lazy<bool> lazyHasPersonalMarkups;
	    public bool HasPersonalMarkups => lazyHasPersonalMarkups.Value;
	    private readonly System.Lazy<bool> lazyHasPublishedMarkups;
	    public bool HasPublishedMarkups => lazyHasPublishedMarkups.Value;
	    private readonly System.Lazy<bool> lazyIsFilterSet;
	    public bool IsFilterSet => lazyIsFilterSet.Value;
	    private readonly System.Lazy<bool> lazyIsHideEverything;
	    public bool IsHideEverything => lazyIsHideEverything.Value;
	    private readonly System.Lazy<bool> lazyIsIssuesFilterEnabled;
	    public bool IsIssuesFilterEnabled => lazyIsIssuesFilterEnabled.Value;
	    private readonly System.Lazy<bool> lazyIsProgressTrackingModeActive;
	    public bool IsProgressTrackingModeActive => lazyIsProgressTrackingModeActive.Value;
	    private readonly System.Lazy<IssuesAnnotationFilter> lazyIssuesAnnotationFilter;
	    public IssuesAnnotationFilter IssuesAnnotationFilter => lazyIssuesAnnotationFilter.Value;
	    private readonly System.Lazy<ImmutableList<IxnorenType>> lazyMarkupTypeFilters;
	    public ImmutableList<IxnorenType> MarkupTypeFilters => lazyMarkupTypeFilters.Value;
	    private readonly System.Lazy<ProgressTrackingFilter> lazyProgressTrackingFilter;
	    public ProgressTrackingFilter ProgressTrackingFilter => lazyProgressTrackingFilter.Value;
	    private readonly System.Lazy<bool> lazyShowCalibrations;
	    public bool ShowCalibrations => lazyShowCalibrations.Value;
	    #endregion fields
		#region constructors
		/// <summary>
		/// Wraps an existing native object; every getter lambda captures item and the shared model
		/// accessor, so no bridge call happens until a property is first read.
		/// </summary>
		internal SheetViewFilter(SheetsModelsSheetViewFilter__Internal item)
		{
		    pointer = item.Wrap();
		
		    var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetViewFilter;
		    lazyExemptedAnnotationUids = new System.Lazy<ImmutableList<AnnotationUid>> (() =>
		    {
		        if (isDisposed) throw new System.ObjectDisposedException(nameof(SheetViewFilter), "Accessing disposed object");
		        // The native list is released when the using block ends; each element is given its
		        // own new reference, so the AnnotationUid wrappers outlive the list and are
		        // disposed one by one in OnDispose.
		        using (var disposableResult1 = model.Get_ExemptedAnnotationUids(item).Wrap())
		        {
		            return disposableResult1.ToList(x => new AnnotationUid(new AnnotationUid__Internal{ pinned = x.CreateNewRef() }));
		        }
		    });
		    lazyHasPersonalMarkups = new System.Lazy<bool> (() =>
		    {
		        if (isDisposed) throw new System.ObjectDisposedException(nameof(SheetViewFilter), "Accessing disposed object");
		        return model.Get_HasPersonalMarkups(item);
		    });
		    lazyHasPublishedMarkups = new System.Lazy<bool> (() =>
		    {
		        if (isDisposed) throw new System.ObjectDisposedException(nameof(SheetViewFilter), "Accessing disposed object");
		        return model.Get_HasPublishedMarkups(item);
		    });
		    lazyIsFilterSet = new System.Lazy<bool> (() =>
		    {
		        if (isDisposed) throw new System.ObjectDisposedException(nameof(SheetViewFilter), "Accessing disposed object");
		        return model.Get_IsFilterSet(item);
		    });
		    lazyIsHideEverything = new System.Lazy<bool> (() =>
		    {
		        if (isDisposed) throw new System.ObjectDisposedException(nameof(SheetViewFilter), "Accessing disposed object");
		        return model.Get_IsHideEverything(item);
		    });
		    lazyIsIssuesFilterEnabled = new System.Lazy<bool> (() =>
		    {
		        if (isDisposed) throw new System.ObjectDisposedException(nameof(SheetViewFilter), "Accessing disposed object");
		        return model.Get_IsIssuesFilterEnabled(item);
		    });
		    lazyIsProgressTrackingModeActive = new System.Lazy<bool> (() =>
		    {
		        if (isDisposed) throw new System.ObjectDisposedException(nameof(SheetViewFilter), "Accessing disposed object");
		        return model.Get_IsProgressTrackingModeActive(item);
		    });
		    lazyIssuesAnnotationFilter = new System.Lazy<IssuesAnnotationFilter> (() =>
		    {
		        if (isDisposed) throw new System.ObjectDisposedException(nameof(SheetViewFilter), "Accessing disposed object");
		        var temp = model.Get_IssuesAnnotationFilter(item);
		        // A zero pointer stands for a null Kotlin field, so the property returns null
		        // instead of wrapping an empty handle.
		        return temp.pinned == IntPtr.Zero ? null : new IssuesAnnotationFilter(temp);
		    });
		    lazyMarkupTypeFilters = new System.Lazy<ImmutableList<IxnorenType>> (() =>
		    {
		        if (isDisposed) throw new System.ObjectDisposedException(nameof(SheetViewFilter), "Accessing disposed object");
		        using (var disposableResult1 = model.Get_MarkupTypeFilters(item).Wrap())
		        {
		            // Elements become managed enum values read from their pointers, so unlike the
		            // AnnotationUid list nothing here needs disposing later.
		            return disposableResult1.ToList(x => EnumConverters.ToManaged(new Av2foundationIxnorenType__Internal{ pinned = x.pinned }));
		        }
		    });
		    lazyProgressTrackingFilter = new System.Lazy<ProgressTrackingFilter> (() =>
		    {
		        if (isDisposed) throw new System.ObjectDisposedException(nameof(SheetViewFilter), "Accessing disposed object");
		        var temp = model.Get_ProgressTrackingFilter(item);
		        // Same null rule as IssuesAnnotationFilter: a zero pointer yields null.
		        return temp.pinned == IntPtr.Zero ? null : new ProgressTrackingFilter(temp);
		    });
		    lazyShowCalibrations = new System.Lazy<bool> (() =>
		    {
		        if (isDisposed) throw new System.ObjectDisposedException(nameof(SheetViewFilter), "Accessing disposed object");
		        return model.Get_ShowCalibrations(item);
		    });
	    }
	    #endregion
		
		#region dispose
	    /// <summary>
	    /// Releases the main reference, then only those child wrappers whose Lazy has already run;
	    /// checking IsValueCreated avoids creating values over the bridge just to dispose them.
	    /// </summary>
	    protected override void OnDispose()
	    {
	        pointer?.Dispose();
	        if (lazyExemptedAnnotationUids.IsValueCreated)
	        {
	            var value = lazyExemptedAnnotationUids.Value;
	            if (value != null && value.Any())
	            {
	                foreach (var v in value)
	                {
	                    v.Dispose();
	                }
	            }
	        }
	        if (lazyIssuesAnnotationFilter.IsValueCreated) lazyIssuesAnnotationFilter.Value?.Dispose();
	        if (lazyProgressTrackingFilter.IsValueCreated) lazyProgressTrackingFilter.Value?.Dispose();
	    }
	    #endregion
		#region methods
	    public override string ToString()
	    {
	        // Avoids a bridge call once disposed, since KotlinToString would throw.
	        return isDisposed ? "[Disposed!] " + base.ToString() :  KotlinToString();
	    }
		#region Casting
	    /// <summary>
	    /// Null counts as castable so that TryCastFrom(null) reaches FromPinned and returns null;
	    /// any other object is checked by the Kotlin runtime against this model's type.
	    /// </summary>
	    public static bool IsCastableFrom(KotlinWrapper other)
	    {
	        if (other == null) return true; 
	        return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetViewFilter.Type()) ;
	    }
	
	    public static SheetViewFilter TryCastFrom(KotlinWrapper other)
	    {
	        // On success the caller receives a new wrapper holding its own reference and is
	        // responsible for disposing it.
	        return IsCastableFrom(other) ? FromPinned(other) : null;
	    }
	
	    public static SheetViewFilter CastFrom(KotlinWrapper other)
	    {
	        if (other == null) return null;
	       var result = TryCastFrom(other);
	       // Reached when the runtime type check fails, or when FromPinned returns null for a zero
	       // pointer.
	       if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to SheetViewFilter");
	       return result;
	    }
		
		#region Factories
	    internal static SheetViewFilter FromStableRef(IntPtr stableRef)
	    {
	        // The pinned pointer returned for the stable ref is used directly, without asking for
	        // a further reference.
	        return new SheetViewFilter(new SheetsModelsSheetViewFilter__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
	    }
	    
	    internal static SheetViewFilter FromPinned(IKotlinPinned kotlinPinned)
	    {
	        // Null or a zero pointer yields null rather than a wrapper around nothing.
	        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
	        return new SheetViewFilter(new SheetsModelsSheetViewFilter__Internal {pinned = kotlinPinned.CreateNewRef() });
	    }
		
		#region Copy
	    public SheetViewFilter CreateNewRef()
	    {
	        // Gives a second wrapper on the same Kotlin object through FromPinned, with a new
	        // reference that the caller disposes.
	        return FromPinned(this);
	    }
	    #endregion
		#endregion
		#endregion
		#region constructor
		
	    private static SheetsModelsSheetViewFilter__Internal BuildNative(bool isHideEverything, bool hasPersonalMarkups, bool hasPublishedMarkups, bool showCalibrations, System.Collections.Generic.IList<IxnorenType> markupTypeFilters, System.Collections.Generic.IList<AnnotationUid> exemptedAnnotationUids, ProgressTrackingFilter progressTrackingFilter, IssuesAnnotationFilter issuesAnnotationFilter)
	    {
	        // Both lists are converted to Kotlin collections that are disposed when the block
	        // ends, which is only after the Kotlin constructor has returned.
	        using (var __markupTypeFilters = markupTypeFilters.ToKotlin<IxnorenType, Av2foundationIxnorenType__Internal>(genericParam => (genericParam.ToNative(), true)))
	        using (var __exemptedAnnotationUids = exemptedAnnotationUids.ToKotlin<AnnotationUid, AnnotationUid__Internal>(genericParam => (genericParam.pointer, false)))
	        {
	            // A null sub-filter is sent as the Ref of a new empty KotlinRef instead of being
	            // dereferenced.
	            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetViewFilter.SheetViewFilter(isHideEverything, hasPersonalMarkups, hasPublishedMarkups, showCalibrations, __markupTypeFilters.Ref, __exemptedAnnotationUids.Ref, (progressTrackingFilter?.pointer ?? new KotlinRef<ModelsProgressTrackingProgressTrackingFilter__Internal>()).Ref, (issuesAnnotationFilter?.pointer ?? new KotlinRef<ModelsIssuesIssuesAnnotationFilter__Internal>()).Ref);
	        }
	    }
	    
	    /// <summary>
	    /// BuildNative runs before the wrapping constructor, so the temporary list conversions are
	    /// already released when the wrapper takes the returned handle.
	    /// </summary>
	    public SheetViewFilter(bool isHideEverything, bool hasPersonalMarkups, bool hasPublishedMarkups, bool showCalibrations, System.Collections.Generic.IList<IxnorenType> markupTypeFilters, System.Collections.Generic.IList<AnnotationUid> exemptedAnnotationUids, ProgressTrackingFilter progressTrackingFilter, IssuesAnnotationFilter issuesAnnotationFilter)
	    :this(BuildNative(isHideEverything, hasPersonalMarkups, hasPublishedMarkups, showCalibrations, markupTypeFilters, exemptedAnnotationUids, progressTrackingFilter, issuesAnnotationFilter))
	    {}
		
		#endregion
		#region copy
	    /// <summary>
	    /// Every field must be passed; to change one, pass the current property values for the
	    /// rest. Lists and null sub-filters are converted as in BuildNative, and the result is a
	    /// separate wrapper the caller must dispose.
	    /// </summary>
	    public SheetViewFilter Copy(bool isHideEverything, bool hasPersonalMarkups, bool hasPublishedMarkups, bool showCalibrations, System.Collections.Generic.IList<IxnorenType> markupTypeFilters, System.Collections.Generic.IList<AnnotationUid> exemptedAnnotationUids, ProgressTrackingFilter progressTrackingFilter, IssuesAnnotationFilter issuesAnnotationFilter)
	    {
	        if (isDisposed) throw new System.ObjectDisposedException(nameof(SheetViewFilter), "Accessing disposed object");
	        using (var __markupTypeFilters = markupTypeFilters.ToKotlin<IxnorenType, Av2foundationIxnorenType__Internal>(genericParam => (genericParam.ToNative(), true)))
	        using (var __exemptedAnnotationUids = exemptedAnnotationUids.ToKotlin<AnnotationUid, AnnotationUid__Internal>(genericParam => (genericParam.pointer, false)))
	        {
	            return new SheetViewFilter( Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetViewFilter.Copy(pointer.Ref, isHideEverything, hasPersonalMarkups, hasPublishedMarkups, showCalibrations, __markupTypeFilters.Ref, __exemptedAnnotationUids.Ref, (progressTrackingFilter?.pointer ?? new KotlinRef<ModelsProgressTrackingProgressTrackingFilter__Internal>()).Ref, (issuesAnnotationFilter?.pointer ?? new KotlinRef<ModelsIssuesIssuesAnnotationFilter__Internal>()).Ref));
	        }
	    }
	    #endregion
		#region KotlinBridgeMethods
	    internal bool KotlinEquals(KotlinAny__Internal other)
	    {
	        if (isDisposed) throw new System.ObjectDisposedException(nameof(SheetViewFilter), "Accessing disposed object");
	        // Equality is decided by the Kotlin object's equals against the raw handle given for
	        // the other side.
	        return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetViewFilter.KotlinEquals(pointer.Ref, other);
	    }
	
	    public int KotlinHashCode()
	    {
	        if (isDisposed) throw new System.ObjectDisposedException(nameof(SheetViewFilter), "Accessing disposed object");
	        return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetViewFilter.KotlinHashCode(pointer.Ref);
	    }
	
	    public string KotlinToString()
	    {
	        if (isDisposed) throw new System.ObjectDisposedException(nameof(SheetViewFilter), "Accessing disposed object");
	        // The native string is converted and released in one step.
	        return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetViewFilter.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
	    }
	    #endregion
		#endregion
	}
	#endregion
}
