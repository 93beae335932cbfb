/*
 * Wraps a native RFI repository in a managed class. Each instance holds one native reference.
 * Every operation checks the disposed flag, converts managed arguments to native references, and
 * calls the matching function on the shared rfiRepository binding in Lib.instance. It then wraps
 * the native result back into a managed type. Static helpers test the native type, cast other
 * wrappers, and build new wrappers from stable or pinned handles. Read queries hand back query
 * wrappers paired with a converter that builds a model from each native item, while writes return
 * a uid wrapper or nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Rfis;


#nullable enable

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
public class RfiRepository: KotlinWrapper {
    /// <summary>
    /// Owned reference to the native repository; its Ref is the first argument of every native call
    /// below, and its Pinned handle is what the type checks inspect.
    /// </summary>
    internal readonly KotlinRef<RepositoriesRfiRepository__Internal> pointer;
    internal override IntPtr GetPinned() {
        return pointer.Pinned;
    }

    /// <summary>
    /// Filled on first read of CurrentUserId; Lazy caches the value, so the disposed check inside
    /// the factory runs only on that first read.
    /// </summary>
    readonly Lazy<string> lazyCurrentUserId;
    public string CurrentUserId {
        get {
            return lazyCurrentUserId.Value;
        }
    }
    
    
    /// <summary>
    /// Wraps the raw item into the owned pointer and captures the binding in model so the lazy
    /// getter can reach it without looking it up again.
    /// </summary>
    internal RfiRepository(RepositoriesRfiRepository__Internal item) {
        this.pointer = item.Wrap();
        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiRepository;
        
        // If the first read happens after disposal the factory throws, and Lazy with its default
        // mode keeps that exception for later reads too.
        this.lazyCurrentUserId = new Lazy<string>(() => {
                            if (isDisposed) {
                    throw new ObjectDisposedException("RfiRepository", "Accessing disposed object");
                            }
            return model.Get_CurrentUserId(item).UnwrapStringAndDispose();
        });
    }

    /// <summary>
    /// Releases the held native reference; the operation methods check isDisposed afterwards and
    /// throw instead of calling native code.
    /// </summary>
    protected override void OnDispose() {
        this.pointer?.Dispose();
    }

    public override String ToString(){
        if (isDisposed) {
            return "[Disposed!] " + base.ToString();
        }
        
        return base.ToString();
    }

                        
	            /// <summary>
	            /// Null counts as castable, so TryCastFrom(null) goes on to FromPinned, which
	            /// returns null for it.
	            /// </summary>
	            public static bool IsCastableFrom(KotlinWrapper? other) {
    		            	        return other == null || Lib.instance.IsInstance(
            				other.GetPinned(),
            				Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiRepository.Type());
	        }
	        
        /// <summary>
        /// Returns null both for a null input and for a wrapper whose native object is not an RFI
        /// repository; otherwise it builds a fresh wrapper over a new reference.
        /// </summary>
        public static RfiRepository? TryCastFrom(KotlinWrapper? other) {
            if (IsCastableFrom(other)) {
                return (RfiRepository?)FromPinned(other);
            }
            return null;
        }
	            
	    /// <summary>
	    /// Unlike TryCastFrom, a non-null wrapper of the wrong native type throws
	    /// InvalidCastException here; null still maps to null.
	    /// </summary>
	    public static RfiRepository? CastFrom(KotlinWrapper? other) {
            if (other == null) {
                return null;
            }
            var item = RfiRepository.TryCastFrom(other);
            if (item == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to RfiRepository");
            }
            return item;
        }

        
		/// <summary>
		/// Builds a wrapper around the object looked up from a stable reference, using its pinned
		/// handle as is.
		/// </summary>
		internal static RfiRepository FromStableRef(IntPtr stableRef)
		{
		    return new RfiRepository(new RepositoriesRfiRepository__Internal() {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
		}
		
	    /// <summary>
	    /// A null source or a zero pinned handle yields null; otherwise the wrapper holds the
	    /// result of CreateNewRef on the source rather than the source's own handle.
	    /// </summary>
	    internal static RfiRepository? FromPinned(IKotlinPinned? kotlinPinned) {
	        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
	                return null;
	        }
	        
		    return new RfiRepository(new RepositoriesRfiRepository__Internal() {pinned = kotlinPinned.CreateNewRef()});
		}

		/// <summary>
		/// The null-forgiving operator assumes this wrapper's pinned handle is non-zero, since
		/// FromPinned returns null only for a zero handle.
		/// </summary>
		public RfiRepository CreateNewRef()
		{
		    return FromPinned(this)!;
		}
		
		        public void CommitRfi(RfiDetailsModel rfiDetailsModel) {
		            if (isDisposed) {
		                throw new ObjectDisposedException("RfiRepository", "Accessing disposed object");
		            }
            				Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiRepository.CommitRfi(pointer.Ref,rfiDetailsModel.pointer.Ref);
				return;
        }
	
                /// <summary>
                /// The returned native value is wrapped into a new RfiUid that identifies the
                /// created RFI.
                /// </summary>
                public RfiUid CreateRfi(string operationDescription,CreateRfiModel createRfiModel) {
                    if (isDisposed) {
                        throw new ObjectDisposedException("RfiRepository", "Accessing disposed object");
                    }
                        return new RfiUid(
            				Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiRepository.CreateRfi(pointer.Ref,operationDescription,createRfiModel.pointer.Ref));
        }
        
        /// <summary>
        /// The uid list is converted to a native list for the call and disposed when the using
        /// block ends, after the native delete returns.
        /// </summary>
        public void Delete_(IList<RfiUid> uids) {
            if (isDisposed) {
                throw new ObjectDisposedException("RfiRepository", "Accessing disposed object");
            }
                            // Each element is passed by its existing pointer with the flag false,
                            // unlike the enum lists in RfiListWithFilters, which pass freshly
                            // converted values with true.
                            using (var uidsInternal = uids.ToKotlin((genericParam) => {
                return ((KotlinRef<RfiUid__Internal>, bool)) (genericParam.pointer, false);
            }))
            {
            				Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiRepository.Delete_(pointer.Ref,uidsInternal.Ref);
				return;
            }
        }
	
        public void DeleteAll() {
            if (isDisposed) {
                throw new ObjectDisposedException("RfiRepository", "Accessing disposed object");
            }
            				Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiRepository.DeleteAll(pointer.Ref);
				return;
        }
	
        /// <summary>
        /// The native result list is wrapped and read into an ImmutableList. Each element is
        /// rewrapped from a new reference taken while the list is still open. The list wrapper
        /// itself is disposed at the end of the using block.
        /// </summary>
        public ImmutableList<RfiCustomAttributeModel> GetCustomAttributes(RfiUid rfiUid) {
            if (isDisposed) {
                throw new ObjectDisposedException("RfiRepository", "Accessing disposed object");
            }
            			    using (var _result = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiRepository.GetCustomAttributes(pointer.Ref,rfiUid.pointer.Ref).Wrap()) {
			        return _result.ToList((x) => {
			            return new RfiCustomAttributeModel(new ModelsRfiRfiCustomAttributeModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() });
			        });
			    }
        }
	
        public bool IsCustomIdentifierExists(string customIdentifier) {
            if (isDisposed) {
                throw new ObjectDisposedException("RfiRepository", "Accessing disposed object");
            }
            				return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiRepository.IsCustomIdentifierExists(pointer.Ref,customIdentifier);
			    
        }
	
        public bool IsRFISyncDirty() {
            if (isDisposed) {
                throw new ObjectDisposedException("RfiRepository", "Accessing disposed object");
            }
            				return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiRepository.IsRFISyncDirty(pointer.Ref);
			    
        }
	
        /// <summary>
        /// The native one-item query is handed to OneQueryWrapper together with a lambda that turns
        /// each native item into an RfiDetailsModel over a new reference.
        /// </summary>
        public OneQueryWrapper<RfiDetailsModel> RfiDetailsForUid(RfiUid uid) {
            if (isDisposed) {
                throw new ObjectDisposedException("RfiRepository", "Accessing disposed object");
            }
            			    return new OneQueryWrapper<RfiDetailsModel>(
                                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiRepository.RfiDetailsForUid(pointer.Ref,uid.pointer.Ref).Wrap<OneQuery__Internal>(),
            				(x) => {
            				    return new RfiDetailsModel(new ModelsRfiRfiDetailsModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() });
                            });
        
        }
	
        /// <summary>
        /// Same pattern as RfiDetailsForUid, but over the whole RFI list with RfiListModel items.
        /// </summary>
        public ListQueryWrapper<RfiListModel> RfiList() {
            if (isDisposed) {
                throw new ObjectDisposedException("RfiRepository", "Accessing disposed object");
            }
            			    return new ListQueryWrapper<RfiListModel>(
                                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiRepository.RfiList(pointer.Ref).Wrap<ListQuery__Internal>(),
            				(x) => {
            				    return new RfiListModel(new ModelsRfiRfiListModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() });
                            });
        
        }
	
        /// <summary>
        /// The caller passes an already native collection and keeps ownership of it; nothing here
        /// converts or disposes it.
        /// </summary>
        internal ListQueryWrapper<RfiListModel> RfiListModelsForUids(KotlinCollectionsCollection__Internal uids) {
            if (isDisposed) {
                throw new ObjectDisposedException("RfiRepository", "Accessing disposed object");
            }
            			    return new ListQueryWrapper<RfiListModel>(
                                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiRepository.RfiListModelsForUids(pointer.Ref,uids).Wrap<ListQuery__Internal>(),
            				(x) => {
            				    return new RfiListModel(new ModelsRfiRfiListModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() });
                            });
        
        }
	
        /// <summary>
        /// Converts every filter list to a native list in nested using blocks, calls the native
        /// filter query once, and wraps the result. The native argument lists are disposed in
        /// reverse order once the wrapper has been built.
        /// </summary>
        public ListQueryWrapper<RfiListModel> RfiListWithFilters(string searchQuery,IList<RfiStatus> statusTypes,IList<RfiPriority> priorities,IList<string> assignees,IList<RfiDiscipline> disciplines,IList<RfiCategory> categories,IList<RfiScheduleImpact> scheduleImpactOptions,IList<RfiCostImpact> costImpactOptions,AbsoluteDateRange dueDate,AbsoluteDateRange createdAt,IList<string> createdByList,bool voidFilterEnabled,bool orderDirectionAsc,RfiSortType orderType) {
            if (isDisposed) {
                throw new ObjectDisposedException("RfiRepository", "Accessing disposed object");
            }
            using (var statusTypesInternal = statusTypes.ToKotlin((genericParam) => {
                return ((KotlinRef<ModelsRfiRfiEnumsRfiStatus__Internal>, bool)) (genericParam.ToNative(), true);
            }))
            {
            using (var prioritiesInternal = priorities.ToKotlin((genericParam) => {
                return ((KotlinRef<ModelsRfiRfiEnumsRfiPriority__Internal>, bool)) (genericParam.ToNative(), true);
            }))
            {
            // Assignee and creator strings are converted as nullable Kotlin values typed as Any,
            // while the enum filters use each enum's ToNative conversion.
            using (var assigneesInternal = assignees.ToKotlin((genericParam) => {
                return ((KotlinRef<KotlinAny__Internal>, bool)) (genericParam.ToKotlinNullable(), true);
            }))
            {
            using (var disciplinesInternal = disciplines.ToKotlin((genericParam) => {
                return ((KotlinRef<ModelsRfiRfiEnumsRfiDiscipline__Internal>, bool)) (genericParam.ToNative(), true);
            }))
            {
            using (var categoriesInternal = categories.ToKotlin((genericParam) => {
                return ((KotlinRef<ModelsRfiRfiEnumsRfiCategory__Internal>, bool)) (genericParam.ToNative(), true);
            }))
            {
            using (var scheduleImpactOptionsInternal = scheduleImpactOptions.ToKotlin((genericParam) => {
                return ((KotlinRef<ModelsRfiRfiEnumsRfiScheduleImpact__Internal>, bool)) (genericParam.ToNative(), true);
            }))
            {
            using (var costImpactOptionsInternal = costImpactOptions.ToKotlin((genericParam) => {
                return ((KotlinRef<ModelsRfiRfiEnumsRfiCostImpact__Internal>, bool)) (genericParam.ToNative(), true);
            }))
            {
            using (var createdByListInternal = createdByList.ToKotlin((genericParam) => {
                return ((KotlinRef<KotlinAny__Internal>, bool)) (genericParam.ToKotlinNullable(), true);
            }))
            {
            // The sort type is converted to its native form as well and disposed with the other
            // arguments.
            using (var orderTypeInternal = orderType.ToNative())
            {
                // A null dueDate or createdAt is passed as a new empty KotlinRef, so the native
                // side receives an empty date-range reference instead of a managed null.
                return new ListQueryWrapper<RfiListModel>(
                                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiRepository.RfiListWithFilters(pointer.Ref,searchQuery,statusTypesInternal.Ref,prioritiesInternal.Ref,assigneesInternal.Ref,disciplinesInternal.Ref,categoriesInternal.Ref,scheduleImpactOptionsInternal.Ref,costImpactOptionsInternal.Ref,(dueDate?.pointer ?? new KotlinRef<DatetimeAbsoluteDateRange__Internal>()).Ref,(createdAt?.pointer ?? new KotlinRef<DatetimeAbsoluteDateRange__Internal>()).Ref,createdByListInternal.Ref,voidFilterEnabled,orderDirectionAsc,orderTypeInternal.Ref).Wrap<ListQuery__Internal>(),
            				(x) => {
            				    return new RfiListModel(new ModelsRfiRfiListModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() });
                            });
            }
            }
            }
            }
            }
            }
            }
            }
            }
        }
	
        /// <summary>
        /// Returns the native operation id wrapped in OperationUid, as UpdateRfiStatus does.
        /// </summary>
        public OperationUid UpdateRfi(string operationDescription,RfiUpdateModel updatedModel) {
            if (isDisposed) {
                throw new ObjectDisposedException("RfiRepository", "Accessing disposed object");
            }
                        return new OperationUid(
            				Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiRepository.UpdateRfi(pointer.Ref,operationDescription,updatedModel.pointer.Ref));
        }
	
        public OperationUid UpdateRfiStatus(string operationDescription,RfiUpdateStatusModel updatedModel) {
            if (isDisposed) {
                throw new ObjectDisposedException("RfiRepository", "Accessing disposed object");
            }
                        return new OperationUid(
            				Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiRepository.UpdateRfiStatus(pointer.Ref,operationDescription,updatedModel.pointer.Ref));
        }
	
}
}
