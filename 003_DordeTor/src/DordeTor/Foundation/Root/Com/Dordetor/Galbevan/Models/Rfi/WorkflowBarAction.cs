/*
 * Wraps a native Kotlin object that describes one workflow bar button: its type, its title and the
 * RFI status it moves to. The public constructor and Copy convert the three managed enums to
 * native values, call the native side, and hand the resulting handle to the internal constructor.
 * The internal constructor wraps the handle and sets up one lazy getter per property, so each
 * value crosses into native code only on its first read and is cached after that. The cast helpers
 * check the native type before wrapping a new reference, and OnDispose releases the held
 * reference.
 */
using System;
using static CodeGen.InteropExtensions;
using static CodeGen.StringExtensions;
using static DordeTor.Foundation.Models.EnumConverters;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi
{
    /// <summary>
    ///  WorkflowBarAction(buttonType: WorkflowBarButtonType, buttonTitle: WorkflowBarButtonTitle, movingToStatus: com.dordetor.galbevan.models.rfi.RfiStatus)
    /// </summary>
    public class WorkflowBarAction : KotlinWrapper
    {
        /// <summary>
        /// Owned native reference; every native call below passes pointer.Ref, and OnDispose
        /// releases it.
        /// </summary>
        internal readonly KotlinRef<ModelsRfiWorkflowBarAction__Internal> pointer;

        internal override IntPtr GetPinned() => pointer.Pinned;
        #region Properties

        /// <summary>
        /// Once its value is created, each Lazy returns the cached value, so a property read before
        /// disposal still answers after disposal.
        /// </summary>
        private Lazy<DordeTor.Foundation.Models.WorkflowBarButtonTitle> lazyButtonTitle;
        /// <summary>
        ///  var buttonTitle: WorkflowBarButtonTitle
        /// </summary>
        public DordeTor.Foundation.Models.WorkflowBarButtonTitle ButtonTitle => lazyButtonTitle.Value;

        private Lazy<DordeTor.Foundation.Models.WorkflowBarButtonType> lazyButtonType;
        /// <summary>
        ///  var buttonType: WorkflowBarButtonType
        /// </summary>
        public DordeTor.Foundation.Models.WorkflowBarButtonType ButtonType => lazyButtonType.Value;

        private Lazy<DordeTor.Foundation.Models.RfiStatus> lazyMovingToStatus;
        /// <summary>
        ///  var movingToStatus: com.dordetor.galbevan.models.rfi.RfiStatus
        /// </summary>
        public DordeTor.Foundation.Models.RfiStatus MovingToStatus => lazyMovingToStatus.Value;

        #endregion

        internal WorkflowBarAction(ModelsRfiWorkflowBarAction__Internal item)
        {
            // Wrap takes over the handle in item, but the getter lambdas below capture item itself
            // rather than pointer.
            pointer = item.Wrap();

            // The accessor object is looked up once and shared by all three getter lambdas.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarAction;
            lazyButtonTitle = new Lazy<DordeTor.Foundation.Models.WorkflowBarButtonTitle>(() => {
                // The disposal check runs on the first read, not at construction.
                if (isDisposed) { throw new ObjectDisposedException(nameof(WorkflowBarAction), "Accessing disposed object"); }
                // The native value is converted to the managed enum through ToManagedAndDispose.
                return model.Get_ButtonTitle(item).ToManagedAndDispose(); });

            lazyButtonType = new Lazy<DordeTor.Foundation.Models.WorkflowBarButtonType>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(WorkflowBarAction), "Accessing disposed object"); }
                return model.Get_ButtonType(item).ToManagedAndDispose(); });

            lazyMovingToStatus = new Lazy<DordeTor.Foundation.Models.RfiStatus>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(WorkflowBarAction), "Accessing disposed object"); }
                return model.Get_MovingToStatus(item).ToManagedAndDispose(); });
        }

        /// <summary>
        /// After this, every Kotlin* method and Copy throws ObjectDisposedException, and so does
        /// any property not yet read.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            // A disposed instance returns a marked string from base.ToString instead of throwing
            // the way KotlinToString would.
            if (isDisposed) { return $"[Disposed!] {base.ToString()}"; }
            return KotlinToString();
        }

        /// <summary>
        /// Returns 'true' if object can be cast from 'other'
        /// </summary>
        ///
        /// <remarks>
        /// This cast is 'safe' library guarantees this cast fails before accessing invalid memory
        /// </remarks>
        public static bool IsCastableFrom(KotlinWrapper other) => other==null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarAction.Type());

        /// <summary>
        /// tries to cast 'other' and returns casted object or 'null'
        /// </summary>
        ///
        /// <remarks>
        /// This cast is 'safe' library guarantees this cast fails before accessing invalid memory
        /// </remarks>
        public static WorkflowBarAction TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Force casting 'other' to 'WorkflowBarAction'; can throw a InvalidCastException
        /// </summary>
        ///
        /// <remarks>
        /// This cast is 'unsafe' library DOES NOT guarantee this cast won't access invalid memory
        /// </remarks>
        public static WorkflowBarAction CastFrom(KotlinWrapper other)
        {
            // Null input maps to null rather than to an exception.
            if (other == null) { return null; }

            var item = TryCastFrom(other);
            // A null from TryCastFrom on non-null input means the type check failed, and that is
            // turned into an exception here.
            if (item == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to WorkflowBarAction"); }

            return item;
        }

        /// <summary>
        /// Unlike FromPinned, this uses the pinned handle from the stable reference as it is,
        /// without CreateNewRef.
        /// </summary>
        internal static WorkflowBarAction FromStableRef(IntPtr stableRef)
        {
            var item = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            return new WorkflowBarAction(new ModelsRfiWorkflowBarAction__Internal { pinned = item.pinned });
        }

        internal static WorkflowBarAction FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero handle yields null rather than a wrapper around nothing.
            if ((kotlinPinned == null) || (kotlinPinned.Pinned == IntPtr.Zero)) { return null; }
            // The source's own handle is not wrapped here; a fresh reference from CreateNewRef is,
            // so each wrapper holds a separate reference to release.
            return new WorkflowBarAction(new ModelsRfiWorkflowBarAction__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Returns a second wrapper over the same native object, and each wrapper needs its own
        /// disposal.
        /// </summary>
        public WorkflowBarAction CreateNewRef() => FromPinned(this);

        /// <summary>
        /// The using blocks dispose the three temporary native enums once the native constructor
        /// returns. Arguments go in the order type, title, status, which is not the order in which
        /// the properties are declared.
        /// </summary>
        private static ModelsRfiWorkflowBarAction__Internal BuildNative(DordeTor.Foundation.Models.WorkflowBarButtonType buttonType, DordeTor.Foundation.Models.WorkflowBarButtonTitle buttonTitle, DordeTor.Foundation.Models.RfiStatus movingToStatus)
        {
            using (var nativeButtonType = buttonType.ToNative())
            using (var nativeButtonTitle = buttonTitle.ToNative())
            using (var nativeMovingToStatus = movingToStatus.ToNative())
            {
                // The handle returned here becomes the item for the internal constructor.
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarAction.WorkflowBarAction(nativeButtonType.Ref, nativeButtonTitle.Ref, nativeMovingToStatus.Ref);
            }
        }

        /// <summary>
        /// WorkflowBarAction(buttonType: WorkflowBarButtonType, buttonTitle: WorkflowBarButtonTitle, movingToStatus: com.dordetor.galbevan.models.rfi.RfiStatus)
        /// </summary>
        public WorkflowBarAction(DordeTor.Foundation.Models.WorkflowBarButtonType buttonType, DordeTor.Foundation.Models.WorkflowBarButtonTitle buttonTitle, DordeTor.Foundation.Models.RfiStatus movingToStatus) : this(BuildNative(buttonType, buttonTitle, movingToStatus))
        { }

        /// <summary>
        /// gets WorkflowBarAction.buttonTitle
        /// WorkflowBarAction.buttonType
        /// WorkflowBarAction.movingToStatus
        /// </summary>
        public WorkflowBarAction Copy(DordeTor.Foundation.Models.WorkflowBarButtonType buttonType, DordeTor.Foundation.Models.WorkflowBarButtonTitle buttonTitle, DordeTor.Foundation.Models.RfiStatus movingToStatus)
        {
            // This check has to come before pointer.Ref, which the native copy call reads.
            if (isDisposed) { throw new ObjectDisposedException(nameof(WorkflowBarAction), "Accessing disposed object"); }

            using (var nativeButtonType = buttonType.ToNative())
            using (var nativeButtonTitle = buttonTitle.ToNative())
            using (var nativeMovingToStatus = movingToStatus.ToNative())
            {
                // Every field is passed explicitly, so to change one value, read the others first,
                // e.g. Copy(a.ButtonType, a.ButtonTitle, newStatus).
                return new WorkflowBarAction(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarAction.Copy(pointer.Ref, nativeButtonType.Ref, nativeButtonTitle.Ref, nativeMovingToStatus.Ref));
            }
        }

        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(WorkflowBarAction), "Accessing disposed object"); }

            // The native side decides equality, and other is a raw native handle, not a wrapper.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarAction.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(WorkflowBarAction), "Accessing disposed object"); }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarAction.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(WorkflowBarAction), "Accessing disposed object"); }

            // The native string is unwrapped into a managed string and then released.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarAction.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
