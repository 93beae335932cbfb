/*
 * Converts managed RFI enum values to native enum handles and back, one group of extension methods
 * per enum. ToNative fetches the matching native entry through the CodeGen.Lib.instance accessor
 * chain and wraps it in a disposable KotlinRef. ToManaged fetches every native entry of the enum,
 * compares pointers and returns the first match. The Nullable overloads map null to and from a
 * zero pinned pointer, and the AndDispose variants release the incoming stable pointer once it has
 * been read. Values from ToNative can be passed back to ToManaged, because both sides go through
 * the same native entries.
 */
using System;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
		/// <summary>
		/// Identifies the status by pointer comparison, not by any ordinal, so the incoming pinned
		/// value must equal the Pinned value of one of the native entries fetched here.
		/// </summary>
		public static RfiCustomAttributeStatus ToManaged(this CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeStatus__Internal type)
		{
			// A zero pointer is how a null native value is represented, so the non-nullable
			// conversion rejects it before touching the native entries.
			if (type.pinned == IntPtr.Zero)
			{
				throw new ArgumentNullException(nameof(type), $"Enum value for CodeGen.{nameof(CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeStatus__Internal)} was null");
			}
			// The enum container is read once so that each entry below comes from the same
			// accessor.
			var __currentEnumValues = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCustomAttributeStatus;
			// All three entries are fetched and held in using blocks before any comparison, so
			// each call costs three native fetches whichever value matches, and every wrapper is
			// disposed on the way out, including after an early return.
			using (var __condition_0 = __currentEnumValues.active.Get.Invoke().Wrap())
			{
			using (var __condition_1 = __currentEnumValues.inactive.Get.Invoke().Wrap())
			{
			using (var __condition_2 = __currentEnumValues.hidden.Get.Invoke().Wrap())
			{
			// The checks run in the same order the entries were fetched, and the first equal
			// pointer decides the result.
			if (type.pinned == __condition_0.Pinned)
			{
				return RfiCustomAttributeStatus.Active;
			}
			if (type.pinned == __condition_1.Pinned)
			{
				return RfiCustomAttributeStatus.Inactive;
			}
			if (type.pinned == __condition_2.Pinned)
			{
				return RfiCustomAttributeStatus.Hidden;
			}
			// A pointer that equals none of the fetched entries ends up here rather than producing
			// a default value.
			throw new System.NotImplementedException("Not implemented");
			}}}
		}
		/// <summary>
		/// The finally block releases the stable pointer after ToManaged has read it, and it still
		/// runs if ToManaged throws. The caller must not use type.pinned afterwards.
		/// </summary>
		public static RfiCustomAttributeStatus ToManagedAndDispose(this CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeStatus__Internal type)
		{
			try { return type.ToManaged(); }
			finally { CodeGen.Lib.instance.DisposeStablePointer(type.pinned); }
		}
		/// <summary>
		/// A null input becomes a wrapper around a zero pointer, which ToManagedNullable later maps
		/// back to null, so null values survive the round trip.
		/// </summary>
		public static CodeGen.KotlinRef<CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeType__Internal> ToNative(this System.Nullable<RfiCustomAttributeType> type)
		{
			if (!type.HasValue)
			{
				return new CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeType__Internal{pinned=IntPtr.Zero}.Wrap();
			}
			return type.Value.ToNative();
		}
		/// <summary>
		/// Returns a newly fetched, disposable reference to the native entry, and the caller is
		/// expected to dispose it in the same way ToManaged disposes its own fetched entries.
		/// </summary>
		public static CodeGen.KotlinRef<CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeType__Internal> ToNative(this RfiCustomAttributeType type)
		{
			switch (type)
			{
				case RfiCustomAttributeType.Text:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCustomAttributeType.text.Get.Invoke().Wrap();
				}
				case RfiCustomAttributeType.Numeric:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCustomAttributeType.numeric.Get.Invoke().Wrap();
				}
				case RfiCustomAttributeType.SingleSelect:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCustomAttributeType.single_Select.Get.Invoke().Wrap();
				}
				case RfiCustomAttributeType.MultiSelect:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCustomAttributeType.multi_Select.Get.Invoke().Wrap();
				}
				// Only the four named members are mapped, so any other value, such as a cast
				// integer, throws.
				default:
				{
					throw new System.NotImplementedException("Not implemented");
				}
			}
		}
		/// <summary>
		/// A zero pointer yields null, and any other pointer goes through the strict ToManaged,
		/// which still throws if the pointer matches no entry.
		/// </summary>
		public static System.Nullable<RfiCustomAttributeType> ToManagedNullable(this CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeType__Internal type)
		{
			if (type.pinned == IntPtr.Zero)
			{
				return default(RfiCustomAttributeType?);
			}
			return type.ToManaged();
		}
		/// <summary>
		/// The zero check in the finally block skips the release for null values, because the null
		/// case holds no stable pointer.
		/// </summary>
		public static System.Nullable<RfiCustomAttributeType> ToManagedNullableAndDispose(this CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeType__Internal type)
		{
			try { return type.ToManagedNullable(); }
			finally { if (type.pinned != IntPtr.Zero) { CodeGen.Lib.instance.DisposeStablePointer(type.pinned); } }
		}
		/// <summary>
		/// Same matching scheme as the status conversion, with four entries. For example, a value
		/// produced by ToNative(RfiCustomAttributeType.SingleSelect) fails the first two
		/// comparisons, equals the third entry's pointer and returns SingleSelect.
		/// </summary>
		public static RfiCustomAttributeType ToManaged(this CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeType__Internal type)
		{
			if (type.pinned == IntPtr.Zero)
			{
				throw new ArgumentNullException(nameof(type), $"Enum value for CodeGen.{nameof(CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeType__Internal)} was null");
			}
			// Each call fetches all four entries before comparing, so adding a member means adding
			// a fetch, a using block and a comparison together.
			var __currentEnumValues = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCustomAttributeType;
			using (var __condition_0 = __currentEnumValues.text.Get.Invoke().Wrap())
			{
			using (var __condition_1 = __currentEnumValues.numeric.Get.Invoke().Wrap())
			{
			using (var __condition_2 = __currentEnumValues.single_Select.Get.Invoke().Wrap())
			{
			using (var __condition_3 = __currentEnumValues.multi_Select.Get.Invoke().Wrap())
			{
			if (type.pinned == __condition_0.Pinned)
			{
				return RfiCustomAttributeType.Text;
			}
			if (type.pinned == __condition_1.Pinned)
			{
				return RfiCustomAttributeType.Numeric;
			}
			if (type.pinned == __condition_2.Pinned)
			{
				return RfiCustomAttributeType.SingleSelect;
			}
			if (type.pinned == __condition_3.Pinned)
			{
				return RfiCustomAttributeType.MultiSelect;
			}
			// Reached only when the pointer matches none of the four entries.
			throw new System.NotImplementedException("Not implemented");
			}}}}
		}
		/// <summary>
		/// Releases the incoming stable pointer whether or not the conversion succeeds.
		/// </summary>
		public static RfiCustomAttributeType ToManagedAndDispose(this CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeType__Internal type)
		{
			try { return type.ToManaged(); }
			finally { CodeGen.Lib.instance.DisposeStablePointer(type.pinned); }
		}
		/// <summary>
		/// A null input is encoded as a zero pointer, matching what the nullable conversion back
		/// expects.
		/// </summary>
		public static CodeGen.KotlinRef<CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeTypeInternal__Internal> ToNative(this System.Nullable<RfiCustomAttributeTypeInternal> type)
		{
			if (!type.HasValue)
			{
				return new CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeTypeInternal__Internal{pinned=IntPtr.Zero}.Wrap();
			}
			return type.Value.ToNative();
		}
		/// <summary>
		/// Only Text and Numeric map to native entries, and every other value falls to the default
		/// branch.
		/// </summary>
		public static CodeGen.KotlinRef<CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeTypeInternal__Internal> ToNative(this RfiCustomAttributeTypeInternal type)
		{
			switch (type)
			{
				case RfiCustomAttributeTypeInternal.Text:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCustomAttributeTypeInternal.text.Get.Invoke().Wrap();
				}
				case RfiCustomAttributeTypeInternal.Numeric:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCustomAttributeTypeInternal.numeric.Get.Invoke().Wrap();
				}
				default:
				{
					throw new System.NotImplementedException("Not implemented");
				}
			}
		}
		/// <summary>
		/// Maps a zero pointer to null and passes anything else to the strict two-entry ToManaged.
		/// </summary>
		public static System.Nullable<RfiCustomAttributeTypeInternal> ToManagedNullable(this CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeTypeInternal__Internal type)
		{
			if (type.pinned == IntPtr.Zero)
			{
				return default(RfiCustomAttributeTypeInternal?);
			}
			return type.ToManaged();
		}
		/// <summary>
		/// Releases the stable pointer after reading it, but only when it is non-zero.
		/// </summary>
		public static System.Nullable<RfiCustomAttributeTypeInternal> ToManagedNullableAndDispose(this CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeTypeInternal__Internal type)
		{
			try { return type.ToManagedNullable(); }
			finally { if (type.pinned != IntPtr.Zero) { CodeGen.Lib.instance.DisposeStablePointer(type.pinned); } }
		}
		/// <summary>
		/// Two entries are fetched and compared in order. A pointer from
		/// ToNative(RfiCustomAttributeTypeInternal.Numeric) fails the text check and returns
		/// Numeric.
		/// </summary>
		public static RfiCustomAttributeTypeInternal ToManaged(this CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeTypeInternal__Internal type)
		{
			if (type.pinned == IntPtr.Zero)
			{
				throw new ArgumentNullException(nameof(type), $"Enum value for CodeGen.{nameof(CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeTypeInternal__Internal)} was null");
			}
			var __currentEnumValues = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCustomAttributeTypeInternal;
			using (var __condition_0 = __currentEnumValues.text.Get.Invoke().Wrap())
			{
			using (var __condition_1 = __currentEnumValues.numeric.Get.Invoke().Wrap())
			{
			if (type.pinned == __condition_0.Pinned)
			{
				return RfiCustomAttributeTypeInternal.Text;
			}
			if (type.pinned == __condition_1.Pinned)
			{
				return RfiCustomAttributeTypeInternal.Numeric;
			}
			// Any other non-zero pointer throws here.
			throw new System.NotImplementedException("Not implemented");
			}}
		}
		/// <summary>
		/// The finally block runs even when ToManaged throws, so the pointer is released either
		/// way.
		/// </summary>
		public static RfiCustomAttributeTypeInternal ToManagedAndDispose(this CodeGen.ModelsRfiRfiEnumsRfiCustomAttributeTypeInternal__Internal type)
		{
			try { return type.ToManaged(); }
			finally { CodeGen.Lib.instance.DisposeStablePointer(type.pinned); }
		}
		/// <summary>
		/// A null discipline becomes a zero-pointer wrapper, and ToManagedNullable turns it back
		/// into null.
		/// </summary>
		public static CodeGen.KotlinRef<CodeGen.ModelsRfiRfiEnumsRfiDiscipline__Internal> ToNative(this System.Nullable<RfiDiscipline> type)
		{
			if (!type.HasValue)
			{
				return new CodeGen.ModelsRfiRfiEnumsRfiDiscipline__Internal{pinned=IntPtr.Zero}.Wrap();
			}
			return type.Value.ToNative();
		}
		/// <summary>
		/// Each of the fourteen members maps to its own native entry. Unspecified is an ordinary
		/// member here, distinct from a null Nullable value, which ToNative(RfiDiscipline?) encodes
		/// as a zero pointer instead.
		/// </summary>
		public static CodeGen.KotlinRef<CodeGen.ModelsRfiRfiEnumsRfiDiscipline__Internal> ToNative(this RfiDiscipline type)
		{
			switch (type)
			{
				case RfiDiscipline.Architectural:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiDiscipline.architectural.Get.Invoke().Wrap();
				}
				case RfiDiscipline.CivilSite:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiDiscipline.civil_Site.Get.Invoke().Wrap();
				}
				case RfiDiscipline.Concrete:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiDiscipline.concrete.Get.Invoke().Wrap();
				}
				case RfiDiscipline.Electrical:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiDiscipline.electrical.Get.Invoke().Wrap();
				}
				case RfiDiscipline.ExteriorEnvelope:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiDiscipline.exterior_Envelope.Get.Invoke().Wrap();
				}
				case RfiDiscipline.FireProtection:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiDiscipline.fire_Protection.Get.Invoke().Wrap();
				}
				case RfiDiscipline.InteriorFinishes:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiDiscipline.interior_Finishes.Get.Invoke().Wrap();
				}
				case RfiDiscipline.Landscaping:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiDiscipline.landscaping.Get.Invoke().Wrap();
				}
				case RfiDiscipline.Masonry:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiDiscipline.masonry.Get.Invoke().Wrap();
				}
				case RfiDiscipline.Mechanical:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiDiscipline.mechanical.Get.Invoke().Wrap();
				}
				case RfiDiscipline.Plumbing:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiDiscipline.plumbing.Get.Invoke().Wrap();
				}
				case RfiDiscipline.Structural:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiDiscipline.structural.Get.Invoke().Wrap();
				}
				case RfiDiscipline.Other:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiDiscipline.other.Get.Invoke().Wrap();
				}
				case RfiDiscipline.Unspecified:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiDiscipline.unspecified.Get.Invoke().Wrap();
				}
				default:
				{
					throw new System.NotImplementedException("Not implemented");
				}
			}
		}
		/// <summary>
		/// Null is signalled only by a zero pointer, and a native Unspecified entry still converts
		/// to RfiDiscipline.Unspecified.
		/// </summary>
		public static System.Nullable<RfiDiscipline> ToManagedNullable(this CodeGen.ModelsRfiRfiEnumsRfiDiscipline__Internal type)
		{
			if (type.pinned == IntPtr.Zero)
			{
				return default(RfiDiscipline?);
			}
			return type.ToManaged();
		}
		/// <summary>
		/// Skips the release for the zero-pointer null case and otherwise frees the pointer after
		/// conversion.
		/// </summary>
		public static System.Nullable<RfiDiscipline> ToManagedNullableAndDispose(this CodeGen.ModelsRfiRfiEnumsRfiDiscipline__Internal type)
		{
			try { return type.ToManagedNullable(); }
			finally { if (type.pinned != IntPtr.Zero) { CodeGen.Lib.instance.DisposeStablePointer(type.pinned); } }
		}
		/// <summary>
		/// Worked case: for a pointer that came from ToNative(RfiDiscipline.Masonry), all fourteen
		/// entries are fetched, comparisons 0 through 7 fail and comparison 8 returns Masonry. The
		/// fourteen wrappers are then disposed in reverse order as the using blocks unwind.
		/// </summary>
		public static RfiDiscipline ToManaged(this CodeGen.ModelsRfiRfiEnumsRfiDiscipline__Internal type)
		{
			if (type.pinned == IntPtr.Zero)
			{
				throw new ArgumentNullException(nameof(type), $"Enum value for CodeGen.{nameof(CodeGen.ModelsRfiRfiEnumsRfiDiscipline__Internal)} was null");
			}
			// The fetch order below must stay aligned with the comparison order, because each
			// index ties an entry to the enum member it returns.
			var __currentEnumValues = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiDiscipline;
			using (var __condition_0 = __currentEnumValues.architectural.Get.Invoke().Wrap())
			{
			using (var __condition_1 = __currentEnumValues.civil_Site.Get.Invoke().Wrap())
			{
			using (var __condition_2 = __currentEnumValues.concrete.Get.Invoke().Wrap())
			{
			using (var __condition_3 = __currentEnumValues.electrical.Get.Invoke().Wrap())
			{
			using (var __condition_4 = __currentEnumValues.exterior_Envelope.Get.Invoke().Wrap())
			{
			using (var __condition_5 = __currentEnumValues.fire_Protection.Get.Invoke().Wrap())
			{
			using (var __condition_6 = __currentEnumValues.interior_Finishes.Get.Invoke().Wrap())
			{
			using (var __condition_7 = __currentEnumValues.landscaping.Get.Invoke().Wrap())
			{
			using (var __condition_8 = __currentEnumValues.masonry.Get.Invoke().Wrap())
			{
			using (var __condition_9 = __currentEnumValues.mechanical.Get.Invoke().Wrap())
			{
			using (var __condition_10 = __currentEnumValues.plumbing.Get.Invoke().Wrap())
			{
			using (var __condition_11 = __currentEnumValues.structural.Get.Invoke().Wrap())
			{
			using (var __condition_12 = __currentEnumValues.other.Get.Invoke().Wrap())
			{
			using (var __condition_13 = __currentEnumValues.unspecified.Get.Invoke().Wrap())
			{
			if (type.pinned == __condition_0.Pinned)
			{
				return RfiDiscipline.Architectural;
			}
			if (type.pinned == __condition_1.Pinned)
			{
				return RfiDiscipline.CivilSite;
			}
			if (type.pinned == __condition_2.Pinned)
			{
				return RfiDiscipline.Concrete;
			}
			if (type.pinned == __condition_3.Pinned)
			{
				return RfiDiscipline.Electrical;
			}
			if (type.pinned == __condition_4.Pinned)
			{
				return RfiDiscipline.ExteriorEnvelope;
			}
			if (type.pinned == __condition_5.Pinned)
			{
				return RfiDiscipline.FireProtection;
			}
			if (type.pinned == __condition_6.Pinned)
			{
				return RfiDiscipline.InteriorFinishes;
			}
			if (type.pinned == __condition_7.Pinned)
			{
				return RfiDiscipline.Landscaping;
			}
			if (type.pinned == __condition_8.Pinned)
			{
				return RfiDiscipline.Masonry;
			}
			if (type.pinned == __condition_9.Pinned)
			{
				return RfiDiscipline.Mechanical;
			}
			if (type.pinned == __condition_10.Pinned)
			{
				return RfiDiscipline.Plumbing;
			}
			if (type.pinned == __condition_11.Pinned)
			{
				return RfiDiscipline.Structural;
			}
			if (type.pinned == __condition_12.Pinned)
			{
				return RfiDiscipline.Other;
			}
			if (type.pinned == __condition_13.Pinned)
			{
				return RfiDiscipline.Unspecified;
			}
			// A non-zero pointer that equals none of the fourteen entries throws here.
			throw new System.NotImplementedException("Not implemented");
			}}}}}}}}}}}}}}
		}
		/// <summary>
		/// Releases the incoming pointer after conversion, and also when ToManaged throws.
		/// </summary>
		public static RfiDiscipline ToManagedAndDispose(this CodeGen.ModelsRfiRfiEnumsRfiDiscipline__Internal type)
		{
			try { return type.ToManaged(); }
			finally { CodeGen.Lib.instance.DisposeStablePointer(type.pinned); }
		}
		/// <summary>
		/// Null becomes a zero-pointer wrapper, while a non-null value uses the switch-based
		/// overload.
		/// </summary>
		public static CodeGen.KotlinRef<CodeGen.ModelsRfiRfiEnumsRfiPriority__Internal> ToNative(this System.Nullable<RfiPriority> type)
		{
			if (!type.HasValue)
			{
				return new CodeGen.ModelsRfiRfiEnumsRfiPriority__Internal{pinned=IntPtr.Zero}.Wrap();
			}
			return type.Value.ToNative();
		}
		/// <summary>
		/// High, Normal, Low and Unspecified each map to their own native entry, and any other
		/// value throws.
		/// </summary>
		public static CodeGen.KotlinRef<CodeGen.ModelsRfiRfiEnumsRfiPriority__Internal> ToNative(this RfiPriority type)
		{
			switch (type)
			{
				case RfiPriority.High:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiPriority.high.Get.Invoke().Wrap();
				}
				case RfiPriority.Normal:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiPriority.normal.Get.Invoke().Wrap();
				}
				case RfiPriority.Low:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiPriority.low.Get.Invoke().Wrap();
				}
				case RfiPriority.Unspecified:
				{
					return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiPriority.unspecified.Get.Invoke().Wrap();
				}
				default:
				{
					throw new System.NotImplementedException("Not implemented");
				}
			}
		}
		/// <summary>
		/// Returns null for a zero pointer and otherwise delegates to the non-nullable ToManaged
		/// for RfiPriority.
		/// </summary>
		public static System.Nullable<RfiPriority> ToManagedNullable(this CodeGen.ModelsRfiRfiEnumsRfiPriority__Internal type)
		{
			if (type.pinned == IntPtr.Zero)
			{
				return default(RfiPriority?);
			}
			return type.ToManaged();
		}
		/// <summary>
		/// Converts first, then frees a non-zero pointer in the finally block, so the release
		/// happens even if the conversion throws.
		/// </summary>
		public static System.Nullable<RfiPriority> ToManagedNullableAndDispose(this CodeGen.ModelsRfiRfiEnumsRfiPriority__Internal type)
		{
			try { return type.ToManagedNullable(); }
			finally { if (type.pinned != IntPtr.Zero) { CodeGen.Lib.instance.DisposeStablePointer(type.pinned); } }
		}
	}
}
