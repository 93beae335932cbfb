/*
 * Wraps a native meeting sort object that pairs a sort type with a sort order, exposing both as
 * read-only properties read lazily from the native side. Instances come from the public
 * constructor through BuildNative, from Copy, or from wrapping an existing native object through
 * FromPinned, FromStableRef and the cast helpers. First property reads, Copy and the Kotlin*
 * methods throw ObjectDisposedException after disposal. OnDispose releases only the native
 * reference, since both values are plain enums.
 */
using CodeGen;
using System;
using DordeTor.Foundation.Models;


namespace DordeTor.Foundation
{
    namespace Root.Com.Dordetor.Galbevan.Models.Meeting
    {
        /// <summary>Class representing the sort order of meetings.</summary>
        public class MeetingSortModel: KotlinWrapper
        {
            
            
            /// <summary>
            /// Handle of the wrapped native object; IsCastableFrom reads it from the wrapper being
            /// tested.
            /// </summary>
            internal override IntPtr GetPinned() { return pointer.Pinned; }
            
            /// <summary>
            /// Native reference owned by this instance and released in OnDispose; Copy and the
            /// Kotlin* methods pass its Ref.
            /// </summary>
            internal readonly KotlinRef<ModelsMeetingMeetingSortModel__Internal> pointer;
            
            
            /// <summary>
            /// Both enums are non-nullable and converted with ToManagedAndDispose. Each cache fills
            /// on first read and keeps its value, so a value read before disposal is still returned
            /// afterwards, and only an unread one throws.
            /// </summary>
            private readonly Lazy<MeetingSortOrder> lazySortOrder;

            private readonly Lazy<MeetingSortType> lazySortType;

            
            public MeetingSortOrder SortOrder
            {
            
                get { return lazySortOrder.Value; }
            }
            
            
            public MeetingSortType SortType
            {
            
                get { return lazySortType.Value; }
            }

            
            /// <summary>
            /// Common end point for the public constructor, FromPinned, FromStableRef and Copy. It
            /// stores the reference and sets up the factories without any native read.
            /// </summary>
            internal MeetingSortModel(ModelsMeetingMeetingSortModel__Internal item): base()
            {
                pointer = item.Wrap();
                
                
                var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingSortModel;
                
                lazySortOrder =
                    new Lazy<MeetingSortOrder>(delegate {
                        // Runs on first read; Lazy<T> caches the thrown exception, so later reads
                        // of the same property throw again.
                        if (this.isDisposed) {
                            throw new ObjectDisposedException("MeetingSortModel", "Accessing disposed object");
                        }
                        
                        return 
                            DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_SortOrder(item));
                    
                    });

                lazySortType =
                    new Lazy<MeetingSortType>(delegate {
                        if (this.isDisposed) {
                            throw new ObjectDisposedException("MeetingSortModel", "Accessing disposed object");
                        }
                        
                        return 
                            DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_SortType(item));
                    
                    });
                
            }
            
            /// <summary>
            /// Only the native reference needs releasing; the cached enum values hold no native
            /// resources.
            /// </summary>
            protected override void OnDispose() {
                pointer?.Dispose();
                
            }
            
            public override String ToString() {
                // Skips the native call after disposal, where KotlinToString would throw.
                if (isDisposed) { return "[Disposed!] " + base.ToString(); }
                return KotlinToString();
            }
            
            public static bool IsCastableFrom(KotlinWrapper other)
            {
                // Null counts as castable, so TryCastFrom(null) returns FromPinned(null), which is
                // null.
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingSortModel.Type());
            }
            
            public static MeetingSortModel TryCastFrom(KotlinWrapper other) {
                if (IsCastableFrom(other)) { return FromPinned(other); } else { return null; }
            }
            
            public static MeetingSortModel CastFrom(KotlinWrapper other)
            {
                // Null passes through as null; a wrapper of another native type throws
                // InvalidCastException.
                if (other == null) {
                    return null;
                }
                var ret=TryCastFrom(other);
                if (ret==null) {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to MeetingSortModel");
                }
                return ret;
            }
                

            internal static MeetingSortModel FromStableRef(IntPtr stableRef)
            {
                // Wraps the pinned handle of the object found for the stable reference directly,
                // with no extra reference taken.
                return new MeetingSortModel(new ModelsMeetingMeetingSortModel__Internal(){pinned=Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
            }
            
            /// <summary>
            /// The native constructor takes sortType before sortOrder, the reverse of the property
            /// declaration order. The converted enum temporaries are disposed once it returns.
            /// </summary>
            private static ModelsMeetingMeetingSortModel__Internal BuildNative(MeetingSortType sortType, MeetingSortOrder sortOrder)
            {
                using (var sortType__tmp=DordeTor.Foundation.Models.EnumConverters.ToNative(sortType))
                {
                    using (var sortOrder__tmp=DordeTor.Foundation.Models.EnumConverters.ToNative(sortOrder))
                    {
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingSortModel.MeetingSortModel(sortType__tmp.Ref, sortOrder__tmp.Ref);
                    }
                }
            }
            
            /// <summary>
            /// BuildNative is static so it can run before the chained constructor.
            /// </summary>
            public MeetingSortModel(MeetingSortType sortType, MeetingSortOrder sortOrder) : this(BuildNative(sortType, sortOrder)) { }

            internal static MeetingSortModel FromPinned(IKotlinPinned kotlinPinned)
            {
                // A null wrapper or a zero handle yields null.
                if (kotlinPinned==null || kotlinPinned.Pinned == IntPtr.Zero) {return null;}
                return new MeetingSortModel(new ModelsMeetingMeetingSortModel__Internal(){pinned=kotlinPinned.CreateNewRef()});
            }
            
            /// <summary>
            /// Returns a second wrapper over the same native object, which the caller must dispose
            /// separately.
            /// </summary>
            public MeetingSortModel CreateNewRef() {
                return FromPinned(this);
            }
            
            /// <summary>
            /// Passes this object's reference plus both replacement values to the native copy. The
            /// result is a new wrapper owned by the caller.
            /// </summary>
            public MeetingSortModel Copy(MeetingSortType sortType, MeetingSortOrder sortOrder)
            {
                if (isDisposed) { throw new ObjectDisposedException("MeetingSortModel", "Accessing disposed object"); }
                using (var sortType__tmp=DordeTor.Foundation.Models.EnumConverters.ToNative(sortType))
                {
                    using (var sortOrder__tmp=DordeTor.Foundation.Models.EnumConverters.ToNative(sortOrder))
                    {
                        return new MeetingSortModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingSortModel.Copy(pointer.Ref, sortType__tmp.Ref, sortOrder__tmp.Ref));
                    }
                }
            }
            

                internal Boolean KotlinEquals(KotlinAny__Internal other)
                {
                    if (isDisposed) { throw new ObjectDisposedException("MeetingSortModel", "Accessing disposed object"); }
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingSortModel.KotlinEquals(this.pointer.Ref, other);
                }

                /// <summary>
                /// Computed by the native object, not from the cached enum values.
                /// </summary>
                public Int32 KotlinHashCode()
                {
                    if (isDisposed) { throw new ObjectDisposedException("MeetingSortModel", "Accessing disposed object"); }
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingSortModel.KotlinHashCode(this.pointer.Ref);
                }

                /// <summary>
                /// ToString calls this while not disposed; the native string is converted and
                /// released before it is returned.
                /// </summary>
                public String KotlinToString()
                {
                    if (isDisposed) { throw new ObjectDisposedException("MeetingSortModel", "Accessing disposed object"); }
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingSortModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
                }

        }
    }
}
