/*
 * Wraps a native issue-category object as a managed model exposing IsActive, Name, a list of issue
 * type models and a category Uid. Each property is fetched from the native model on first read and
 * cached. Types turns the native list into an immutable list of GGIssueTypeModel wrappers, each on
 * a new reference. Those element wrappers and the Uid wrapper belong to the category: OnDispose
 * releases pointer, then disposes whichever of them were created, so callers must not use items
 * from Types after the category is disposed.
 */
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueTypes;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.CompilerServices;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueTypes {
	public class GGIssueCategoryModel : KotlinWrapper {
		
		/// <summary>
		/// Native reference owned by this wrapper and released first in OnDispose.
		/// </summary>
		internal readonly KotlinRef<ModelsIssuesIssueTypesGGIssueCategoryModel__Internal> pointer;

		readonly Lazy<bool> lazyIsActive;
		readonly Lazy<string> lazyName;
		/// <summary>
		/// Wrappers held in these two Lazy fields are owned here and disposed with the category;
		/// the string and bool values need no cleanup.
		/// </summary>
		readonly Lazy<ImmutableList<GGIssueTypeModel>> lazyTypes;
		readonly Lazy<GGIssueCategoryUid> lazyUid;

		internal override nint GetPinned() {
			return this.pointer.Pinned;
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

		public ImmutableList<GGIssueTypeModel> Types{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get{
				return lazyTypes.Value;
			}
		}		

		public GGIssueCategoryUid Uid{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get{
				return lazyUid.Value;
			}
		}
		internal GGIssueCategoryModel(ModelsIssuesIssueTypesGGIssueCategoryModel__Internal item) {
			this.pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueTypes.gGIssueCategoryModel;
			
		
			// Every factory checks isDisposed before calling into the native model, so a first
			// read after disposal throws, while a value already cached stays readable.
			lazyIsActive = new Lazy<bool>(() => {
				if(this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueCategoryModel), "Accessing disposed object");
				return model.Get_IsActive(item);
			});

			
		
			lazyName = new Lazy<string>(() => {
				if(this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueCategoryModel), "Accessing disposed object");
				// The native string is unwrapped into a managed string by UnwrapStringAndDispose,
				// so Name holds no native handle.
				return model.Get_Name(item).UnwrapStringAndDispose();
			});

			
		
			lazyTypes = new Lazy<ImmutableList<GGIssueTypeModel>>(() => {
				if(this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueCategoryModel), "Accessing disposed object");
				// The native list wrapper is scoped to this using block; each element gets a new
				// reference from CreateNewRef and its own GGIssueTypeModel before the list wrapper
				// is disposed at the end of the block.
				using (var _tmp_0 = model.Get_Types(item).Wrap<KotlinCollectionsList__Internal>()) {
					return _tmp_0.ToList<GGIssueTypeModel>(x =>
						new GGIssueTypeModel(new ModelsIssuesIssueTypesGGIssueTypeModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() })
					);
				}
			});

			
		
			lazyUid = new Lazy<GGIssueCategoryUid>(() => {
				if(this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueCategoryModel), "Accessing disposed object");
				return new GGIssueCategoryUid(model.Get_Uid(item));
			});
		}		

		protected override void OnDispose() {
			this.pointer?.Dispose();
						
			// The IsValueCreated checks keep disposal from running the factories, which would
			// build wrappers only to dispose them again; for Types, each element wrapper is
			// disposed in turn.
			if(this.lazyTypes.IsValueCreated) {
				var value = this.lazyTypes.Value;
				if(value != null && value.Any()) {
					foreach (var item in value) {
						item.Dispose();
					}
				}
			}
			
					
			if(this.lazyUid.IsValueCreated) {
				this.lazyUid.Value?.Dispose();
			}
		}

		#region KotlinWrapperModel
				
		/// <summary>
		/// KotlinToString would throw once disposed, so a disposed category returns the base text
		/// with a prefix instead.
		/// </summary>
		public override string ToString() {
			if (this.isDisposed) {
				return "[Disposed!] " + base.ToString();
			}
			return this.KotlinToString();
		}

		/// <summary>
		/// Null is reported castable so that TryCastFrom(null) and CastFrom(null) both return null
		/// rather than throwing.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other) {
			return other == null || Lib.instance.IsInstance(
				other.GetPinned(),
				Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueTypes.gGIssueCategoryModel.Type()
			);
		}
		public static GGIssueCategoryModel TryCastFrom(KotlinWrapper other) {
			return IsCastableFrom(other) ? GGIssueCategoryModel.FromPinned(other) : null;
		}
		public static GGIssueCategoryModel CastFrom(KotlinWrapper other) {
			if (other == null) {
				return null;
			}
			var value = TryCastFrom(other);
			if (value == null) {
				throw new InvalidCastException(string.Format("Cannot cast from {0} to GGIssueCategoryModel", other.GetType()));
			}
			return value;
		}

		internal static GGIssueCategoryModel FromStableRef(nint stableRef) {
			return new GGIssueCategoryModel(new ModelsIssuesIssueTypesGGIssueCategoryModel__Internal {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}

		/// <summary>
		/// A null source or zero handle yields null; otherwise the result holds a separate
		/// reference, and disposing it leaves the source's pointer alone.
		/// </summary>
		internal static GGIssueCategoryModel FromPinned(IKotlinPinned kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			return new GGIssueCategoryModel(new ModelsIssuesIssueTypesGGIssueCategoryModel__Internal {pinned = kotlinPinned.CreateNewRef() });
		}

		public GGIssueCategoryModel CreateNewRef() {
			return GGIssueCategoryModel.FromPinned(this);
		}
		
		#endregion	
		/// <summary>
		/// uid must be non-null, since uid.pointer is read directly; types is converted into a
		/// native list inside a using block whose handle is disposed after the constructor call
		/// returns.
		/// </summary>
		static ModelsIssuesIssueTypesGGIssueCategoryModel__Internal BuildNative(
			GGIssueCategoryUid uid, //Copy reference 
			string name,
			bool isActive,
			IList<GGIssueTypeModel> types //Copy references
		) {
						
			
			using (var _list_param1 = CodeGen.CollectionExtensions.ToKotlin<GGIssueTypeModel, ModelsIssuesIssueTypesGGIssueTypeModel__Internal>(types, genericParam => (genericParam.pointer, false))) {
				return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueTypes.gGIssueCategoryModel.GGIssueCategoryModel(
					uid.pointer.Ref,
					name,
					isActive,
					_list_param1.Ref
				);
			}
		}

		public GGIssueCategoryModel(
			GGIssueCategoryUid uid, //Copy reference 
			string name,
			bool isActive,
			IList<GGIssueTypeModel> types //Copy references
		) : this(GGIssueCategoryModel.BuildNative(
			uid,
			name,
			isActive,
			types
		)) {}
		/// <summary>
		/// Throws if this wrapper is disposed; otherwise forwards pointer plus all four new values
		/// to the native Copy and wraps the result in a new category that owns its own Types and
		/// Uid wrappers once read.
		/// </summary>
		public GGIssueCategoryModel Copy(
			GGIssueCategoryUid uid, //Copy reference 
			string name,
			bool isActive,
			IList<GGIssueTypeModel> types //Copy references
		) {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueCategoryModel), "Accessing disposed object");
			
			using (var _list_param1 = CodeGen.CollectionExtensions.ToKotlin<GGIssueTypeModel, ModelsIssuesIssueTypesGGIssueTypeModel__Internal>(types, genericParam => (genericParam.pointer, false))) {
				return new GGIssueCategoryModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueTypes.gGIssueCategoryModel.Copy(
					pointer.Ref,
				uid.pointer.Ref,
					name,
					isActive,
					_list_param1.Ref
				));
			}
		}

			
		/// <summary>
		/// Takes the other object's raw internal form rather than a wrapper and lets the native
		/// model decide equality.
		/// </summary>
		internal bool KotlinEquals(KotlinAny__Internal other) {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueCategoryModel), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueTypes.gGIssueCategoryModel.KotlinEquals(pointer.Ref,
				other
			);
		}
		public Int32 KotlinHashCode() {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueCategoryModel), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueTypes.gGIssueCategoryModel.KotlinHashCode(pointer.Ref);
		}

		public string KotlinToString() {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueCategoryModel), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueTypes.gGIssueCategoryModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}
	}
}
