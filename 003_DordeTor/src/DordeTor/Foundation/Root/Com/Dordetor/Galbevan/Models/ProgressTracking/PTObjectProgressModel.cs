/*
 * Wraps one native object that joins an object's identity with a list of activity progress
 * entries, reached through Lib.instance.kotlin. Each property, including the activity list, is
 * read from the native side on first access and then cached. The list is converted into an
 * immutable list of wrappers that this model owns and disposes, along with its identifier
 * wrappers. Construction and Copy go the other way and turn a .NET list of activity wrappers into
 * a native list for the native constructor.
 */
using CodeGen;
using System;
using System.Collections.Immutable;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking
{
    public class PTObjectProgressModel : KotlinWrapper
    {
        internal readonly KotlinRef<ModelsProgressTrackingPTObjectProgressModel__Internal> pointer;

        /// <summary>
        /// The cached activity list holds wrappers owned by this model. Disposing the model
        /// disposes every element, including ones a caller still refers to.
        /// </summary>
        private readonly Lazy<ImmutableList<PTActivityProgressModel>> lazyActivities;

        private readonly Lazy<string> lazyObjectTypeName;

        private readonly Lazy<PTObjectTypeUid> lazyObjectTypeUid;

        private readonly Lazy<PTObjectUid> lazyUid;

        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Every read after the first returns the same ImmutableList instance, so its element
        /// wrappers are shared between all readers.
        /// </summary>
        public ImmutableList<PTActivityProgressModel> Activities => this.lazyActivities.Value;

        public string ObjectTypeName => this.lazyObjectTypeName.Value;

        public PTObjectTypeUid ObjectTypeUid => this.lazyObjectTypeUid.Value;

        public PTObjectUid Uid => this.lazyUid.Value;

        internal PTObjectProgressModel(ModelsProgressTrackingPTObjectProgressModel__Internal item)
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectProgressModel;
            this.lazyActivities = new Lazy<ImmutableList<PTActivityProgressModel>>(() =>
            {
                // The check runs only on the first read. A list built before disposal is still
                // returned afterwards, but its elements are disposed by then.
                if (isDisposed) throw new ObjectDisposedException(nameof(PTObjectProgressModel), "Accessing disposed object");

                // The native list handle is disposed when this lambda exits, after the mapping
                // below has finished.
                using var list = model.Get_Activities(item).Wrap<KotlinCollectionsList__Internal>();
                // Each element gets its own new reference, so the PTActivityProgressModel wrappers
                // stay valid after the list handle is released. An empty native list gives an
                // empty ImmutableList.
                return list.ToList(x => new PTActivityProgressModel(new ModelsProgressTrackingPTActivityProgressModel__Internal
                {
                    pinned = ((IKotlinPinned)x).CreateNewRef()
                }));
            });
            this.lazyObjectTypeName = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(PTObjectProgressModel), "Accessing disposed object");

                return model.Get_ObjectTypeName(item).UnwrapStringAndDispose();
            });
            this.lazyObjectTypeUid = new Lazy<PTObjectTypeUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(PTObjectProgressModel), "Accessing disposed object");

                // The type-identifier wrapper is created on first read and released in OnDispose.
                return new PTObjectTypeUid(model.Get_ObjectTypeUid(item));
            });
            this.lazyUid = new Lazy<PTObjectUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(PTObjectProgressModel), "Accessing disposed object");

                return new PTObjectUid(model.Get_Uid(item));
            });
        }

        protected override void OnDispose()
        {
            // The pointer goes first, then the activity wrappers, then the two identifier
            // wrappers, and only those that were read are touched.
            this.pointer?.Dispose();
            // If Activities was never read, no element wrappers exist and the native list is not
            // fetched during disposal.
            if (this.lazyActivities.IsValueCreated)
            {
                var items = this.lazyActivities.Value;
                // The null and Any checks skip the loop for a missing or empty list. For example,
                // with three cached activities, three Dispose calls are made.
                if (items != null && items.Any())
                {
                    foreach (var item in items)
                    {
                        item.Dispose();
                    }
                }
            }
            if (this.lazyObjectTypeUid.IsValueCreated)
            {
                this.lazyObjectTypeUid.Value?.Dispose();
            }
            if (this.lazyUid.IsValueCreated)
            {
                this.lazyUid.Value?.Dispose();
            }
        }

        /// <summary>
        /// Disposed wrappers report the .NET default text with a marker, since the native text call
        /// would throw.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : this.KotlinToString();

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null input passes the check so that TryCastFrom returns null through FromPinned.
            if (other == null) return true;
            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectProgressModel.Type());
        }

        public static PTObjectProgressModel TryCastFrom(KotlinWrapper other)
        {
            if (PTObjectProgressModel.IsCastableFrom(other))
            {
                // The result holds a new native reference of its own.
                return PTObjectProgressModel.FromPinned(other);
            }
            return null;
        }

        public static PTObjectProgressModel CastFrom(KotlinWrapper other)
        {
            // Null in gives null out, without a cast error.
            if (other == null) return null;
            PTObjectProgressModel result = PTObjectProgressModel.TryCastFrom(other);
            // Reached when the native type check fails or FromPinned returns null.
            if (result == null) throw new InvalidCastException(string.Format("Cannot cast from {0} to {1}", other.GetType(), nameof(PTObjectProgressModel)));
            return result; 
        }

        internal static PTObjectProgressModel FromStableRef(IntPtr stableRef)
        {
            // The pinned handle comes from the stable-reference lookup and is used as it is.
            var obj = new ModelsProgressTrackingPTObjectProgressModel__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            };
            return new PTObjectProgressModel(obj);
        }

        internal static PTObjectProgressModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // Null or a zero pointer means there is nothing to wrap.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            var obj = new ModelsProgressTrackingPTObjectProgressModel__Internal()
            {
                pinned = kotlinPinned.CreateNewRef(),
            };
            return new PTObjectProgressModel(obj);
        }        

        /// <summary>
        /// The new wrapper shares the native object but has its own reference to dispose.
        /// </summary>
        public PTObjectProgressModel CreateNewRef() => PTObjectProgressModel.FromPinned(this);

        /// <summary>
        /// The activities list is converted into a native list. Each element contributes its
        /// pointer, and the elements stay owned by the caller.
        /// </summary>
        private static ModelsProgressTrackingPTObjectProgressModel__Internal BuildNative(PTObjectUid uid, PTObjectTypeUid objectTypeUid, string objectTypeName, System.Collections.Generic.IList<PTActivityProgressModel> activities)
        {
            // The native list handle is needed only for the constructor call and is released when
            // BuildNative returns.
            using var activitiesRef = activities.ToKotlin(genericParam => (genericParam.pointer, false));
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectProgressModel.PTObjectProgressModel(uid.pointer.Ref, objectTypeUid.pointer.Ref, objectTypeName, activitiesRef.Ref);
        }

        /// <summary>
        /// Builds a new native object. The caller keeps ownership of the passed identifiers and
        /// activity wrappers.
        /// </summary>
        public PTObjectProgressModel(PTObjectUid uid, PTObjectTypeUid objectTypeUid, string objectTypeName, System.Collections.Generic.IList<PTActivityProgressModel> activities)
            : this(BuildNative(uid, objectTypeUid, objectTypeName, activities))
        {
        }

        /// <summary>
        /// Copy needs the source pointer, so it fails on a disposed model before the list is
        /// converted.
        /// </summary>
        public PTObjectProgressModel Copy(PTObjectUid uid, PTObjectTypeUid objectTypeUid, string objectTypeName, System.Collections.Generic.IList<PTActivityProgressModel> activities)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(PTObjectProgressModel), "Accessing disposed object");

            // The temporary native list is released when Copy returns, after the native copy call
            // has finished.
            using var activitiesRef = activities.ToKotlin(genericParam => (genericParam.pointer, false));
            // All four values replace the source's, and the result is a new model that the caller
            // must dispose.
            return new PTObjectProgressModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectProgressModel.Copy(this.pointer.Ref, uid.pointer.Ref, objectTypeUid.pointer.Ref, objectTypeName, activitiesRef.Ref));
        }

        internal bool KotlinEquals(KotlinAny__Internal other)
        { 
            if (isDisposed) throw new ObjectDisposedException(nameof(PTObjectProgressModel), "Accessing disposed object");
            // The comparison runs natively against a raw internal handle.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectProgressModel.KotlinEquals(this.pointer.Ref, other); 
        }

        public int KotlinHashCode()
        { 
            if (isDisposed) throw new ObjectDisposedException(nameof(PTObjectProgressModel), "Accessing disposed object");
            // The hash comes from the native object, so it fits with KotlinEquals.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectProgressModel.KotlinHashCode(this.pointer.Ref); 
        }

        public string KotlinToString()
        { 
            if (isDisposed) throw new ObjectDisposedException(nameof(PTObjectProgressModel), "Accessing disposed object");
            // The native text is converted into a .NET string.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectProgressModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose(); 
        }
    }
}
