/*
 * Wraps a native submittal package status as a managed object whose only property, ServerString,
 * is fetched from the native getter on first read and then cached. It follows the same lifecycle
 * as the package model: the constructor takes ownership of a handle, OnDispose releases it, and
 * the cast and FromPinned helpers create further wrappers with references of their own. Mapping
 * the status to a review bucket or to display text is handed to SubmittalNamespace helpers.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal {
	using CodeGen;
	using System;
	using System.Linq;
	using System.Runtime.CompilerServices;

	
	public class SubmittalPackageStatus: CodeGen.KotlinWrapper {
		internal readonly CodeGen.KotlinRef<CodeGen.ModelsSubmittalSubmittalPackageStatus__Internal> pointer;
		
		/// <summary>
		/// Cached server string; the first read after disposal throws ObjectDisposedException, and
		/// the Lazy rethrows that same exception on later reads.
		/// </summary>
		private readonly System.Lazy<string> lazyServerString;
	
		internal override nint GetPinned() {
			return this.pointer.Pinned;
		}

		public string ServerString { get { return lazyServerString.Value; } }
	
		internal SubmittalPackageStatus(CodeGen.ModelsSubmittalSubmittalPackageStatus__Internal item) {
			
			this.pointer = PinnedExtensions.Wrap(item);
			
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageStatus;
			lazyServerString = new System.Lazy<string>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException("SubmittalPackageStatus", "Accessing disposed object");
				}
				return model.Get_ServerString.Invoke(item).UnwrapStringAndDispose();
			});
		}
		/// <summary>
		/// Only the handle needs releasing, since the cached string is managed.
		/// </summary>
		protected override void OnDispose() {
			this.pointer?.Dispose();
		}
		/// <summary>
		/// Unlike the package model, no native toString is called here; a live instance returns the
		/// base text.
		/// </summary>
		public override string ToString() {
			if (this.isDisposed) {
				return "[Disposed!] " + base.ToString();
			}
			return base.ToString();
		}
		/// <summary>
		/// Null is accepted so that TryCastFrom and CastFrom can return null for it.
		/// </summary>
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
			return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageStatus.Type.Invoke());
		}

		public static SubmittalPackageStatus TryCastFrom(CodeGen.KotlinWrapper other) {
			if (IsCastableFrom(other)) {
				return FromPinned(other);
			}
			return null;
		}

		public static SubmittalPackageStatus CastFrom(CodeGen.KotlinWrapper other) {
			if (other == null) {
				return null;
			}
			SubmittalPackageStatus result = TryCastFrom(other);

			if (result == null) {
				throw new InvalidCastException(string.Format("Cannot cast from {0} to SubmittalPackageStatus", other.GetType()));
			}

			return result;
		}

		internal static SubmittalPackageStatus FromStableRef(nint stableRef) {
			return new SubmittalPackageStatus(new CodeGen.ModelsSubmittalSubmittalPackageStatus__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
		}
		/// <summary>
		/// A null or zero handle yields null; otherwise the new wrapper takes a reference of its
		/// own.
		/// </summary>
		internal static SubmittalPackageStatus FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
				return null;
			}
			return new SubmittalPackageStatus(new CodeGen.ModelsSubmittalSubmittalPackageStatus__Internal { pinned = kotlinPinned.CreateNewRef() });
		}

		public SubmittalPackageStatus CreateNewRef() {
			return FromPinned(this);
		}

		
		internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
			if (isDisposed) {
				throw new ObjectDisposedException("SubmittalPackageStatus", "Accessing disposed object");
			}
			var equalsFunction = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageStatus.KotlinEquals;
			var self = pointer.Ref;

			return equalsFunction.Invoke(self, other);
		}
		public int KotlinHashCode() {
			if (isDisposed) {
				throw new ObjectDisposedException("SubmittalPackageStatus", "Accessing disposed object");
			}
			var hashCodeFunction = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageStatus.KotlinHashCode;
			var self = pointer.Ref;

			return hashCodeFunction.Invoke(self);
		}
		/// <summary>
		/// Neither this method nor ToDisplayString checks isDisposed itself; the helper receives
		/// this wrapper and does the mapping.
		/// </summary>
		public DordeTor.Foundation.Models.SubmittalReviewResponseBucket ToBucket() {
			return SubmittalNamespace.ToBucket(this);
		}
		public string ToDisplayString() {
			return SubmittalNamespace.ToDisplayString(this);
		}
	}
}
