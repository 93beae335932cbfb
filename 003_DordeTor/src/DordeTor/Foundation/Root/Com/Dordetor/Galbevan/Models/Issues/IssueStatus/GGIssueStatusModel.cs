/*
 * Wraps one native issue-status object, reached through pointer, as a managed model with a Name
 * enum value and an integer Order. An instance either adopts an existing native handle or builds a
 * new native object from managed values through BuildNative. Name and Order are read from the
 * native model on first access and then cached. Copy, equality, hash and KotlinToString throw
 * ObjectDisposedException once the wrapper is disposed, while ToString returns a marked fallback
 * instead.
 */
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueStatus;
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.CompilerServices;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueStatus {
	public class GGIssueStatusModel : KotlinWrapper {
		
		/// <summary>
		/// This wrapper's own native reference: OnDispose releases it, and GetPinned hands its raw
		/// handle to cast checks and FromPinned.
		/// </summary>
		internal readonly KotlinRef<ModelsIssuesIssueStatusGGIssueStatusModel__Internal> pointer;

		/// <summary>
		/// Each Lazy caches its first result, so a value read before disposal stays readable
		/// afterward, while a first read after disposal throws ObjectDisposedException.
		/// </summary>
		readonly Lazy<DordeTor.Foundation.Models.GGIssueStatusEnum> lazyName;
		readonly Lazy<int> lazyOrder;

		internal override nint GetPinned() {
			return this.pointer.Pinned;
		}

		public DordeTor.Foundation.Models.GGIssueStatusEnum Name{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get{
				return lazyName.Value;
			}
		}		

		public int Order{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get{
				return lazyOrder.Value;
			}
		}
		internal GGIssueStatusModel(ModelsIssuesIssueStatusGGIssueStatusModel__Internal item) {
			this.pointer = item.Wrap();
			// The lambdas below read through item, the handle passed in, and this shared model
			// accessor, not through pointer.
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueStatus.gGIssueStatusModel;
			
		

			lazyName = new Lazy<DordeTor.Foundation.Models.GGIssueStatusEnum>(() => {
				if(this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueStatusModel), "Accessing disposed object");
				// The enum value returned by Get_Name is turned into the managed enum by
				// ToManagedAndDispose, so OnDispose has no Name value to clean up.
				return DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_Name(item));
			});
			
		
			lazyOrder = new Lazy<int>(() => {
				if(this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueStatusModel), "Accessing disposed object");
				return model.Get_Order(item);
			});
		}		

		protected override void OnDispose() {
			this.pointer?.Dispose();
		}

		#region KotlinWrapperModel
				
		/// <summary>
		/// Checks isDisposed first because KotlinToString throws on a disposed wrapper; in that
		/// case the base object text is returned with a prefix.
		/// </summary>
		public override string ToString() {
			if (this.isDisposed) {
				return "[Disposed!] " + base.ToString();
			}
			return this.KotlinToString();
		}

		/// <summary>
		/// A null argument counts as castable, which lets TryCastFrom(null) reach FromPinned and
		/// return null instead of throwing.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other) {
			return other == null || Lib.instance.IsInstance(
				other.GetPinned(),
				Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueStatus.gGIssueStatusModel.Type()
			);
		}
		public static GGIssueStatusModel TryCastFrom(KotlinWrapper other) {
			return IsCastableFrom(other) ? GGIssueStatusModel.FromPinned(other) : null;
		}
		/// <summary>
		/// Null in gives null out; a non-null wrapper whose native object fails the type check
		/// raises InvalidCastException naming the source's managed type.
		/// </summary>
		public static GGIssueStatusModel CastFrom(KotlinWrapper other) {
			if (other == null) {
				return null;
			}
			var value = TryCastFrom(other);
			if (value == null) {
				throw new InvalidCastException(string.Format("Cannot cast from {0} to GGIssueStatusModel", other.GetType()));
			}
			return value;
		}

		internal static GGIssueStatusModel FromStableRef(nint stableRef) {
			return new GGIssueStatusModel(new ModelsIssuesIssueStatusGGIssueStatusModel__Internal {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}

		/// <summary>
		/// Returns null for a missing wrapper or a zero handle; otherwise the new wrapper gets its
		/// handle from CreateNewRef and keeps it in its own pointer field, so each wrapper disposes
		/// only its own.
		/// </summary>
		internal static GGIssueStatusModel FromPinned(IKotlinPinned kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			return new GGIssueStatusModel(new ModelsIssuesIssueStatusGGIssueStatusModel__Internal {pinned = kotlinPinned.CreateNewRef() });
		}

		public GGIssueStatusModel CreateNewRef() {
			return GGIssueStatusModel.FromPinned(this);
		}
		
		#endregion	
		static ModelsIssuesIssueStatusGGIssueStatusModel__Internal BuildNative(
			DordeTor.Foundation.Models.GGIssueStatusEnum name, //Copy reference 
			int order
		) {
			// The converted enum lives only in this using block: the native constructor receives
			// its Ref, and the converted value is disposed once the call returns.
			using (var _enum_param0 = DordeTor.Foundation.Models.EnumConverters.ToNative(name)) {
				return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueStatus.gGIssueStatusModel.GGIssueStatusModel(
					_enum_param0.Ref,
					order
				);
			}
		}

		public GGIssueStatusModel(
			DordeTor.Foundation.Models.GGIssueStatusEnum name, //Copy reference 
			int order
		) : this(GGIssueStatusModel.BuildNative(
			name,
			order
		)) {}
		/// <summary>
		/// Requires this wrapper to be live; every field is passed explicitly, and the returned
		/// wrapper holds its own pointer and must be disposed separately.
		/// </summary>
		public GGIssueStatusModel Copy(
			DordeTor.Foundation.Models.GGIssueStatusEnum name, //Copy reference 
			int order
		) {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueStatusModel), "Accessing disposed object");
			
			using (var _enum_param0 = DordeTor.Foundation.Models.EnumConverters.ToNative(name)) {
				return new GGIssueStatusModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueStatus.gGIssueStatusModel.Copy(
					pointer.Ref,
					_enum_param0.Ref,
					order
				));
			}
		}

			
		internal bool KotlinEquals(KotlinAny__Internal other) {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueStatusModel), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueStatus.gGIssueStatusModel.KotlinEquals(pointer.Ref,
				other
			);
		}
		public Int32 KotlinHashCode() {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueStatusModel), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueStatus.gGIssueStatusModel.KotlinHashCode(pointer.Ref);
		}

		public string KotlinToString() {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(GGIssueStatusModel), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueStatus.gGIssueStatusModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}
	}
}
