/*
 * Wraps a native issue-type object as a managed model with a category Uid, Code, IsActive, Name
 * and type Uid. Property values are fetched through the shared model accessor on first read and
 * cached by Lazy, so a value read before disposal remains available after it. The two Uid wrappers
 * created on read are owned by this model and disposed in OnDispose together with pointer, while
 * strings become managed text at read time. Instances are built from managed values through
 * BuildNative or Copy, or adopt an existing native handle through the cast and FromPinned helpers.
 */
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueTypes;
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.CompilerServices;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueTypes {
	public class GGIssueTypeModel : KotlinWrapper {
		
		/// <summary>
		/// This wrapper's own native reference; GetPinned exposes its raw handle and OnDispose
		/// releases it.
		/// </summary>
		internal readonly KotlinRef<ModelsIssuesIssueTypesGGIssueTypeModel__Internal> pointer;

		/// <summary>
		/// CategoryUid and Uid results are wrapped in new GGIssueCategoryUid and GGIssueTypeUid
		/// objects; only these two Lazy fields are checked in OnDispose.
		/// </summary>
		readonly Lazy<GGIssueCategoryUid> lazyCategoryUid;
		readonly Lazy<string> lazyCode;
		readonly Lazy<bool> lazyIsActive;
		readonly Lazy<string> lazyName;
		readonly Lazy<GGIssueTypeUid> lazyUid;

		internal override nint GetPinned() {
			return this.pointer.Pinned;
		}

		public GGIssueCategoryUid CategoryUid{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get{
				return lazyCategoryUid.Value;
			}
		}		

		public string Code{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get{
				return lazyCode.Value;
			}
		}		

		public bool IsActive{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get{
				return lazyIsActive.Value;
			}
		}		

		public string Name{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get{
				return lazyName.Value;
			}
		}		

		public GGIssueTypeUid Uid{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get{
				return lazyUid.Value;
			}
		}
		internal GGIssueTypeModel(ModelsIssuesIssueTypesGGIssueTypeModel__Internal item) {
			this.pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueTypes.gGIssueTypeModel;
			
		
			lazyCategoryUid = new Lazy<GGIssueCategoryUid>(() => {
				// Each factory checks isDisposed before touching item, so a first read after
				// disposal throws instead of calling into the native model.
				if(this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueTypeModel), "Accessing disposed object");
				return new GGIssueCategoryUid(model.Get_CategoryUid(item));
			});

			
		
			lazyCode = new Lazy<string>(() => {
				if(this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueTypeModel), "Accessing disposed object");
				// Code and Name are unwrapped to managed strings here, so neither needs disposal
				// later.
				return model.Get_Code(item).UnwrapStringAndDispose();
			});

			
		
			lazyIsActive = new Lazy<bool>(() => {
				if(this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueTypeModel), "Accessing disposed object");
				return model.Get_IsActive(item);
			});

			
		
			lazyName = new Lazy<string>(() => {
				if(this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueTypeModel), "Accessing disposed object");
				return model.Get_Name(item).UnwrapStringAndDispose();
			});

			
		
			lazyUid = new Lazy<GGIssueTypeUid>(() => {
				if(this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueTypeModel), "Accessing disposed object");
				return new GGIssueTypeUid(model.Get_Uid(item));
			});
		}		

		protected override void OnDispose() {
			this.pointer?.Dispose();
						
			// Only wrappers already created are disposed; an unread CategoryUid or Uid is never
			// built just to be released.
			if(this.lazyCategoryUid.IsValueCreated) {
				this.lazyCategoryUid.Value?.Dispose();
			}
			
						
			if(this.lazyUid.IsValueCreated) {
				this.lazyUid.Value?.Dispose();
			}
		}

		#region KotlinWrapperModel
				
		/// <summary>
		/// A disposed wrapper returns the base text with a prefix, avoiding the exception
		/// KotlinToString would raise.
		/// </summary>
		public override string ToString() {
			if (this.isDisposed) {
				return "[Disposed!] " + base.ToString();
			}
			return this.KotlinToString();
		}

		/// <summary>
		/// Null counts as castable, so TryCastFrom(null) falls through to FromPinned and yields
		/// null.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other) {
			return other == null || Lib.instance.IsInstance(
				other.GetPinned(),
				Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueTypes.gGIssueTypeModel.Type()
			);
		}
		public static GGIssueTypeModel TryCastFrom(KotlinWrapper other) {
			return IsCastableFrom(other) ? GGIssueTypeModel.FromPinned(other) : null;
		}
		public static GGIssueTypeModel CastFrom(KotlinWrapper other) {
			if (other == null) {
				return null;
			}
			var value = TryCastFrom(other);
			if (value == null) {
				throw new InvalidCastException(string.Format("Cannot cast from {0} to GGIssueTypeModel", other.GetType()));
			}
			return value;
		}

		internal static GGIssueTypeModel FromStableRef(nint stableRef) {
			return new GGIssueTypeModel(new ModelsIssuesIssueTypesGGIssueTypeModel__Internal {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}

		/// <summary>
		/// Null or a zero handle gives null; otherwise the new wrapper takes a reference from
		/// CreateNewRef, so disposing it does not touch the source's pointer.
		/// </summary>
		internal static GGIssueTypeModel FromPinned(IKotlinPinned kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			return new GGIssueTypeModel(new ModelsIssuesIssueTypesGGIssueTypeModel__Internal {pinned = kotlinPinned.CreateNewRef() });
		}

		public GGIssueTypeModel CreateNewRef() {
			return GGIssueTypeModel.FromPinned(this);
		}
		
		#endregion	
		/// <summary>
		/// Both uid and categoryUid must be non-null because their pointer fields are dereferenced;
		/// name and code go to the native constructor as plain strings with no conversion here.
		/// </summary>
		static ModelsIssuesIssueTypesGGIssueTypeModel__Internal BuildNative(
			GGIssueTypeUid uid, //Copy reference 
			string name,
			bool isActive,
			GGIssueCategoryUid categoryUid, //Copy reference 
			string code
		) {
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueTypes.gGIssueTypeModel.GGIssueTypeModel(
				uid.pointer.Ref,
				name,
				isActive,
				categoryUid.pointer.Ref,
				code
			);
		}

		public GGIssueTypeModel(
			GGIssueTypeUid uid, //Copy reference 
			string name,
			bool isActive,
			GGIssueCategoryUid categoryUid, //Copy reference 
			string code
		) : this(GGIssueTypeModel.BuildNative(
			uid,
			name,
			isActive,
			categoryUid,
			code
		)) {}
		/// <summary>
		/// Passes this object's pointer and all five replacement values to the native Copy; the
		/// result is a new wrapper whose Uid wrappers are created and owned separately from this
		/// one's.
		/// </summary>
		public GGIssueTypeModel Copy(
			GGIssueTypeUid uid, //Copy reference 
			string name,
			bool isActive,
			GGIssueCategoryUid categoryUid, //Copy reference 
			string code
		) {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueTypeModel), "Accessing disposed object");
			
			return new GGIssueTypeModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueTypes.gGIssueTypeModel.Copy(
				pointer.Ref,
			uid.pointer.Ref,
				name,
				isActive,
			categoryUid.pointer.Ref,
				code
			));
		}

			
		/// <summary>
		/// Compares against a raw internal handle, so callers need the other object's internal
		/// form, not a wrapper.
		/// </summary>
		internal bool KotlinEquals(KotlinAny__Internal other) {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueTypeModel), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueTypes.gGIssueTypeModel.KotlinEquals(pointer.Ref,
				other
			);
		}
		public Int32 KotlinHashCode() {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueTypeModel), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueTypes.gGIssueTypeModel.KotlinHashCode(pointer.Ref);
		}

		public string KotlinToString() {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueTypeModel), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueTypes.gGIssueTypeModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}
	}
}
