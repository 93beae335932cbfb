/*
 * Wraps a Kotlin activity-progress object for C# callers. It exposes the object's uids, name, sort
 * order, color, current and maximum value and completion flag as cached read-only properties. The
 * same lifecycle as the plain activity model applies: the public constructor builds a Kotlin
 * object through BuildNative, while FromPinned, FromStableRef and the casts wrap an existing one.
 * Each property calls its Kotlin getter on first read only. OnDispose frees the pointer plus
 * whichever uid wrappers were created. Calls made after disposal throw ObjectDisposedException.
 */
using CodeGen;
using System;
using System.Reactive;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking
{
	public class PTActivityProgressModel : CodeGen.KotlinWrapper
	{
		/// <summary>
		/// Reference to the Kotlin object, passed as Ref to each Kotlin call and exposed through
		/// GetPinned.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.ModelsProgressTrackingPTActivityProgressModel__Internal> pointer;
		internal override System.IntPtr GetPinned()
		{
			var res =  pointer.Pinned;
			return res;
		}
		/// <summary>
		/// Each Lazy calls its Kotlin getter once, on first read, and returns the cached value
		/// afterwards with no disposal check.
		/// </summary>
		private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid> lazyActivityTypeUid;
		public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid ActivityTypeUid => lazyActivityTypeUid.Value;
		private readonly System.Lazy<string> lazyColor;
		public string Color => lazyColor.Value;
		private readonly System.Lazy<bool> lazyIsCompleted;
		public bool IsCompleted => lazyIsCompleted.Value;
		private readonly System.Lazy<float> lazyMaxValue;
		public float MaxValue => lazyMaxValue.Value;
		private readonly System.Lazy<string> lazyName;
		public string Name => lazyName.Value;
		private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectUid> lazyObjectUid;
		public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectUid ObjectUid => lazyObjectUid.Value;
		private readonly System.Lazy<int> lazySort;
		public int Sort => lazySort.Value;
		private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityUid> lazyUid;
		public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityUid Uid => lazyUid.Value;
		private readonly System.Lazy<float> lazyValue;
		public float Value => lazyValue.Value;
		internal PTActivityProgressModel(CodeGen.ModelsProgressTrackingPTActivityProgressModel__Internal item)
		{
			pointer = item.Wrap();
		// model holds the Kotlin getters for this type. The factories capture it and item, so each
		// runs whenever its property is first read.
		var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityProgressModel;
		// A first read after disposal throws ObjectDisposedException, and Lazy's default mode
		// caches that exception for later reads. The uid wrapper created here is owned by this
		// model and freed in OnDispose.
		lazyActivityTypeUid = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid>(() =>
		{
		if (isDisposed)
		{
			throw new System.ObjectDisposedException("PTActivityProgressModel", "Accessing disposed object");
		}
				return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid(model.Get_ActivityTypeUid(item));
			});
		// The string is unwrapped into a C# string on first read and cached. Cached C# strings
		// need no release, which is why OnDispose skips Color and Name.
		lazyColor = new System.Lazy<string>(() =>
		{
		if (isDisposed)
		{
			throw new System.ObjectDisposedException("PTActivityProgressModel", "Accessing disposed object");
		}
				return model.Get_Color(item).UnwrapStringAndDispose();
			});
		// IsCompleted comes straight from Kotlin; nothing in this wrapper derives it from Value
		// and MaxValue.
		lazyIsCompleted = new System.Lazy<bool>(() =>
		{
		if (isDisposed)
		{
			throw new System.ObjectDisposedException("PTActivityProgressModel", "Accessing disposed object");
		}
				return model.Get_IsCompleted(item);
			});
		lazyMaxValue = new System.Lazy<float>(() =>
		{
		if (isDisposed)
		{
			throw new System.ObjectDisposedException("PTActivityProgressModel", "Accessing disposed object");
		}
				return model.Get_MaxValue(item);
			});
		lazyName = new System.Lazy<string>(() =>
		{
		if (isDisposed)
		{
			throw new System.ObjectDisposedException("PTActivityProgressModel", "Accessing disposed object");
		}
				return model.Get_Name(item).UnwrapStringAndDispose();
			});
		lazyObjectUid = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectUid>(() =>
		{
		if (isDisposed)
		{
			throw new System.ObjectDisposedException("PTActivityProgressModel", "Accessing disposed object");
		}
				return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectUid(model.Get_ObjectUid(item));
			});
		// Sort is the Kotlin int as returned; no ordering is applied here.
		lazySort = new System.Lazy<int>(() =>
		{
		if (isDisposed)
		{
			throw new System.ObjectDisposedException("PTActivityProgressModel", "Accessing disposed object");
		}
				return model.Get_Sort(item);
			});
		lazyUid = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityUid>(() =>
		{
		if (isDisposed)
		{
			throw new System.ObjectDisposedException("PTActivityProgressModel", "Accessing disposed object");
		}
				return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityUid(model.Get_Uid(item));
			});
		// Value and MaxValue are independent Kotlin reads. No clamping or ratio is computed in
		// this class.
		lazyValue = new System.Lazy<float>(() =>
		{
		if (isDisposed)
		{
			throw new System.ObjectDisposedException("PTActivityProgressModel", "Accessing disposed object");
		}
				return model.Get_Value(item);
			});
		}
		/// <summary>
		/// Only the three uid wrappers need freeing. The other six properties are strings, floats,
		/// a bool and an int. IsValueCreated keeps the loop from running factories, which would
		/// throw after disposal or create Kotlin objects just to free them.
		/// </summary>
		protected override void OnDispose() 
		{
			pointer?.Dispose();
			if (lazyActivityTypeUid.IsValueCreated) lazyActivityTypeUid.Value?.Dispose();
			if (lazyObjectUid.IsValueCreated) lazyObjectUid.Value?.Dispose();
			if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
		}
		/// <summary>
		/// A disposed wrapper returns a marked base.ToString instead of calling KotlinToString,
		/// which would throw.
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
		/// Null counts as castable, so TryCastFrom(null) yields null through FromPinned. Any other
		/// wrapper is type-checked by the Kotlin runtime.
		/// </summary>
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
		{
			return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityProgressModel.Type());
		}
		public static PTActivityProgressModel TryCastFrom(CodeGen.KotlinWrapper other)
		{
			return IsCastableFrom(other) ? FromPinned(other) : null;
		}
		/// <summary>
		/// Example: null returns null, while a wrapper of another Kotlin type throws
		/// InvalidCastException naming that wrapper's C# type.
		/// </summary>
		public static PTActivityProgressModel CastFrom(CodeGen.KotlinWrapper other)
		{
			if (other == null) return null;
			var res = TryCastFrom(other);
			if (res == null)
			{
				throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to PTActivityProgressModel");
			}
			return res;
		}
		/// <summary>
		/// Wraps the pinned handle resolved from the stable reference directly, without
		/// CreateNewRef.
		/// </summary>
		internal static PTActivityProgressModel FromStableRef(System.IntPtr stableRef)
		{
			return new PTActivityProgressModel(new CodeGen.ModelsProgressTrackingPTActivityProgressModel__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

		}
		/// <summary>
		/// Returns null for a null source or a zero handle. Otherwise it takes a fresh reference so
		/// the new wrapper has its own pointer to dispose.
		/// </summary>
		internal static PTActivityProgressModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
		{
			if (kotlinPinned == null) return null;
			if (kotlinPinned.Pinned == System.IntPtr.Zero) return null;
			var pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned);

			return new PTActivityProgressModel(new CodeGen.ModelsProgressTrackingPTActivityProgressModel__Internal { pinned = pinned });
		}
		/// <summary>
		/// Second wrapper over the same Kotlin object, which the caller disposes separately.
		/// </summary>
		public PTActivityProgressModel CreateNewRef()
		{
			return FromPinned(this);
		}
		/// <summary>
		/// The three uid arguments must be non-null, since their pointer.Ref is read before the
		/// Kotlin call. The strings and numbers are passed through as given.
		/// </summary>
		private static CodeGen.ModelsProgressTrackingPTActivityProgressModel__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityUid uid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectUid objectUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid activityTypeUid, string name, System.Int32 sort, string color, System.Single maxValue, System.Single value)
		{
			
			var res = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityProgressModel.PTActivityProgressModel(uid.pointer.Ref, objectUid.pointer.Ref, activityTypeUid.pointer.Ref, name, sort, color, maxValue, value);

			return res;
		}
		/// <summary>
		/// Parameter order differs from PTActivityModel, with objectUid before activityTypeUid.
		/// name and color are both strings and maxValue and value are both floats, so swapping
		/// either pair compiles and stores the wrong values.
		/// </summary>
		public PTActivityProgressModel(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityUid uid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectUid objectUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid activityTypeUid, string name, System.Int32 sort, string color, System.Single maxValue, System.Single value) : this(BuildNative(uid, objectUid, activityTypeUid, name, sort, color, maxValue, value))
		{
		}
		/// <summary>
		/// Same parameter order as the constructor. It returns a new wrapper that the caller owns,
		/// and this one keeps its pointer and cached values.
		/// </summary>
		public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityProgressModel Copy(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityUid uid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTObjectUid objectUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PTActivityTypeUid activityTypeUid, string name, System.Int32 sort, string color, System.Single maxValue, System.Single value)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("PTActivityProgressModel", "Accessing disposed object");
			}
			return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTActivityProgressModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityProgressModel.Copy(this.pointer.Ref, uid.pointer.Ref, objectUid.pointer.Ref, activityTypeUid.pointer.Ref, name, sort, color, maxValue, value));
		}
		/// <summary>
		/// Compares on the Kotlin side against a raw Kotlin reference rather than a C# wrapper.
		/// </summary>
		internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("PTActivityProgressModel", "Accessing disposed object");
			}
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityProgressModel.KotlinEquals(this.pointer.Ref, other);
		}
		public int KotlinHashCode()
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("PTActivityProgressModel", "Accessing disposed object");
			}
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityProgressModel.KotlinHashCode(this.pointer.Ref);
		}
		/// <summary>
		/// Throws once disposed; ToString checks isDisposed first so it never reaches this throw.
		/// </summary>
		public string KotlinToString()
		{
			if (isDisposed)
			{
				throw new System.ObjectDisposedException("PTActivityProgressModel", "Accessing disposed object");
			}
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityProgressModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
		}
	}
}
