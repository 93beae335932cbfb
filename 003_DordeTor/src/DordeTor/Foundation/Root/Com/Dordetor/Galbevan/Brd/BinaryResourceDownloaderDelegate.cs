/*
 * Wraps a native delegate object that receives download events, so managed code can forward calls
 * into it. Like the other wrappers, it keeps one reference in pointer, and its cast helpers build
 * new wrappers with their own reference through FromPinned. A null input passes IsCastableFrom, so
 * TryCastFrom and CastFrom then return null. Each method checks for disposal, then passes this
 * object's reference plus the Ref of each wrapped argument to the matching function on
 * CodeGen.Lib.instance. Nothing is returned except where the native call gives back a list or a
 * bool.
 */
using System;
using System.Collections.Immutable;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData;


namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd
{
    #nullable enable
    /// <summary>
    /// Interface for classes which will handle responses from the BRD
    /// </summary>
    public partial class BinaryResourceDownloaderDelegate: CodeGen.KotlinWrapper {
        /// <summary>
        /// The receiver reference for every forwarded call; it is released in OnDispose.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.BrdBinaryResourceDownloaderDelegate__Internal> pointer;

        internal BinaryResourceDownloaderDelegate(CodeGen.BrdBinaryResourceDownloaderDelegate__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.BrdBinaryResourceDownloaderDelegate__Internal>(item);
        }
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        override protected void OnDispose()
        {
            pointer?.Dispose();
        }
        public override string ToString()
        {
            if (!isDisposed)
            {
                return base.ToString();
            } else
            {
                return "[Disposed!] " + base.ToString();
            }
        }

        /// <summary>
        /// Returns true if the instance can be cast to the corresponding type
        /// </summary>
        public static new Boolean IsCastableFrom(CodeGen.KotlinWrapper other) =>
            other == null || CodeGen.Lib.instance.IsInstance(
                other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloaderDelegate.Type());

        #nullable enable
        /// <summary>
        /// Tries to cast the input instance to an instance of this type, otherwise returning null
        /// </summary>
        public static new BinaryResourceDownloaderDelegate? TryCastFrom(CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        #nullable disable

        #nullable enable
        /// <summary>
        /// Casts the input instance to an instance of this type, throwing an error on failure. Use `TryCastFrom` if you're not confident
        /// </summary>
        public static new BinaryResourceDownloaderDelegate CastFrom(CodeGen.KotlinWrapper? other) => other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from { other.GetType() } to { nameof(BinaryResourceDownloaderDelegate) }");
        #nullable disable

        // Wraps an existing pinned
        internal static BinaryResourceDownloaderDelegate FromStableRef(IntPtr stableRef) =>
            new BinaryResourceDownloaderDelegate(new CodeGen.BrdBinaryResourceDownloaderDelegate__Internal
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });

        #nullable enable
        // Wraps an existing pinned
        internal static BinaryResourceDownloaderDelegate? FromPinned(CodeGen.IKotlinPinned kotlinPinned) =>
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new BinaryResourceDownloaderDelegate(new CodeGen.BrdBinaryResourceDownloaderDelegate__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        #nullable disable

        #nullable enable
        // Returns a new reference to the current object. You are responsible for calling dispose yourself
        public BinaryResourceDownloaderDelegate? CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Internal because it takes a raw map handle rather than a wrapped type. The map is passed
        /// as given, with no conversion or disposal here.
        /// </summary>
        internal void AggregateStatusChanged(ProjectUid projectUid, CodeGen.KotlinCollectionsMap__Internal aggregateStatuses) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BinaryResourceDownloaderDelegate), "Accessing disposed object"); }

            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloaderDelegate.AggregateStatusChanged
                .Invoke(this.pointer.Ref, projectUid.pointer.Ref, aggregateStatuses);
        }
        /// <summary>
        /// Forwards the stats and project together. Both arguments must be non-null because their
        /// pointers are read.
        /// </summary>
        public void BinariesDidStartDownloading(
            BinaryDownloadStats stats, 
            ProjectUid projectUid) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BinaryResourceDownloaderDelegate), "Accessing disposed object"); }
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloaderDelegate.BinariesDidStartDownloading
                .Invoke(this.pointer.Ref, 
                    stats.pointer.Ref, 
                    projectUid.pointer.Ref);
        }
        public void BinariesDidStopDownloading(ProjectUid projectUid) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BinaryResourceDownloaderDelegate), "Accessing disposed object"); }
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloaderDelegate.BinariesDidStopDownloading
                .Invoke(this.pointer.Ref, 
                    projectUid.pointer.Ref);
        }
        /// <summary>
        /// Asks the native delegate which of the given models to delete, then copies the answer
        /// into an immutable list.
        /// </summary>
        public System.Collections.Immutable.ImmutableList<BinaryDataModel> BinariesShouldBeDeleted(
            IList<BinaryDataModel> models, 
            ProjectUid projectUid) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BinaryResourceDownloaderDelegate), "Accessing disposed object"); }
            // The input list is converted to a native list built from the models' existing
            // pointers. It is disposed when this block ends, after the native call has returned.
            using (var modelsConverted = models.ToKotlin(it => (pointer: it.pointer, false))) {
                // Unlike the queries in the repository wrapper, the native result here sits in a
                // using block and is disposed right after ToList runs.
                using (var resultNativeValue = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloaderDelegate.BinariesShouldBeDeleted
                    .Invoke(this.pointer.Ref, 
                        modelsConverted.Ref, 
                        projectUid.pointer.Ref).Wrap()) {
                    // CreateNewRef gives each returned BinaryDataModel a reference of its own, so
                    // the models do not rely on the result list that the enclosing using block
                    // disposes.
                    return resultNativeValue.ToList((CodeGen.KotlinAny__Internal x) => new BinaryDataModel(new CodeGen.ModelsBinaryDataBinaryDataModel__Internal {
                        pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef()
                    }));
                }
            }
            
        }
        /// <summary>
        /// Internal because the error arrives as a raw failure handle, which is passed through
        /// unconverted next to the model and project references.
        /// </summary>
        internal void BinaryDownloadDidError(
            BinaryDataModel model, 
            ProjectUid projectUid, 
            CodeGen.NetworkRequestFileResponseFailure__Internal error) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BinaryResourceDownloaderDelegate), "Accessing disposed object"); }
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloaderDelegate.BinaryDownloadDidError
                .Invoke(this.pointer.Ref, 
                    model.pointer.Ref, 
                    projectUid.pointer.Ref, 
                    error);
        }
        /// <summary>
        /// The project comes first and the updated model second, in the same order as the native
        /// call.
        /// </summary>
        public void BinaryStatusChanged(
            ProjectUid projectUid, 
            BinaryDataModel newModel) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BinaryResourceDownloaderDelegate), "Accessing disposed object"); }
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloaderDelegate.BinaryStatusChanged
                .Invoke(this.pointer.Ref, 
                    projectUid.pointer.Ref, 
                    newModel.pointer.Ref);
        }
        /// <summary>
        /// Returns the native bool unchanged. This is the only method here whose answer is a plain
        /// value rather than a list or nothing.
        /// </summary>
        public bool PostProcessBinaryModel(
            PostprocessingBinaryDataModel processingModel, 
            ProjectUid projectUid) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BinaryResourceDownloaderDelegate), "Accessing disposed object"); }
            var resultNativeValue = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryResourceDownloaderDelegate.PostProcessBinaryModel
                .Invoke(this.pointer.Ref, 
                    processingModel.pointer.Ref, 
                    projectUid.pointer.Ref);
            return resultNativeValue;
        }
    }
    #nullable disable
}
