/*
 * Converts between managed enums (TagMatchingStrategy, ReportFormat, ReportService, ReportStatus,
 * ReportTemplate, ReportPageSize, SortType, SheetsACMNamespace, SheetLogOrder) and native handle
 * structs whose `pinned` field is the only part the code reads. ToNative picks the matching getter
 * on an enum table reached through Lib.instance.kotlin.root and returns the fetched entry wrapped
 * in a KotlinRef. A null nullable value becomes a wrapper around IntPtr.Zero. The ToManaged family
 * goes the other way: it fetches the entries of the same table and compares handle values,
 * treating IntPtr.Zero as null. The AndDispose variants also pass the incoming handle to
 * Lib.instance.DisposeStablePointer in a finally block, whether or not the conversion succeeded.
 */
using CodeGen;
using System;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Maps a zero handle to null and hands every other handle to ToManaged. An unknown nonzero
        /// handle therefore still throws NotImplementedException rather than yielding null.
        /// </summary>
        public static TagMatchingStrategy? ToManagedNullable(this global::CodeGen.PhotosTagMatchingStrategy__Internal type) {
    		// IntPtr.Zero is the null marker. It is the same value the nullable ToNative overloads
    		// in this class put into `pinned` for a null input.
    		if (type.pinned == IntPtr.Zero) return null;
    		return type.ToManaged();
    	}

    	/// <summary>
    	/// Returns the same result as ToManagedNullable, then passes the incoming handle to
    	/// DisposeStablePointer.
    	/// </summary>
    	public static TagMatchingStrategy? ToManagedNullableAndDispose(this global::CodeGen.PhotosTagMatchingStrategy__Internal type)
    	{
    		try	{
                return type.ToManagedNullable();
    		} finally {
    			// The zero check keeps the null marker away from DisposeStablePointer. Because
    			// this runs in finally, a nonzero handle is disposed even when ToManaged throws
    			// for an unrecognised value.
    			if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
    		}
    	}

        /// <summary>
        /// Finds the value by handle equality. Each known entry is fetched from the table and
        /// wrapped, and the first whose Pinned equals type.pinned wins. For example, a handle equal
        /// to the `and` entry's Pinned returns TagMatchingStrategy.And.
        /// </summary>
        public static TagMatchingStrategy ToManaged(this global::CodeGen.PhotosTagMatchingStrategy__Internal type)
        {
            // This non-nullable path rejects the null marker with ArgumentNullException. Callers
            // that expect a possible null must go through ToManagedNullable instead.
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.PhotosTagMatchingStrategy__Internal was null");

            // The table is read fresh on each call, and every entry is fetched again with Get.
            // Nothing is cached between conversions.
            var enumVTable = Lib.instance.kotlin.root.com.dordetor.galbevan.photos.tagMatchingStrategy;
                        // Both wrappers are declared with `using`, so they are disposed when the
                        // method returns or throws. That happens after the comparisons below have
                        // read their Pinned values.
                        using var enumvalue_0 = enumVTable.@and.Get().Wrap();
                        using var enumvalue_1 = enumVTable.@or.Get().Wrap();
            // The comparison is on raw pointer values. The incoming handle must be the exact value
            // the table hands out for that entry, not just an equivalent object.
            if (type.pinned == enumvalue_0.Pinned) return TagMatchingStrategy.And;
            if (type.pinned == enumvalue_1.Pinned) return TagMatchingStrategy.Or;
            // Any nonzero handle that matches neither entry ends here, for example a handle
            // belonging to a different enum table.
            throw new System.NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Unlike ToManagedNullableAndDispose, this variant passes type.pinned to
        /// DisposeStablePointer without a zero check. It does so after ToManaged has either
        /// returned or thrown.
        /// </summary>
        public static TagMatchingStrategy ToManagedAndDispose(this global::CodeGen.PhotosTagMatchingStrategy__Internal type)
        {
            try	{
                return type.ToManaged();
    		} finally {
                Lib.instance.DisposeStablePointer(type.pinned);
    		}
        }
        /// <summary>
        /// A null input produces a wrapper around a zero handle. ToManagedNullable for this type
        /// maps that back to null, so null survives a round trip.
        /// </summary>
        public static global::CodeGen.KotlinRef<global::CodeGen.ReportsReportReportFormat__Internal> ToNative(this ReportFormat? type)
    	{
    		if (type == null)
			{
    			return new global::CodeGen.ReportsReportReportFormat__Internal { pinned = IntPtr.Zero }.Wrap();
    		}

    		return type.Value.ToNative();
    	}

    	/// <summary>
    	/// Each listed enum value selects its getter on the reportFormat table. Unlike the wrappers
    	/// fetched inside ToManaged, the wrapper built here is not disposed; it is returned to the
    	/// caller.
    	/// </summary>
    	public static global::CodeGen.KotlinRef<global::CodeGen.ReportsReportReportFormat__Internal> ToNative(this ReportFormat type)
    	{
    		var enumVtable = Lib.instance.kotlin.root.com.dordetor.galbevan.reports.report.reportFormat;
    		switch (type)
    		{
                case ReportFormat.Pdf: return enumVtable.pdf.Get().Wrap();
    			// Any value outside the listed members, such as an integer cast to ReportFormat,
    			// throws NotImplementedException.
    			default: throw new System.NotImplementedException("Not implemented");
    		}
    	}

        	/// <summary>
        	/// Zero becomes null. Any other handle must equal the pdf entry, or ToManaged throws.
        	/// </summary>
        	public static ReportFormat? ToManagedNullable(this global::CodeGen.ReportsReportReportFormat__Internal type) {
    		if (type.pinned == IntPtr.Zero) return null;
    		return type.ToManaged();
    	}

    	/// <summary>
    	/// Converts through ToManagedNullable, then disposes the handle only when it is nonzero.
    	/// </summary>
    	public static ReportFormat? ToManagedNullableAndDispose(this global::CodeGen.ReportsReportReportFormat__Internal type)
    	{
    		try	{
                return type.ToManagedNullable();
    		} finally {
    			if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
    		}
    	}

        /// <summary>
        /// With a single entry, the only accepted nonzero handle is the one equal to pdf's Pinned.
        /// Anything else reaches the NotImplementedException.
        /// </summary>
        public static ReportFormat ToManaged(this global::CodeGen.ReportsReportReportFormat__Internal type)
        {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ReportsReportReportFormat__Internal was null");

            // This must be the same table path that ToNative uses, or a round trip would compare
            // against unrelated entries.
            var enumVTable = Lib.instance.kotlin.root.com.dordetor.galbevan.reports.report.reportFormat;
                        using var enumvalue_0 = enumVTable.pdf.Get().Wrap();
            if (type.pinned == enumvalue_0.Pinned) return ReportFormat.Pdf;
            throw new System.NotImplementedException("Not implemented");
        }

        /// <summary>
        /// The dispose call sits in finally, so the handle is released even when ToManaged throws
        /// ArgumentNullException or NotImplementedException.
        /// </summary>
        public static ReportFormat ToManagedAndDispose(this global::CodeGen.ReportsReportReportFormat__Internal type)
        {
            try	{
                return type.ToManaged();
    		} finally {
                Lib.instance.DisposeStablePointer(type.pinned);
    		}
        }
        /// <summary>
        /// Null maps to a zero-handle wrapper, which the ReportService ToManagedNullable turns back
        /// into null.
        /// </summary>
        public static global::CodeGen.KotlinRef<global::CodeGen.ReportsReportReportService__Internal> ToNative(this ReportService? type)
    	{
    		if (type == null)
			{
    			return new global::CodeGen.ReportsReportReportService__Internal { pinned = IntPtr.Zero }.Wrap();
    		}

    		return type.Value.ToNative();
    	}

    	/// <summary>
    	/// Svn is the only member mapped. Any other value reaching the switch throws.
    	/// </summary>
    	public static global::CodeGen.KotlinRef<global::CodeGen.ReportsReportReportService__Internal> ToNative(this ReportService type)
    	{
    		var enumVtable = Lib.instance.kotlin.root.com.dordetor.galbevan.reports.report.reportService;
    		switch (type)
    		{
                case ReportService.Svn: return enumVtable.svn.Get().Wrap();
    			default: throw new System.NotImplementedException("Not implemented");
    		}
    	}

        	/// <summary>
        	/// Zero yields null, and anything else is resolved against the svn entry.
        	/// </summary>
        	public static ReportService? ToManagedNullable(this global::CodeGen.ReportsReportReportService__Internal type) {
    		if (type.pinned == IntPtr.Zero) return null;
    		return type.ToManaged();
    	}

    	/// <summary>
    	/// Disposal is skipped for the zero handle but happens for any other handle, including one
    	/// that fails to match.
    	/// </summary>
    	public static ReportService? ToManagedNullableAndDispose(this global::CodeGen.ReportsReportReportService__Internal type)
    	{
    		try	{
                return type.ToManagedNullable();
    		} finally {
    			if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
    		}
    	}

        /// <summary>
        /// Compares the handle with the single svn entry fetched from the reportService table.
        /// </summary>
        public static ReportService ToManaged(this global::CodeGen.ReportsReportReportService__Internal type)
        {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ReportsReportReportService__Internal was null");

            var enumVTable = Lib.instance.kotlin.root.com.dordetor.galbevan.reports.report.reportService;
                        // The fetched wrapper is disposed at method exit by `using`, after the
                        // equality check has used it.
                        using var enumvalue_0 = enumVTable.svn.Get().Wrap();
            if (type.pinned == enumvalue_0.Pinned) return ReportService.Svn;
            throw new System.NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Converts, then always hands type.pinned to DisposeStablePointer, zero or not.
        /// </summary>
        public static ReportService ToManagedAndDispose(this global::CodeGen.ReportsReportReportService__Internal type)
        {
            try	{
                return type.ToManaged();
    		} finally {
                Lib.instance.DisposeStablePointer(type.pinned);
    		}
        }
        /// <summary>
        /// A null ReportStatus becomes the zero-handle marker rather than a real table entry.
        /// </summary>
        public static global::CodeGen.KotlinRef<global::CodeGen.ReportsReportReportStatus__Internal> ToNative(this ReportStatus? type)
    	{
    		if (type == null)
			{
    			return new global::CodeGen.ReportsReportReportStatus__Internal { pinned = IntPtr.Zero }.Wrap();
    		}

    		return type.Value.ToNative();
    	}

    	/// <summary>
    	/// Three members map one to one onto the pending, complete and error getters. The mapping
    	/// is by explicit case, not by name.
    	/// </summary>
    	public static global::CodeGen.KotlinRef<global::CodeGen.ReportsReportReportStatus__Internal> ToNative(this ReportStatus type)
    	{
    		var enumVtable = Lib.instance.kotlin.root.com.dordetor.galbevan.reports.report.reportStatus;
    		switch (type)
    		{
                case ReportStatus.Pending: return enumVtable.pending.Get().Wrap();
                case ReportStatus.Complete: return enumVtable.complete.Get().Wrap();
                case ReportStatus.Error: return enumVtable.error.Get().Wrap();
    			default: throw new System.NotImplementedException("Not implemented");
    		}
    	}

        	/// <summary>
        	/// Zero means no status. Other handles are matched against the three reportStatus
        	/// entries.
        	/// </summary>
        	public static ReportStatus? ToManagedNullable(this global::CodeGen.ReportsReportReportStatus__Internal type) {
    		if (type.pinned == IntPtr.Zero) return null;
    		return type.ToManaged();
    	}

    	/// <summary>
    	/// Same convert-then-dispose order as the other nullable variants, with the zero handle
    	/// excluded from disposal.
    	/// </summary>
    	public static ReportStatus? ToManagedNullableAndDispose(this global::CodeGen.ReportsReportReportStatus__Internal type)
    	{
    		try	{
                return type.ToManagedNullable();
    		} finally {
    			if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
    		}
    	}

        /// <summary>
        /// For example, a handle equal to complete's Pinned fails the pending check and returns
        /// Complete on the second check. All three wrappers are still disposed at method exit.
        /// </summary>
        public static ReportStatus ToManaged(this global::CodeGen.ReportsReportReportStatus__Internal type)
        {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ReportsReportReportStatus__Internal was null");

            var enumVTable = Lib.instance.kotlin.root.com.dordetor.galbevan.reports.report.reportStatus;
                        // All three entries are fetched before any comparison, even when the first
                        // one matches.
                        using var enumvalue_0 = enumVTable.pending.Get().Wrap();
                        using var enumvalue_1 = enumVTable.complete.Get().Wrap();
                        using var enumvalue_2 = enumVTable.error.Get().Wrap();
            if (type.pinned == enumvalue_0.Pinned) return ReportStatus.Pending;
            if (type.pinned == enumvalue_1.Pinned) return ReportStatus.Complete;
            if (type.pinned == enumvalue_2.Pinned) return ReportStatus.Error;
            throw new System.NotImplementedException("Not implemented");
        }

        /// <summary>
        /// The handle is disposed after conversion regardless of outcome.
        /// </summary>
        public static ReportStatus ToManagedAndDispose(this global::CodeGen.ReportsReportReportStatus__Internal type)
        {
            try	{
                return type.ToManaged();
    		} finally {
                Lib.instance.DisposeStablePointer(type.pinned);
    		}
        }
        /// <summary>
        /// Null maps to the zero-handle wrapper, the value ToManagedNullable treats as absent.
        /// </summary>
        public static global::CodeGen.KotlinRef<global::CodeGen.ReportsReportReportTemplate__Internal> ToNative(this ReportTemplate? type)
    	{
    		if (type == null)
			{
    			return new global::CodeGen.ReportsReportReportTemplate__Internal { pinned = IntPtr.Zero }.Wrap();
    		}

    		return type.Value.ToNative();
    	}

    	/// <summary>
    	/// Photos is the only mapped member of the reportTemplate table.
    	/// </summary>
    	public static global::CodeGen.KotlinRef<global::CodeGen.ReportsReportReportTemplate__Internal> ToNative(this ReportTemplate type)
    	{
    		var enumVtable = Lib.instance.kotlin.root.com.dordetor.galbevan.reports.report.reportTemplate;
    		switch (type)
    		{
                case ReportTemplate.Photos: return enumVtable.photos.Get().Wrap();
    			default: throw new System.NotImplementedException("Not implemented");
    		}
    	}

        	/// <summary>
        	/// Zero gives null, and other handles must match the photos entry.
        	/// </summary>
        	public static ReportTemplate? ToManagedNullable(this global::CodeGen.ReportsReportReportTemplate__Internal type) {
    		if (type.pinned == IntPtr.Zero) return null;
    		return type.ToManaged();
    	}

    	/// <summary>
    	/// Disposes only nonzero handles, in finally, so an unmatched handle is released too.
    	/// </summary>
    	public static ReportTemplate? ToManagedNullableAndDispose(this global::CodeGen.ReportsReportReportTemplate__Internal type)
    	{
    		try	{
                return type.ToManagedNullable();
    		} finally {
    			if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
    		}
    	}

        /// <summary>
        /// Single-entry lookup: equality with the photos entry's Pinned is the only success path.
        /// </summary>
        public static ReportTemplate ToManaged(this global::CodeGen.ReportsReportReportTemplate__Internal type)
        {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ReportsReportReportTemplate__Internal was null");

            var enumVTable = Lib.instance.kotlin.root.com.dordetor.galbevan.reports.report.reportTemplate;
                        using var enumvalue_0 = enumVTable.photos.Get().Wrap();
            if (type.pinned == enumvalue_0.Pinned) return ReportTemplate.Photos;
            throw new System.NotImplementedException("Not implemented");
        }

        /// <summary>
        /// type.pinned goes to DisposeStablePointer after ToManaged, even when that call throws.
        /// </summary>
        public static ReportTemplate ToManagedAndDispose(this global::CodeGen.ReportsReportReportTemplate__Internal type)
        {
            try	{
                return type.ToManaged();
    		} finally {
                Lib.instance.DisposeStablePointer(type.pinned);
    		}
        }
        /// <summary>
        /// Null becomes a zero-handle wrapper for ReportPageSize.
        /// </summary>
        public static global::CodeGen.KotlinRef<global::CodeGen.ReportsReportPageSize__Internal> ToNative(this ReportPageSize? type)
    	{
    		if (type == null)
			{
    			return new global::CodeGen.ReportsReportPageSize__Internal { pinned = IntPtr.Zero }.Wrap();
    		}

    		return type.Value.ToNative();
    	}

    	public static global::CodeGen.KotlinRef<global::CodeGen.ReportsReportPageSize__Internal> ToNative(this ReportPageSize type)
    	{
    		// This table sits at reports.reportPageSize, one level above the reports.report path
    		// used by the other report enums. ToManaged below reads the same path.
    		var enumVtable = Lib.instance.kotlin.root.com.dordetor.galbevan.reports.reportPageSize;
    		switch (type)
    		{
                // A4 and Letter map to the a4 and letter getters. Any other value falls to the
                // default case and throws.
                case ReportPageSize.A4: return enumVtable.a4.Get().Wrap();
                case ReportPageSize.Letter: return enumVtable.letter.Get().Wrap();
    			default: throw new System.NotImplementedException("Not implemented");
    		}
    	}

        	/// <summary>
        	/// Zero becomes null, and other handles go through the two-entry comparison in
        	/// ToManaged.
        	/// </summary>
        	public static ReportPageSize? ToManagedNullable(this global::CodeGen.ReportsReportPageSize__Internal type) {
    		if (type.pinned == IntPtr.Zero) return null;
    		return type.ToManaged();
    	}

    	/// <summary>
    	/// Converts, then disposes nonzero handles in finally.
    	/// </summary>
    	public static ReportPageSize? ToManagedNullableAndDispose(this global::CodeGen.ReportsReportPageSize__Internal type)
    	{
    		try	{
                return type.ToManagedNullable();
    		} finally {
    			if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
    		}
    	}

        /// <summary>
        /// For example, a handle equal to letter's Pinned misses the a4 check and returns
        /// ReportPageSize.Letter.
        /// </summary>
        public static ReportPageSize ToManaged(this global::CodeGen.ReportsReportPageSize__Internal type)
        {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ReportsReportPageSize__Internal was null");

            var enumVTable = Lib.instance.kotlin.root.com.dordetor.galbevan.reports.reportPageSize;
                        using var enumvalue_0 = enumVTable.a4.Get().Wrap();
                        using var enumvalue_1 = enumVTable.letter.Get().Wrap();
            if (type.pinned == enumvalue_0.Pinned) return ReportPageSize.A4;
            if (type.pinned == enumvalue_1.Pinned) return ReportPageSize.Letter;
            throw new System.NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Disposes type.pinned without checking for zero, after ToManaged returns or throws.
        /// </summary>
        public static ReportPageSize ToManagedAndDispose(this global::CodeGen.ReportsReportPageSize__Internal type)
        {
            try	{
                return type.ToManaged();
    		} finally {
                Lib.instance.DisposeStablePointer(type.pinned);
    		}
        }
        /// <summary>
        /// A null SortType is sent as the zero-handle marker.
        /// </summary>
        public static global::CodeGen.KotlinRef<global::CodeGen.RepositoriesSortType__Internal> ToNative(this SortType? type)
    	{
    		if (type == null)
			{
    			return new global::CodeGen.RepositoriesSortType__Internal { pinned = IntPtr.Zero }.Wrap();
    		}

    		return type.Value.ToNative();
    	}

    	/// <summary>
    	/// The table members are spelled taken_On_Date, added_On_Date and title. The managed names
    	/// differ, so each pairing is written out explicitly.
    	/// </summary>
    	public static global::CodeGen.KotlinRef<global::CodeGen.RepositoriesSortType__Internal> ToNative(this SortType type)
    	{
    		var enumVtable = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.sortType;
    		switch (type)
    		{
                case SortType.TakenOnDate: return enumVtable.taken_On_Date.Get().Wrap();
                case SortType.AddedOnDate: return enumVtable.added_On_Date.Get().Wrap();
                case SortType.Title: return enumVtable.title.Get().Wrap();
    			default: throw new System.NotImplementedException("Not implemented");
    		}
    	}

        	/// <summary>
        	/// Zero yields null. Other handles are matched against the three sortType entries.
        	/// </summary>
        	public static SortType? ToManagedNullable(this global::CodeGen.RepositoriesSortType__Internal type) {
    		if (type.pinned == IntPtr.Zero) return null;
    		return type.ToManaged();
    	}

    	/// <summary>
    	/// Nonzero handles are disposed after conversion, even on failure.
    	/// </summary>
    	public static SortType? ToManagedNullableAndDispose(this global::CodeGen.RepositoriesSortType__Internal type)
    	{
    		try	{
                return type.ToManagedNullable();
    		} finally {
    			if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
    		}
    	}

        /// <summary>
        /// Checks run in TakenOnDate, AddedOnDate, Title order, and the first equal handle decides
        /// the result.
        /// </summary>
        public static SortType ToManaged(this global::CodeGen.RepositoriesSortType__Internal type)
        {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.RepositoriesSortType__Internal was null");

            var enumVTable = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.sortType;
                        // Each wrapper lives until the method exits, when `using` disposes all
                        // three.
                        using var enumvalue_0 = enumVTable.taken_On_Date.Get().Wrap();
                        using var enumvalue_1 = enumVTable.added_On_Date.Get().Wrap();
                        using var enumvalue_2 = enumVTable.title.Get().Wrap();
            if (type.pinned == enumvalue_0.Pinned) return SortType.TakenOnDate;
            if (type.pinned == enumvalue_1.Pinned) return SortType.AddedOnDate;
            if (type.pinned == enumvalue_2.Pinned) return SortType.Title;
            throw new System.NotImplementedException("Not implemented");
        }

        /// <summary>
        /// The incoming handle is disposed in finally whatever ToManaged does.
        /// </summary>
        public static SortType ToManagedAndDispose(this global::CodeGen.RepositoriesSortType__Internal type)
        {
            try	{
                return type.ToManaged();
    		} finally {
                Lib.instance.DisposeStablePointer(type.pinned);
    		}
        }
        /// <summary>
        /// Null maps to the zero-handle wrapper for SheetsACMNamespace.
        /// </summary>
        public static global::CodeGen.KotlinRef<global::CodeGen.SheetsSheetsACMNamespace__Internal> ToNative(this SheetsACMNamespace? type)
    	{
    		if (type == null)
			{
    			return new global::CodeGen.SheetsSheetsACMNamespace__Internal { pinned = IntPtr.Zero }.Wrap();
    		}

    		return type.Value.ToNative();
    	}

    	/// <summary>
    	/// Five members map onto the sheetsACMNamespace getters. A value outside them throws
    	/// NotImplementedException.
    	/// </summary>
    	public static global::CodeGen.KotlinRef<global::CodeGen.SheetsSheetsACMNamespace__Internal> ToNative(this SheetsACMNamespace type)
    	{
    		var enumVtable = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.sheetsACMNamespace;
    		switch (type)
    		{
                case SheetsACMNamespace.BimdocsQa: return enumVtable.bimdocs_Qa.Get().Wrap();
                case SheetsACMNamespace.BimdocsStg: return enumVtable.bimdocs_Stg.Get().Wrap();
                case SheetsACMNamespace.Bimdocs: return enumVtable.bimdocs.Get().Wrap();
                case SheetsACMNamespace.BimdocsEmeaStg: return enumVtable.bimdocs_Emea_Stg.Get().Wrap();
                case SheetsACMNamespace.BimdocsEmea: return enumVtable.bimdocs_Emea.Get().Wrap();
    			default: throw new System.NotImplementedException("Not implemented");
    		}
    	}

        	/// <summary>
        	/// Zero gives null, and anything else must equal one of the five entries.
        	/// </summary>
        	public static SheetsACMNamespace? ToManagedNullable(this global::CodeGen.SheetsSheetsACMNamespace__Internal type) {
    		if (type.pinned == IntPtr.Zero) return null;
    		return type.ToManaged();
    	}

    	/// <summary>
    	/// Convert first, then dispose any nonzero handle, including one that matched nothing.
    	/// </summary>
    	public static SheetsACMNamespace? ToManagedNullableAndDispose(this global::CodeGen.SheetsSheetsACMNamespace__Internal type)
    	{
    		try	{
                return type.ToManagedNullable();
    		} finally {
    			if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
    		}
    	}

        /// <summary>
        /// For example, a handle equal to bimdocs's Pinned fails the bimdocs_Qa and bimdocs_Stg
        /// checks and returns Bimdocs on the third comparison.
        /// </summary>
        public static SheetsACMNamespace ToManaged(this global::CodeGen.SheetsSheetsACMNamespace__Internal type)
        {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.SheetsSheetsACMNamespace__Internal was null");

            var enumVTable = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.sheetsACMNamespace;
                        // All five entries are fetched and wrapped on every call, then disposed
                        // together at method exit.
                        using var enumvalue_0 = enumVTable.bimdocs_Qa.Get().Wrap();
                        using var enumvalue_1 = enumVTable.bimdocs_Stg.Get().Wrap();
                        using var enumvalue_2 = enumVTable.bimdocs.Get().Wrap();
                        using var enumvalue_3 = enumVTable.bimdocs_Emea_Stg.Get().Wrap();
                        using var enumvalue_4 = enumVTable.bimdocs_Emea.Get().Wrap();
            if (type.pinned == enumvalue_0.Pinned) return SheetsACMNamespace.BimdocsQa;
            if (type.pinned == enumvalue_1.Pinned) return SheetsACMNamespace.BimdocsStg;
            if (type.pinned == enumvalue_2.Pinned) return SheetsACMNamespace.Bimdocs;
            if (type.pinned == enumvalue_3.Pinned) return SheetsACMNamespace.BimdocsEmeaStg;
            if (type.pinned == enumvalue_4.Pinned) return SheetsACMNamespace.BimdocsEmea;
            throw new System.NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Disposal in finally covers both a successful lookup and the exceptions ToManaged can
        /// throw.
        /// </summary>
        public static SheetsACMNamespace ToManagedAndDispose(this global::CodeGen.SheetsSheetsACMNamespace__Internal type)
        {
            try	{
                return type.ToManaged();
    		} finally {
                Lib.instance.DisposeStablePointer(type.pinned);
    		}
        }
        /// <summary>
        /// A null SheetLogOrder becomes the zero-handle marker.
        /// </summary>
        public static global::CodeGen.KotlinRef<global::CodeGen.SheetsModelsSheetLogOrder__Internal> ToNative(this SheetLogOrder? type)
    	{
    		if (type == null)
			{
    			return new global::CodeGen.SheetsModelsSheetLogOrder__Internal { pinned = IntPtr.Zero }.Wrap();
    		}

    		return type.Value.ToNative();
    	}

    	/// <summary>
    	/// Lexicographic and AiaDiscipline map to the lexicographic and aia_Discipline getters.
    	/// </summary>
    	public static global::CodeGen.KotlinRef<global::CodeGen.SheetsModelsSheetLogOrder__Internal> ToNative(this SheetLogOrder type)
    	{
    		var enumVtable = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetLogOrder;
    		switch (type)
    		{
                case SheetLogOrder.Lexicographic: return enumVtable.lexicographic.Get().Wrap();
                case SheetLogOrder.AiaDiscipline: return enumVtable.aia_Discipline.Get().Wrap();
    			default: throw new System.NotImplementedException("Not implemented");
    		}
    	}

        	/// <summary>
        	/// Zero becomes null, and other handles are resolved by the ToManaged overload for this
        	/// struct type.
        	/// </summary>
        	public static SheetLogOrder? ToManagedNullable(this global::CodeGen.SheetsModelsSheetLogOrder__Internal type) {
    		if (type.pinned == IntPtr.Zero) return null;
    		return type.ToManaged();
    	}

    	/// <summary>
    	/// Same pattern as the other nullable variants: convert through ToManagedNullable, then
    	/// dispose in finally.
    	/// </summary>
    	public static SheetLogOrder? ToManagedNullableAndDispose(this global::CodeGen.SheetsModelsSheetLogOrder__Internal type)
    	{
    		try	{
                return type.ToManagedNullable();
    		} finally {
    			// The zero check keeps the null marker from reaching DisposeStablePointer.
    			if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
    		}
    	}
    }
}
