namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Viewables.Models
{
	using System;
	using Kotlin = CodeGen;
	using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Utility;
	using CodeGen;
	
	/// <summary>
	/// Statistics about viewable data health
	/// </summary>
	public partial class ViewableHealthStatistics : KotlinWrapper
	{
		/// <summary>
		/// Holds this wrapper's own reference to the native object; OnDispose releases it, so every
		/// getter and method below must check isDisposed before using it.
		/// </summary>
		internal readonly KotlinRef<Kotlin.ViewablesModelsViewableHealthStatistics__Internal> pointer;
		private readonly Lazy<long> lazyNumHashesWithNonZeroLenData;
		private readonly Lazy<long> lazyNumHashesWithNullData;
		private readonly Lazy<long> lazyNumHashesWithZeroLenData;
		private readonly Lazy<FileSize> lazyTotalBytes;
		internal override System.IntPtr GetPinned() => pointer.Pinned;
		public long NumHashesWithNonZeroLenData => lazyNumHashesWithNonZeroLenData.Value;
		public long NumHashesWithNullData => lazyNumHashesWithNullData.Value;
		public long NumHashesWithZeroLenData => lazyNumHashesWithZeroLenData.Value;
		public FileSize TotalBytes => lazyTotalBytes.Value;
		internal ViewableHealthStatistics(Kotlin.ViewablesModelsViewableHealthStatistics__Internal item) : base()
		{
			pointer = item.Wrap();
			var model = Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableHealthStatistics;
			// Each getter runs at most once and then serves the cached value, so a value read
			// before disposal stays readable afterwards, while a first read after disposal throws
			// ObjectDisposedException.
			this.lazyNumHashesWithNonZeroLenData = new Lazy<long>(() =>
				{
					if (isDisposed) throw new ObjectDisposedException("ViewableHealthStatistics", "Accessing disposed object");
					// The lambdas pass the original item, not pointer.Ref, so they depend on the
					// item staying valid while this wrapper is undisposed.
					return model.Get_NumHashesWithNonZeroLenData.Invoke(item);
				});
			this.lazyNumHashesWithNullData = new Lazy<long>(() =>
				{
					if (isDisposed) throw new ObjectDisposedException("ViewableHealthStatistics", "Accessing disposed object");
					return model.Get_NumHashesWithNullData.Invoke(item);
				});
			this.lazyNumHashesWithZeroLenData = new Lazy<long>(() =>
				{
					if (isDisposed) throw new ObjectDisposedException("ViewableHealthStatistics", "Accessing disposed object");
					return model.Get_NumHashesWithZeroLenData.Invoke(item);
				});
			// FileSize wraps its own native reference, unlike the plain long counters, so it is
			// the only cached value OnDispose has to release.
			this.lazyTotalBytes = new Lazy<FileSize>(() =>
				{
					if (isDisposed) throw new ObjectDisposedException("ViewableHealthStatistics", "Accessing disposed object");
					return new FileSize(model.Get_TotalBytes.Invoke(item));
				});
		}
		protected override void OnDispose()
		{
			pointer?.Dispose();
			// Only a FileSize that was actually created is disposed; checking IsValueCreated keeps
			// disposal from running the getter, which would throw once isDisposed is set.
			if(lazyTotalBytes.IsValueCreated) lazyTotalBytes.Value?.Dispose();
		}
		public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
		/// <summary>
		/// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned and returns
		/// null instead of failing in the native type check.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other) => other == null || Kotlin.Lib.instance.IsInstance.Invoke(other.GetPinned(), Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableHealthStatistics.Type.Invoke());
		public static ViewableHealthStatistics TryCastFrom(KotlinWrapper other)
		{
			if (IsCastableFrom(other))
				return FromPinned(other);
			return null;
		}
		public static ViewableHealthStatistics CastFrom(KotlinWrapper other)
		{
			// Null maps to null here so that a null result from TryCastFrom below can only mean a
			// failed cast, which then throws.
			if (other == null) return null;
			var result = TryCastFrom(other);
			if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to ViewableHealthStatistics");
			return result;
		}
		/// <summary>
		/// Wraps the object behind the stable reference without calling CreateNewRef, unlike
		/// FromPinned.
		/// </summary>
		internal static ViewableHealthStatistics FromStableRef(System.IntPtr stableRef) => new ViewableHealthStatistics(new Kotlin.ViewablesModelsViewableHealthStatistics__Internal() { pinned = Kotlin.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
		internal static ViewableHealthStatistics FromPinned(IKotlinPinned kotlinPinned)
		{
			if (kotlinPinned == null) return null;
			if (kotlinPinned.Pinned == System.IntPtr.Zero) return null;
			// Takes a fresh native reference, so the new wrapper and the source can be disposed
			// independently; for example, disposing the original leaves the result of CreateNewRef
			// usable.
			return new ViewableHealthStatistics(new Kotlin.ViewablesModelsViewableHealthStatistics__Internal() { pinned = kotlinPinned.CreateNewRef() });
		}
		public ViewableHealthStatistics CreateNewRef() => FromPinned(this);
		/// <param name="numHashesWithNonZeroLenData">
		/// The number of hashes with data that is length greater than zero. This is
		/// the desired scenario
		/// </param>
		/// <param name="numHashesWithNullData">
		/// The number of hashes with associated data of null. This is an error case
		/// </param>
		/// <param name="numHashesWithZeroLenData">
		/// The number of hashes with a zero length byte value. This is the second
		/// desired scenario
		/// </param>
		/// <param name="totalBytes">
		/// The total number of bytes in this current viewable
		/// </param>
		private static Kotlin.ViewablesModelsViewableHealthStatistics__Internal BuildNative(long numHashesWithZeroLenData, long numHashesWithNullData, long numHashesWithNonZeroLenData, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Utility.FileSize totalBytes) => Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableHealthStatistics.ViewableHealthStatistics.Invoke(numHashesWithZeroLenData, numHashesWithNullData, numHashesWithNonZeroLenData, totalBytes.pointer.Ref);
		/// <summary>
		/// Statistics about viewable data health
		/// </summary>
		/// <param name="numHashesWithNonZeroLenData">
		/// The number of hashes with data that is length greater than zero. This is
		/// the desired scenario
		/// </param>
		/// <param name="numHashesWithNullData">
		/// The number of hashes with associated data of null. This is an error case
		/// </param>
		/// <param name="numHashesWithZeroLenData">
		/// The number of hashes with a zero length byte value. This is the second
		/// desired scenario
		/// </param>
		/// <param name="totalBytes">
		/// The total number of bytes in this current viewable
		/// </param>
		public ViewableHealthStatistics(long numHashesWithZeroLenData, long numHashesWithNullData, long numHashesWithNonZeroLenData, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Utility.FileSize totalBytes) : this(BuildNative(numHashesWithZeroLenData, numHashesWithNullData, numHashesWithNonZeroLenData, totalBytes)) { }
		/// <summary>
		/// Builds a new native instance from the current one and the given values; the caller owns
		/// the returned wrapper and must dispose it. totalBytes must be non-null and undisposed,
		/// because its pointer.Ref is read directly.
		/// </summary>
		public ViewableHealthStatistics Copy(long numHashesWithZeroLenData, long numHashesWithNullData, long numHashesWithNonZeroLenData, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Utility.FileSize totalBytes)
		{
			if (isDisposed) throw new ObjectDisposedException("ViewableHealthStatistics", "Accessing disposed object");
			return new ViewableHealthStatistics(Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableHealthStatistics.Copy.Invoke(pointer.Ref, numHashesWithZeroLenData, numHashesWithNullData, numHashesWithNonZeroLenData, totalBytes.pointer.Ref));
		}
		internal bool KotlinEquals(Kotlin.KotlinAny__Internal other)
		{
			if (isDisposed) throw new ObjectDisposedException("ViewableHealthStatistics", "Accessing disposed object");
			return Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableHealthStatistics.KotlinEquals.Invoke(this.pointer.Ref, other);
		}
		public int KotlinHashCode()
		{
			if (isDisposed) throw new ObjectDisposedException("ViewableHealthStatistics", "Accessing disposed object");
			return Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableHealthStatistics.KotlinHashCode.Invoke(this.pointer.Ref);
		}
		public string KotlinToString()
		{
			if (isDisposed) throw new ObjectDisposedException("ViewableHealthStatistics", "Accessing disposed object");
			// The native string handle is converted and released in one step, so nothing has to be
			// freed here.
			return Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableHealthStatistics.KotlinToString.Invoke(this.pointer.Ref).UnwrapStringAndDispose();
		}
	}
}
