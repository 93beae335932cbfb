/*
 * Managed wrappers over three native Kotlin repository objects: schedule activities, schedule
 * dependencies and schedules. Each wrapper owns one KotlinRef and passes its Ref as the first
 * argument to matching functions on CodeGen.Lib.instance. Every public method rejects calls once
 * the wrapper is disposed, then converts its arguments: strings go as they are, lists become
 * temporary Kotlin lists, and uid wrappers pass their pointer.Ref. Query results come back wrapped
 * in ListQueryWrapper or OneQueryWrapper, with a converter lambda that builds a managed model or
 * string for each element. The casting helpers check the native type first and then make a wrapper
 * holding a fresh reference of its own.
 */
#pragma warning disable 1591
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
	using System;
	using Models.Schedule;

	
	
	public partial class ScheduleActivityRepository : CodeGen.KotlinWrapper
	{
		/// <summary>
		/// The owned reference to the native repository. Every native call below passes
		/// pointer.Ref, and OnDispose releases it, so it must stay valid until disposal.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesScheduleActivityRepository__Internal> pointer;

		/// <summary>
		/// Internal, so outside code gets instances through FromPinned, FromStableRef, the cast
		/// helpers or CreateNewRef. The new wrapper takes ownership of the given handle.
		/// </summary>
		internal ScheduleActivityRepository(CodeGen.RepositoriesScheduleActivityRepository__Internal item)
		{
		    pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesScheduleActivityRepository__Internal>(item);
		}
		
		/// <summary>
		/// IsCastableFrom reads this raw pinned pointer from other wrappers to ask the native side
		/// about their type.
		/// </summary>
		internal override System.IntPtr GetPinned() => pointer.Pinned;
	
		/// <summary>
		/// Releases only this wrapper's own reference. Wrappers made by FromPinned hold separate
		/// references and are not affected.
		/// </summary>
		protected override void OnDispose() { pointer?.Dispose(); }
		
		/// <summary>
		/// After disposal the base text gets the "[Disposed!] " prefix, so a stale wrapper is easy
		/// to spot in logs without making any native call.
		/// </summary>
		public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
		
		/// <summary>
		/// A null argument counts as castable. TryCastFrom then hands null to FromPinned, which
		/// returns null. For a non-null argument the native IsInstance check compares its pinned
		/// object with the ScheduleActivityRepository type.
		/// </summary>
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityRepository.Type());
		
		/// <summary>
		/// Returns null for a null or non-matching argument. On success the result is a new wrapper
		/// with a new reference, so both it and other must be disposed separately.
		/// </summary>
		public static ScheduleActivityRepository? TryCastFrom(CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
		
		/// <summary>
		/// A null argument gives null rather than an exception. A non-null argument for which
		/// TryCastFrom yields null, whether from a type mismatch or from FromPinned, throws
		/// InvalidCastException naming both types.
		/// </summary>
		public static ScheduleActivityRepository? CastFrom(CodeGen.KotlinWrapper? other)
		{
			if (other == null) return null;
			var result = TryCastFrom(other);
			if (result == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(ScheduleActivityRepository)}");
			return result!;
		}
		
		/// <summary>
		/// Takes the pinned handle of the object looked up from the stable reference directly,
		/// without calling CreateNewRef as FromPinned does. It always constructs a wrapper despite
		/// the nullable return type.
		/// </summary>
		internal static ScheduleActivityRepository? FromStableRef(System.IntPtr stableRef) => new ScheduleActivityRepository(new CodeGen.RepositoriesScheduleActivityRepository__Internal{pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
	
		/// <summary>
		/// Gives null for a null source or a zero pinned pointer. Otherwise CreateNewRef makes a
		/// separate reference, so the new wrapper's lifetime does not depend on the source wrapper.
		/// </summary>
		internal static ScheduleActivityRepository? FromPinned(CodeGen.IKotlinPinned? kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new ScheduleActivityRepository(new CodeGen.RepositoriesScheduleActivityRepository__Internal{pinned = kotlinPinned.CreateNewRef()});

		/// <summary>
		/// The ! assumes this wrapper's pinned pointer is non-zero, since FromPinned returns null
		/// otherwise. The copy needs its own disposal.
		/// </summary>
		public ScheduleActivityRepository CreateNewRef()
		{
			return FromPinned(this)!;
		}
		
		/// <summary>
		/// Each string becomes an element via ToKotlinNullable with the flag true, whereas Delete_
		/// passes existing uid pointers with false. The using declaration disposes the temporary
		/// Kotlin list when the method returns. The query wrapper turns each native element into a
		/// managed string with ToManagedString.
		/// </summary>
		public DordeTor.Foundation.ListQueryWrapper<string> ActivitiesNamesByActivitiesUids(string scheduleId, System.Collections.Generic.IList<string> uniqueIds)
		{
			// Every public method starts with this same check, so no native call is made with a
			// reference that OnDispose has already released.
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityRepository), $"Accessing disposed object");
			using var uniqueIds__ = uniqueIds.ToKotlin(it => new System.ValueTuple<CodeGen.KotlinRef<CodeGen.KotlinAny__Internal>, bool>(it.ToKotlinNullable(), true));
			return new DordeTor.Foundation.ListQueryWrapper<string>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityRepository.ActivitiesNamesByActivitiesUids(this.pointer.Ref, scheduleId, uniqueIds__.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => x.ToManagedString()!);
		}
		
		public DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityModel> ActivitiesWithScheduleUid(ScheduleUid uid)
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityRepository), $"Accessing disposed object");
			// The converter runs once per element and builds each ScheduleActivityModel from
			// x.CreateNewRef(). Each model therefore owns its own reference, separate from the
			// element handle the query wrapper supplies.
			return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityRepository.ActivitiesWithScheduleUid(this.pointer.Ref, uid.pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityModel(new CodeGen.ModelsScheduleScheduleActivityModel__Internal{pinned = x.CreateNewRef()}));
		}
		
		/// <summary>
		/// Builds the uniqueIds list the same way as ActivitiesNamesByActivitiesUids, but yields
		/// ScheduleActivityLogModel elements instead of names. The temporary list is likewise
		/// disposed on return.
		/// </summary>
		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityLogModel> ActivitiesWithUniqueId(string scheduleId, System.Collections.Generic.IList<string> uniqueIds)
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityRepository), $"Accessing disposed object");
			using var uniqueIds__ = uniqueIds.ToKotlin(it => new System.ValueTuple<CodeGen.KotlinRef<CodeGen.KotlinAny__Internal>, bool>(it.ToKotlinNullable(), true));
			return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityLogModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityRepository.ActivitiesWithUniqueId(this.pointer.Ref, scheduleId, uniqueIds__.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityLogModel(new CodeGen.ModelsScheduleScheduleActivityLogModel__Internal{pinned = x.CreateNewRef()}));
		}
		
		/// <summary>
		/// Returns a OneQueryWrapper, a single-result query, rather than a list. The uid is passed
		/// by its existing pointer.Ref, so the caller keeps ownership of it.
		/// </summary>
		public DordeTor.Foundation.OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityModel> ActivityWithUid(ScheduleActivityUid uid)
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityRepository), $"Accessing disposed object");
			return new DordeTor.Foundation.OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityRepository.ActivityWithUid(this.pointer.Ref, uid.pointer.Ref).Wrap<CodeGen.OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityModel(new CodeGen.ModelsScheduleScheduleActivityModel__Internal{pinned = x.CreateNewRef()}));
		}
		
		/// <summary>
		/// Both strings go straight to the native call without conversion. The converter builds
		/// ScheduleActivityModel the same way ActivitiesWithScheduleUid does.
		/// </summary>
		public DordeTor.Foundation.OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityModel> ActivityWithUniqueId(string scheduleId, string uniqueId)
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityRepository), $"Accessing disposed object");
			return new DordeTor.Foundation.OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityRepository.ActivityWithUniqueId(this.pointer.Ref, scheduleId, uniqueId).Wrap<CodeGen.OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityModel(new CodeGen.ModelsScheduleScheduleActivityModel__Internal{pinned = x.CreateNewRef()}));
		}
		
		/// <summary>
		/// Internal, and unlike the other queries it returns the raw KotlinRef to a paging data
		/// source, not a managed wrapper, so the caller handles that reference's lifetime. uid and
		/// filterModel are passed by their pointer.Ref, and searchQuery and pageSize go unchanged.
		/// </summary>
		internal CodeGen.KotlinRef<CodeGen.UtilityPagingQueryDataSource__Internal> AllActivitiesPaginatedSearchBy(ScheduleUid uid, string searchQuery, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityFilterModel filterModel, int pageSize)
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityRepository), $"Accessing disposed object");
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityRepository.AllActivitiesPaginatedSearchBy(this.pointer.Ref, uid.pointer.Ref, searchQuery, filterModel.pointer.Ref, pageSize).Wrap<CodeGen.UtilityPagingQueryDataSource__Internal>();
		}
		
		/// <summary>
		/// Builds a temporary Kotlin list from each uid's existing pointer with the flag false,
		/// then disposes that list after the native delete returns. The uid wrappers themselves
		/// stay owned by the caller.
		/// </summary>
		public void Delete_(System.Collections.Generic.IList<ScheduleActivityUid> uids)
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityRepository), $"Accessing disposed object");
			using var uids__ = uids.ToKotlin(it => new System.ValueTuple<CodeGen.KotlinRef<CodeGen.ScheduleActivityUid__Internal>, bool>(it.pointer, false));
			CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityRepository.Delete_(this.pointer.Ref, uids__.Ref);
		}
		
		/// <summary>
		/// Passes only the repository reference; what it removes is decided entirely by the native
		/// DeleteAll.
		/// </summary>
		public void DeleteAll()
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityRepository), $"Accessing disposed object");
			CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityRepository.DeleteAll(this.pointer.Ref);
		}
		
		/// <summary>
		/// Same converter as the other activity queries, applied to the native SelectAll result.
		/// </summary>
		public DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityModel> SelectAll()
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityRepository), $"Accessing disposed object");
			return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityRepository.SelectAll(this.pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityModel(new CodeGen.ModelsScheduleScheduleActivityModel__Internal{pinned = x.CreateNewRef()}));
		}
	}
}
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Collections.Immutable;

	
	

	
	public partial class ScheduleDependenciesRepository : CodeGen.KotlinWrapper
	{
		/// <summary>
		/// The owned reference to the native dependencies repository. It follows the same ownership
		/// rules as ScheduleActivityRepository.pointer.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesScheduleDependenciesRepository__Internal> pointer;

		internal ScheduleDependenciesRepository(CodeGen.RepositoriesScheduleDependenciesRepository__Internal item)
		{
		    pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesScheduleDependenciesRepository__Internal>(item);
		}
		
		internal override System.IntPtr GetPinned() => pointer.Pinned;
	
		protected override void OnDispose() { pointer?.Dispose(); }
		
		public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
		
		/// <summary>
		/// Same null-is-castable rule as ScheduleActivityRepository.IsCastableFrom, but the check
		/// is against the scheduleDependenciesRepository type.
		/// </summary>
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleDependenciesRepository.Type());
		
		public static ScheduleDependenciesRepository? TryCastFrom(CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
		
		/// <summary>
		/// Null gives null, and a non-null argument that cannot be cast throws InvalidCastException
		/// naming ScheduleDependenciesRepository.
		/// </summary>
		public static ScheduleDependenciesRepository? CastFrom(CodeGen.KotlinWrapper? other)
		{
			if (other == null) return null;
			var result = TryCastFrom(other);
			if (result == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(ScheduleDependenciesRepository)}");
			return result!;
		}
		
		/// <summary>
		/// Like the activity repository's FromStableRef, this uses the looked-up pinned handle
		/// directly instead of making a new reference.
		/// </summary>
		internal static ScheduleDependenciesRepository? FromStableRef(System.IntPtr stableRef) => new ScheduleDependenciesRepository(new CodeGen.RepositoriesScheduleDependenciesRepository__Internal{pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
	
		/// <summary>
		/// Zero or null input gives null; otherwise the wrapper gets an independent reference from
		/// CreateNewRef.
		/// </summary>
		internal static ScheduleDependenciesRepository? FromPinned(CodeGen.IKotlinPinned? kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new ScheduleDependenciesRepository(new CodeGen.RepositoriesScheduleDependenciesRepository__Internal{pinned = kotlinPinned.CreateNewRef()});

		public ScheduleDependenciesRepository CreateNewRef()
		{
			return FromPinned(this)!;
		}
		
		/// <summary>
		/// Wraps each ScheduleDependenciesUid's existing pointer with the flag false in a temporary
		/// Kotlin list, which is disposed after the native delete returns.
		/// </summary>
		public void Delete_(System.Collections.Generic.IList<ScheduleDependenciesUid> uids)
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleDependenciesRepository), $"Accessing disposed object");
			using var uids__ = uids.ToKotlin(it => new System.ValueTuple<CodeGen.KotlinRef<CodeGen.ScheduleDependenciesUid__Internal>, bool>(it.pointer, false));
			CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleDependenciesRepository.Delete_(this.pointer.Ref, uids__.Ref);
		}
		
		public void DeleteAll()
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleDependenciesRepository), $"Accessing disposed object");
			CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleDependenciesRepository.DeleteAll(this.pointer.Ref);
		}
		
		/// <summary>
		/// Both strings go to the native query unchanged. Each returned element becomes a
		/// ScheduleDependencyModel holding its own new reference.
		/// </summary>
		public DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleDependencyModel> DependencyWithSource(string scheduleId, string source)
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleDependenciesRepository), $"Accessing disposed object");
			return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleDependencyModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleDependenciesRepository.DependencyWithSource(this.pointer.Ref, scheduleId, source).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleDependencyModel(new CodeGen.ModelsScheduleScheduleDependencyModel__Internal{pinned = x.CreateNewRef()}));
		}
		
		/// <summary>
		/// Same shape as DependencyWithSource; it differs only in calling the native
		/// DependencyWithTarget with the target string.
		/// </summary>
		public DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleDependencyModel> DependencyWithTarget(string scheduleId, string target)
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleDependenciesRepository), $"Accessing disposed object");
			return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleDependencyModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleDependenciesRepository.DependencyWithTarget(this.pointer.Ref, scheduleId, target).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleDependencyModel(new CodeGen.ModelsScheduleScheduleDependencyModel__Internal{pinned = x.CreateNewRef()}));
		}
		
		/// <summary>
		/// A single-result query keyed by the uid's pointer.Ref; the caller keeps ownership of the
		/// uid.
		/// </summary>
		public DordeTor.Foundation.OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleDependencyModel> DependencyWithUid(ScheduleDependenciesUid uid)
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleDependenciesRepository), $"Accessing disposed object");
			return new DordeTor.Foundation.OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleDependencyModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleDependenciesRepository.DependencyWithUid(this.pointer.Ref, uid.pointer.Ref).Wrap<CodeGen.OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleDependencyModel(new CodeGen.ModelsScheduleScheduleDependencyModel__Internal{pinned = x.CreateNewRef()}));
		}
		
		/// <summary>
		/// Lists every dependency the native SelectAll returns, converting each element into a
		/// ScheduleDependencyModel with its own reference.
		/// </summary>
		public DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleDependencyModel> SelectAll()
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleDependenciesRepository), $"Accessing disposed object");
			return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleDependencyModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleDependenciesRepository.SelectAll(this.pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleDependencyModel(new CodeGen.ModelsScheduleScheduleDependencyModel__Internal{pinned = x.CreateNewRef()}));
		}
	}
}
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
	using System;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Collections.Generic;
	using System.Collections.Immutable;
	using Models.Schedule;

	
	
	public partial class ScheduleRepository : CodeGen.KotlinWrapper
	{
		/// <summary>
		/// The owned reference to the native schedule repository, released in OnDispose like the
		/// other two wrappers.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesScheduleRepository__Internal> pointer;

		internal ScheduleRepository(CodeGen.RepositoriesScheduleRepository__Internal item)
		{
		    pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesScheduleRepository__Internal>(item);
		}
		
		internal override System.IntPtr GetPinned() => pointer.Pinned;
	
		protected override void OnDispose() { pointer?.Dispose(); }
		
		public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
		
		/// <summary>
		/// Accepts null as castable; otherwise the check is against the scheduleRepository type.
		/// </summary>
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleRepository.Type());
		
		public static ScheduleRepository? TryCastFrom(CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
		
		/// <summary>
		/// Null gives null, and a failed cast of a non-null wrapper throws InvalidCastException.
		/// </summary>
		public static ScheduleRepository? CastFrom(CodeGen.KotlinWrapper? other)
		{
			if (other == null) return null;
			var result = TryCastFrom(other);
			if (result == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(ScheduleRepository)}");
			return result!;
		}
		
		/// <summary>
		/// Uses the looked-up handle directly, like the other FromStableRef methods, without
		/// calling CreateNewRef.
		/// </summary>
		internal static ScheduleRepository? FromStableRef(System.IntPtr stableRef) => new ScheduleRepository(new CodeGen.RepositoriesScheduleRepository__Internal{pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
	
		/// <summary>
		/// Returns null for a null or zero pinned source and otherwise makes a wrapper with its own
		/// reference.
		/// </summary>
		internal static ScheduleRepository? FromPinned(CodeGen.IKotlinPinned? kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new ScheduleRepository(new CodeGen.RepositoriesScheduleRepository__Internal{pinned = kotlinPinned.CreateNewRef()});

		public ScheduleRepository CreateNewRef()
		{
			return FromPinned(this)!;
		}
		
		/// <summary>
		/// The temporary list holds each ScheduleUid's existing pointer with the flag false and is
		/// disposed once the native delete returns.
		/// </summary>
		public void Delete_(System.Collections.Generic.IList<ScheduleUid> uids)
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleRepository), $"Accessing disposed object");
			using var uids__ = uids.ToKotlin(it => new System.ValueTuple<CodeGen.KotlinRef<CodeGen.ScheduleUid__Internal>, bool>(it.pointer, false));
			CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleRepository.Delete_(this.pointer.Ref, uids__.Ref);
		}
		
		public void DeleteAll()
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleRepository), $"Accessing disposed object");
			CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleRepository.DeleteAll(this.pointer.Ref);
		}
		
		public DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleModel> SelectAll()
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleRepository), $"Accessing disposed object");
			// Every element of the native SelectAll result becomes a ScheduleModel built from a
			// fresh reference.
			return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleRepository.SelectAll(this.pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleModel(new CodeGen.ModelsScheduleScheduleModel__Internal{pinned = x.CreateNewRef()}));
		}
		
		/// <summary>
		/// Uses the same converter as SelectAll and differs only in calling the native
		/// SelectAllValid; which schedules count as valid is decided on the native side.
		/// </summary>
		public DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleModel> SelectAllValid()
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleRepository), $"Accessing disposed object");
			return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleRepository.SelectAllValid(this.pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleModel(new CodeGen.ModelsScheduleScheduleModel__Internal{pinned = x.CreateNewRef()}));
		}
		
		/// <summary>
		/// The nullable long is converted by ToKotlinNullable into a disposable temporary that
		/// lives until the method returns. The native call takes the version before the uid, the
		/// reverse of the usual uid-first order in this file.
		/// </summary>
		public void SetLastViewSyncVersion(System.Nullable<long> syncVersion, ScheduleUid uid)
		{
			if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleRepository), $"Accessing disposed object");
			using var syncVersion__ = syncVersion.ToKotlinNullable();
			CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleRepository.SetLastViewSyncVersion(this.pointer.Ref, syncVersion__.Ref, uid.pointer.Ref);
		}
	}
}
#pragma warning restore 1591
