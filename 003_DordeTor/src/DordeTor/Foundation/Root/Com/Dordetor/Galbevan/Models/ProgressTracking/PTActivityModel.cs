/*
 * Wraps a Kotlin activity object (uid, activity type, object and max value) for C# callers. It
 * holds a reference to that object in pointer and forwards each operation through
 * CodeGen.Lib.instance. Instances come from two paths: the public constructor builds a new Kotlin
 * object via BuildNative, while FromPinned, FromStableRef and the cast helpers wrap an existing
 * one. Property values are read from Kotlin on first access and cached in Lazy fields. OnDispose
 * releases the pointer and any uid wrappers already created. Each Kotlin-backed call first checks
 * the inherited isDisposed flag and throws ObjectDisposedException once the wrapper is disposed.
 */
using CodeGen;
using System;
using System.Reactive;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking
{
	public class PTActivityModel : CodeGen.KotlinWrapper
	{
		/// <summary>
		/// Reference to the Kotlin object. Its Ref is what each Kotlin call below receives, and its
		/// Pinned handle is what GetPinned exposes for type checks and for taking new references.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.ModelsProgressTrackingPTActivityModel__Internal> pointer;
		internal override System.IntPtr GetPinned()
		{
			var res =  pointer.Pinned;
			return res;
		}
		/// <summary>
		/// Each Lazy fetches its value from Kotlin once, on first read. Later reads return the
		/// cached value with no further Kotlin call and no disposal check.
		/// </summary>
		private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid> lazyActivityTypeUid;
		public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid ActivityTypeUid => lazyActivityTypeUid.Value;
		private readonly System.Lazy<float> lazyMaxValue;
		public float MaxValue => lazyMaxValue.Value;
		private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectUid> lazyObjectUid;
		public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectUid ObjectUid => lazyObjectUid.Value;
		private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityUid> lazyUid;
		public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityUid Uid => lazyUid.Value;
		internal PTActivityModel(CodeGen.ModelsProgressTrackingPTActivityModel__Internal item)
		{
			pointer = item.Wrap();
		// model holds the Kotlin getters for this type. The factories below capture it together
		// with item, so they can run at any time after construction, on whichever property is read
		// first.
		var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityModel;
		// If the first read happens after disposal, the factory throws ObjectDisposedException.
		// Lazy in its default thread-safe mode caches that exception, so later reads rethrow it.
		// Each successful read wraps the Kotlin value in a new uid wrapper, which this model owns
		// and frees in OnDispose.
		lazyActivityTypeUid = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid>(() =>
		{
		if (isDisposed)
		{
			throw new System.ObjectDisposedException("PTActivityModel", "Accessing disposed object");
		}
				return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid(model.Get_ActivityTypeUid(item));
			});
		lazyMaxValue = new System.Lazy<float>(() =>
		{
		if (isDisposed)
		{
			throw new System.ObjectDisposedException("PTActivityModel", "Accessing disposed object");
		}
				// MaxValue is a plain float, so there is nothing to release for it in OnDispose.
				return model.Get_MaxValue(item);
			});
		lazyObjectUid = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectUid>(() =>
		{
		if (isDisposed)
		{
			throw new System.ObjectDisposedException("PTActivityModel", "Accessing disposed object");
		}
				return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectUid(model.Get_ObjectUid(item));
			});
		lazyUid = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityUid>(() =>
		{
		if (isDisposed)
		{
			throw new System.ObjectDisposedException("PTActivityModel", "Accessing disposed object");
		}
				return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityUid(model.Get_Uid(item));
			});
		}
		/// <summary>
		/// Only values already created are disposed. Reading Value on an uncreated Lazy would run
		/// its factory now, which throws once isDisposed is set. The uid wrappers handed out by the
		/// properties are freed here as well, so callers must not keep using them after the model
		/// is disposed.
		/// </summary>
		protected override void OnDispose() 
		{
			pointer?.Dispose();
			if (lazyActivityTypeUid.IsValueCreated) lazyActivityTypeUid.Value?.Dispose();
			if (lazyObjectUid.IsValueCreated) lazyObjectUid.Value?.Dispose();
			if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
		}
		/// <summary>
		/// A disposed wrapper falls back to base.ToString with a marker, because KotlinToString
		/// would throw at that point.
		/// </summary>
		public override string ToString()
		{
			if (isDisposed)
			{
				return $"[Disposed!] {base.ToString()}";
			}
			return KotlinToString();
		}
		/// <summary>
		/// A null wrapper counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
		/// returns null instead of throwing. Otherwise the Kotlin runtime checks the pinned object
		/// against this type.
		/// </summary>
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
		{
			return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityModel.Type());
		}
		public static PTActivityModel TryCastFrom(CodeGen.KotlinWrapper other)
		{
			return IsCastableFrom(other) ? FromPinned(other) : null;
		}
		/// <summary>
		/// Example: null returns null. A wrapper of another Kotlin type makes TryCastFrom return
		/// null, and then this throws InvalidCastException naming that wrapper's C# type.
		/// </summary>
		public static PTActivityModel CastFrom(CodeGen.KotlinWrapper other)
		{
			if (other == null) return null;
			var res = TryCastFrom(other);
			if (res == null)
			{
				throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to PTActivityModel");
			}
			return res;
		}
		/// <summary>
		/// Resolves the stable reference to the Kotlin object and wraps its pinned handle directly,
		/// with no CreateNewRef step.
		/// </summary>
		internal static PTActivityModel FromStableRef(System.IntPtr stableRef)
		{
			return new PTActivityModel(new CodeGen.ModelsProgressTrackingPTActivityModel__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

		}
		/// <summary>
		/// Returns null for a null source or a zero handle. Otherwise it takes a new reference
		/// through CreateNewRef, so the result has its own pointer to dispose, separate from the
		/// source wrapper's.
		/// </summary>
		internal static PTActivityModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
		{
			if (kotlinPinned == null) return null;
			if (kotlinPinned.Pinned == System.IntPtr.Zero) return null;
			var pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned);

			return new PTActivityModel(new CodeGen.ModelsProgressTrackingPTActivityModel__Internal { pinned = pinned });
		}
		/// <summary>
		/// Gives a second wrapper over the same Kotlin object, which the caller disposes
		/// independently of this one.
		/// </summary>
		public PTActivityModel CreateNewRef()
		{
			return FromPinned(this);
		}
		/// <summary>
		/// Every uid argument must be non-null. Its pointer.Ref is read before the Kotlin
		/// constructor runs, so a null argument throws NullReferenceException here.
		/// </summary>
		private static CodeGen.ModelsProgressTrackingPTActivityModel__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityUid uid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid activityTypeUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectUid objectUid, System.Single maxValue)
		{
			
			var res = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityModel.PTActivityModel(uid.pointer.Ref, activityTypeUid.pointer.Ref, objectUid.pointer.Ref, maxValue);

			return res;
		}
		/// <summary>
		/// Argument order is uid, activityTypeUid, objectUid, maxValue, matching what BuildNative
		/// and Copy pass to Kotlin.
		/// </summary>
		public PTActivityModel(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityUid uid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid activityTypeUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectUid objectUid, System.Single maxValue) : this(BuildNative(uid, activityTypeUid, objectUid, maxValue))
		{
		}
		/// <summary>
		/// Builds a new Kotlin object from this one and the given values and wraps it in a new
		/// model that the caller owns. This wrapper keeps its own pointer and cached values.
		/// </summary>
		public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityModel Copy(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityUid uid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid activityTypeUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectUid objectUid, System.Single maxValue)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("PTActivityModel", "Accessing disposed object");
			}
			return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityModel.Copy(this.pointer.Ref, uid.pointer.Ref, activityTypeUid.pointer.Ref, objectUid.pointer.Ref, maxValue));
		}
		/// <summary>
		/// Compares on the Kotlin side against a raw Kotlin reference, not a C# wrapper.
		/// </summary>
		internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("PTActivityModel", "Accessing disposed object");
			}
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityModel.KotlinEquals(this.pointer.Ref, other);
		}
		public int KotlinHashCode()
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("PTActivityModel", "Accessing disposed object");
			}
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityModel.KotlinHashCode(this.pointer.Ref);
		}
		/// <summary>
		/// Throws once disposed; ToString checks isDisposed first so it never reaches this throw.
		/// </summary>
		public string KotlinToString()
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("PTActivityModel", "Accessing disposed object");
			}
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
		}
	}
}
