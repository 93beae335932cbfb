/*
 * Wraps a native meeting participant object held through a KotlinRef and exposes its thirteen
 * fields as read-only properties. Each property is fetched across the native boundary on first
 * read and then cached in a Lazy. Instances come from the public constructor, which builds the
 * native object from managed values, or from FromPinned, FromStableRef and the cast helpers, which
 * wrap an object that already exists. Copy builds a further native object from this one plus
 * replacement values. Copy, the Kotlin* methods and each first property read throw
 * ObjectDisposedException after disposal, and OnDispose releases the reference together with any
 * identifier wrappers already created.
 */
using CodeGen;
using System;
using DordeTor.Foundation.Models;


namespace DordeTor.Foundation
{
    namespace Root.Com.Dordetor.Galbevan.Models.Meeting
    {
        public class MeetingParticipantModel: KotlinWrapper
        {
            
            
            /// <summary>
            /// Returns the handle of the wrapped native object; IsCastableFrom calls this on the
            /// wrapper it is asked to test.
            /// </summary>
            internal override IntPtr GetPinned() { return pointer.Pinned; }
            
            /// <summary>
            /// Reference to the native object that this instance owns. It is built from the
            /// constructor's item and released in OnDispose, and Copy and the Kotlin* methods pass
            /// its Ref to native calls.
            /// </summary>
            internal readonly KotlinRef<ModelsMeetingMeetingParticipantModel__Internal> pointer;
            
            
            /// <summary>
            /// One cache per property, each holding a factory set in the constructor. No native
            /// getter runs until its property is first read; after that the stored value is
            /// returned with no further native call and no disposed check.
            /// </summary>
            private readonly Lazy<String> lazyAutodeskId;

            private readonly Lazy<String> lazyCompany;

            private readonly Lazy<DateTime> lazyCreatedAt;

            private readonly Lazy<String> lazyCreatedBy;

            private readonly Lazy<String> lazyEmailAddress;

            private readonly Lazy<String> lazyFirstName;

            private readonly Lazy<String> lazyLastName;

            private readonly Lazy<MeetingUid> lazyMeetingUid;

            /// <summary>
            /// Status and Type are nullable enums, converted with the nullable variant of the enum
            /// converter, so a property can legitimately read as null.
            /// </summary>
            private readonly Lazy<MeetingParticipantStatus?> lazyStatus;

            private readonly Lazy<MeetingParticipantType?> lazyType;

            private readonly Lazy<MeetingParticipantUid> lazyUid;

            /// <summary>
            /// UpdatedAt may be null, unlike CreatedAt, and is converted through
            /// ToNullableDateTimeAndDispose rather than ToDateTimeAndDispose.
            /// </summary>
            private readonly Lazy<DateTime?> lazyUpdatedAt;

            private readonly Lazy<String> lazyUpdatedBy;

            
            /// <summary>
            /// Every property getter here just returns its Lazy value. If the first read happens
            /// after disposal it throws ObjectDisposedException, and because Lazy&lt;T&gt; with a
            /// factory caches a thrown exception, later reads of that property throw again.
            /// </summary>
            public String AutodeskId
            {
            
                get { return lazyAutodeskId.Value; }
            }
            
            
            public String Company
            {
            
                get { return lazyCompany.Value; }
            }
            
            
            public DateTime CreatedAt
            {
            
                get { return lazyCreatedAt.Value; }
            }
            
            
            public String CreatedBy
            {
            
                get { return lazyCreatedBy.Value; }
            }
            
            
            public String EmailAddress
            {
            
                get { return lazyEmailAddress.Value; }
            }
            
            
            public String FirstName
            {
            
                get { return lazyFirstName.Value; }
            }
            
            
            public String LastName
            {
            
                get { return lazyLastName.Value; }
            }
            
            
            /// <summary>
            /// MeetingUid and Uid return wrapper objects that this instance creates and owns.
            /// OnDispose disposes them, so a reference taken from these properties is disposed
            /// together with this object.
            /// </summary>
            public MeetingUid MeetingUid
            {
            
                get { return lazyMeetingUid.Value; }
            }
            
            
            public MeetingParticipantStatus? Status
            {
            
                get { return lazyStatus.Value; }
            }
            
            
            public MeetingParticipantType? Type
            {
            
                get { return lazyType.Value; }
            }
            
            
            public MeetingParticipantUid Uid
            {
            
                get { return lazyUid.Value; }
            }
            
            
            public DateTime? UpdatedAt
            {
            
                get { return lazyUpdatedAt.Value; }
            }
            
            
            public String UpdatedBy
            {
            
                get { return lazyUpdatedBy.Value; }
            }

            
            /// <summary>
            /// Wraps an already built native object; the public constructor, FromPinned,
            /// FromStableRef and Copy all end here. It stores the owned reference and installs the
            /// lazy factories, which capture item and the shared model accessor, so nothing is read
            /// from the native side yet.
            /// </summary>
            internal MeetingParticipantModel(ModelsMeetingMeetingParticipantModel__Internal item): base()
            {
                pointer = item.Wrap();
                
                
                // Accessor for the native participant functions, looked up once here and captured
                // by all the factories below.
                var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingParticipantModel;
                
                lazyAutodeskId =
                    new Lazy<String>(delegate {
                        // This check runs when the factory runs, on the first read, not when the
                        // Lazy is created.
                        if (this.isDisposed) {
                            throw new ObjectDisposedException("MeetingParticipantModel", "Accessing disposed object");
                        }
                        
                        // The native getter's result is converted to a managed string and the
                        // native value is disposed in the same call, so only the managed string is
                        // cached.
                        return model.Get_AutodeskId(item).UnwrapStringAndDispose();
                    
                    });

                lazyCompany =
                    new Lazy<String>(delegate {
                        if (this.isDisposed) {
                            throw new ObjectDisposedException("MeetingParticipantModel", "Accessing disposed object");
                        }
                        
                        return model.Get_Company(item).UnwrapStringAndDispose();
                    
                    });

                lazyCreatedAt =
                    new Lazy<DateTime>(delegate {
                        if (this.isDisposed) {
                            throw new ObjectDisposedException("MeetingParticipantModel", "Accessing disposed object");
                        }
                        
                        return model.Get_CreatedAt(item).ToDateTimeAndDispose();
                    
                    });

                lazyCreatedBy =
                    new Lazy<String>(delegate {
                        if (this.isDisposed) {
                            throw new ObjectDisposedException("MeetingParticipantModel", "Accessing disposed object");
                        }
                        
                        return model.Get_CreatedBy(item).UnwrapStringAndDispose();
                    
                    });

                lazyEmailAddress =
                    new Lazy<String>(delegate {
                        if (this.isDisposed) {
                            throw new ObjectDisposedException("MeetingParticipantModel", "Accessing disposed object");
                        }
                        
                        return model.Get_EmailAddress(item).UnwrapStringAndDispose();
                    
                    });

                lazyFirstName =
                    new Lazy<String>(delegate {
                        if (this.isDisposed) {
                            throw new ObjectDisposedException("MeetingParticipantModel", "Accessing disposed object");
                        }
                        
                        return model.Get_FirstName(item).UnwrapStringAndDispose();
                    
                    });

                lazyLastName =
                    new Lazy<String>(delegate {
                        if (this.isDisposed) {
                            throw new ObjectDisposedException("MeetingParticipantModel", "Accessing disposed object");
                        }
                        
                        return model.Get_LastName(item).UnwrapStringAndDispose();
                    
                    });

                lazyMeetingUid =
                    new Lazy<MeetingUid>(delegate {
                        if (this.isDisposed) {
                            throw new ObjectDisposedException("MeetingParticipantModel", "Accessing disposed object");
                        }
                        
                        // Unlike the string fields, the native identifier is wrapped in a new
                        // MeetingUid that this instance owns, which is why OnDispose disposes it
                        // if it was created.
                        return new MeetingUid(model.Get_MeetingUid(item));
                    
                    });

                lazyStatus =
                    new Lazy<MeetingParticipantStatus?>(delegate {
                        if (this.isDisposed) {
                            throw new ObjectDisposedException("MeetingParticipantModel", "Accessing disposed object");
                        }
                        
                        return 
                            DordeTor.Foundation.Models.EnumConverters.ToManagedNullableAndDispose(model.Get_Status(item));
                    
                    });

                lazyType =
                    new Lazy<MeetingParticipantType?>(delegate {
                        if (this.isDisposed) {
                            throw new ObjectDisposedException("MeetingParticipantModel", "Accessing disposed object");
                        }
                        
                        return 
                            DordeTor.Foundation.Models.EnumConverters.ToManagedNullableAndDispose(model.Get_Type(item));
                    
                    });

                lazyUid =
                    new Lazy<MeetingParticipantUid>(delegate {
                        if (this.isDisposed) {
                            throw new ObjectDisposedException("MeetingParticipantModel", "Accessing disposed object");
                        }
                        
                        // Same ownership as MeetingUid: the new MeetingParticipantUid is disposed
                        // in OnDispose.
                        return new MeetingParticipantUid(model.Get_Uid(item));
                    
                    });

                lazyUpdatedAt =
                    new Lazy<DateTime?>(delegate {
                        if (this.isDisposed) {
                            throw new ObjectDisposedException("MeetingParticipantModel", "Accessing disposed object");
                        }
                        
                        return 
                            model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
                    
                    });

                lazyUpdatedBy =
                    new Lazy<String>(delegate {
                        if (this.isDisposed) {
                            throw new ObjectDisposedException("MeetingParticipantModel", "Accessing disposed object");
                        }
                        
                        return model.Get_UpdatedBy(item).UnwrapStringAndDispose();
                    
                    });
                
            }
            
            /// <summary>
            /// Releases the native reference, then only those identifier wrappers whose Lazy has
            /// already run. Testing IsValueCreated avoids invoking a factory just to dispose its
            /// result. The other cached values are strings, dates or enums with nothing to release.
            /// </summary>
            protected override void OnDispose() {
                pointer?.Dispose();
                if (lazyMeetingUid.IsValueCreated) {lazyMeetingUid.Value?.Dispose();}
                if (lazyUid.IsValueCreated) {lazyUid.Value?.Dispose();}
                
            }
            
            public override String ToString() {
                // After disposal this avoids KotlinToString, which would throw, and falls back to
                // the base ToString with a marker prefix.
                if (isDisposed) { return "[Disposed!] " + base.ToString(); }
                return KotlinToString();
            }
            
            /// <summary>
            /// Asks the native side whether the wrapped object is an instance of the participant
            /// type. A null argument counts as castable, so TryCastFrom(null) reaches
            /// FromPinned(null) and returns null instead of throwing.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingParticipantModel.Type());
            }
            
            public static MeetingParticipantModel TryCastFrom(KotlinWrapper other) {
                // On success the result is a separate wrapper built by FromPinned; disposing it
                // does not dispose the other wrapper.
                if (IsCastableFrom(other)) { return FromPinned(other); } else { return null; }
            }
            
            public static MeetingParticipantModel CastFrom(KotlinWrapper other)
            {
                // Null maps to null here. A non-null wrapper of another native type throws
                // InvalidCastException, where TryCastFrom would return null.
                if (other == null) {
                    return null;
                }
                var ret=TryCastFrom(other);
                if (ret==null) {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to MeetingParticipantModel");
                }
                return ret;
            }
                

            /// <summary>
            /// Resolves a stable reference handle to its native object and wraps that object's
            /// pinned handle directly, without the CreateNewRef call that FromPinned makes.
            /// </summary>
            internal static MeetingParticipantModel FromStableRef(IntPtr stableRef)
            {
                return new MeetingParticipantModel(new ModelsMeetingMeetingParticipantModel__Internal(){pinned=Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
            }
            
            /// <summary>
            /// Converts the enums and dates to native temporaries and calls the native constructor
            /// with them, in this parameter order, along with the identifiers' existing references.
            /// The nested using blocks dispose the temporaries after the call returns. uid and
            /// meetingUid are only borrowed, not disposed; passing null for either throws
            /// NullReferenceException on .pointer.
            /// </summary>
            private static ModelsMeetingMeetingParticipantModel__Internal BuildNative(MeetingParticipantUid uid, MeetingUid meetingUid, MeetingParticipantStatus? status, String firstName, String lastName, String company, String emailAddress, String autodeskId, MeetingParticipantType? type, DateTime createdAt, String createdBy, DateTime? updatedAt, String updatedBy)
            {
                using (var status__tmp=DordeTor.Foundation.Models.EnumConverters.ToNative(status))
                {
                    using (var type__tmp=DordeTor.Foundation.Models.EnumConverters.ToNative(type))
                    {
                        using (var createdAt__tmp=createdAt.ToNative())
                        {
                            using (var updatedAt__tmp=updatedAt.ToNative())
                            {
                                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingParticipantModel.MeetingParticipantModel(uid.pointer.Ref, meetingUid.pointer.Ref, status__tmp.Ref, firstName, lastName, company, emailAddress, autodeskId, type__tmp.Ref, createdAt__tmp.Ref, createdBy, updatedAt__tmp.Ref, updatedBy);
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// BuildNative is static because instance code cannot run before the chained
            /// constructor. The managed arguments are not cached, so the first property read still
            /// fetches each value back from the native object.
            /// </summary>
            public MeetingParticipantModel(MeetingParticipantUid uid, MeetingUid meetingUid, MeetingParticipantStatus? status, String firstName, String lastName, String company, String emailAddress, String autodeskId, MeetingParticipantType? type, DateTime createdAt, String createdBy, DateTime? updatedAt, String updatedBy) : this(BuildNative(uid, meetingUid, status, firstName, lastName, company, emailAddress, autodeskId, type, createdAt, createdBy, updatedAt, updatedBy)) { }

            internal static MeetingParticipantModel FromPinned(IKotlinPinned kotlinPinned)
            {
                // A null wrapper or a zero handle returns null instead of wrapping an empty
                // pointer.
                if (kotlinPinned==null || kotlinPinned.Pinned == IntPtr.Zero) {return null;}
                // The new wrapper holds the reference returned by CreateNewRef rather than sharing
                // the source's KotlinRef, so each wrapper is disposed on its own.
                return new MeetingParticipantModel(new ModelsMeetingMeetingParticipantModel__Internal(){pinned=kotlinPinned.CreateNewRef()});
            }
            
            /// <summary>
            /// Returns a second wrapper over the same native object, which the caller must dispose
            /// separately.
            /// </summary>
            public MeetingParticipantModel CreateNewRef() {
                return FromPinned(this);
            }
            
            /// <summary>
            /// Calls the native copy with this object's reference and every replacement value; all
            /// thirteen are required. Nullable enums and dates become temporaries that are disposed
            /// after the call, and the returned wrapper is owned by the caller.
            /// </summary>
            public MeetingParticipantModel Copy(MeetingParticipantUid uid, MeetingUid meetingUid, MeetingParticipantStatus? status, String firstName, String lastName, String company, String emailAddress, String autodeskId, MeetingParticipantType? type, DateTime createdAt, String createdBy, DateTime? updatedAt, String updatedBy)
            {
                if (isDisposed) { throw new ObjectDisposedException("MeetingParticipantModel", "Accessing disposed object"); }
                using (var status__tmp=DordeTor.Foundation.Models.EnumConverters.ToNative(status))
                {
                    using (var type__tmp=DordeTor.Foundation.Models.EnumConverters.ToNative(type))
                    {
                        using (var createdAt__tmp=createdAt.ToNative())
                        {
                            using (var updatedAt__tmp=updatedAt.ToNative())
                            {
                                return new MeetingParticipantModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingParticipantModel.Copy(pointer.Ref, uid.pointer.Ref, meetingUid.pointer.Ref, status__tmp.Ref, firstName, lastName, company, emailAddress, autodeskId, type__tmp.Ref, createdAt__tmp.Ref, createdBy, updatedAt__tmp.Ref, updatedBy));
                            }
                        }
                    }
                }
            }
            

                /// <summary>
                /// Compares on the native side against another object's internal handle rather than
                /// against a wrapper.
                /// </summary>
                internal Boolean KotlinEquals(KotlinAny__Internal other)
                {
                    if (isDisposed) { throw new ObjectDisposedException("MeetingParticipantModel", "Accessing disposed object"); }
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingParticipantModel.KotlinEquals(this.pointer.Ref, other);
                }

                /// <summary>
                /// Computed by the native object, not from the cached managed property values.
                /// </summary>
                public Int32 KotlinHashCode()
                {
                    if (isDisposed) { throw new ObjectDisposedException("MeetingParticipantModel", "Accessing disposed object"); }
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingParticipantModel.KotlinHashCode(this.pointer.Ref);
                }

                /// <summary>
                /// ToString uses this while not disposed; the native string is converted and
                /// released before it is returned.
                /// </summary>
                public String KotlinToString()
                {
                    if (isDisposed) { throw new ObjectDisposedException("MeetingParticipantModel", "Accessing disposed object"); }
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingParticipantModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
                }

        }
    }
}
