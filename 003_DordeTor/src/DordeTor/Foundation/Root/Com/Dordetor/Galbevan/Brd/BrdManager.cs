/*
 * Wraps the native manager that controls binary downloads per project, so managed code can report
 * project and sync lifecycle events and steer downloads. It follows the same wrapper pattern as
 * the other wrappers: one reference in pointer, released by OnDispose, and cast helpers that
 * return null for null input and otherwise build a wrapper on a new reference. Every method checks
 * for disposal first, then calls the matching function on CodeGen.Lib.instance with this object's
 * reference. SyncOption, BinaryType and list arguments are converted to native values inside using
 * blocks, so the converted values are disposed once the call returns. Only IsBinaryPrioritized
 * returns a value.
 */
using System;
using System.Collections.Immutable;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd
{
    #nullable enable
    /// <summary>
    /// Main entry point for talking to the BRD
    /// </summary>
    public partial class BrdManager: CodeGen.KotlinWrapper {
        /// <summary>
        /// Receiver reference for all calls; GetPinned reads its Pinned value for type checks and
        /// new references.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.BrdBrdManager__Internal> pointer;

        internal BrdManager(CodeGen.BrdBrdManager__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.BrdBrdManager__Internal>(item);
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
                other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.brdManager.Type());

        #nullable enable
        /// <summary>
        /// Tries to cast the input instance to an instance of this type, otherwise returning null
        /// </summary>
        public static new BrdManager? TryCastFrom(CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        #nullable disable

        #nullable enable
        /// <summary>
        /// Casts the input instance to an instance of this type, throwing an error on failure. Use `TryCastFrom` if you're not confident
        /// </summary>
        public static new BrdManager CastFrom(CodeGen.KotlinWrapper? other) => other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from { other.GetType() } to { nameof(BrdManager) }");
        #nullable disable

        // Wraps an existing pinned
        internal static BrdManager FromStableRef(IntPtr stableRef) =>
            new BrdManager(new CodeGen.BrdBrdManager__Internal
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });

        #nullable enable
        // Wraps an existing pinned
        internal static BrdManager? FromPinned(CodeGen.IKotlinPinned kotlinPinned) =>
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new BrdManager(new CodeGen.BrdBrdManager__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        #nullable disable

        #nullable enable
        // Returns a new reference to the current object. You are responsible for calling dispose yourself
        public BrdManager? CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Returns the native answer for this project and ownerUid unchanged. ownerUid goes across
        /// as a plain string, while projectUid must be non-null because its pointer is read.
        /// </summary>
        public bool IsBinaryPrioritized(ProjectUid projectUid, string ownerUid) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BrdManager), "Accessing disposed object"); }
            var resultNativeValue = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.brdManager.IsBinaryPrioritized
                .Invoke(this.pointer.Ref, 
                    projectUid.pointer.Ref, 
                    ownerUid);
            return resultNativeValue;
        }
        /// <summary>
        /// OnBeginSync, OnCancelProjectSync, OnProjectOpen and OnRemoveProject all forward only
        /// this reference and the project reference, and none of them returns a result.
        /// </summary>
        public void OnBeginSync(ProjectUid projectUid) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BrdManager), "Accessing disposed object"); }
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.brdManager.OnBeginSync
                .Invoke(this.pointer.Ref, 
                    projectUid.pointer.Ref);
        }
        public void OnCancelProjectSync(ProjectUid projectUid) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BrdManager), "Accessing disposed object"); }
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.brdManager.OnCancelProjectSync
                .Invoke(this.pointer.Ref, 
                    projectUid.pointer.Ref);
        }
        /// <summary>
        /// Takes no project, so the call goes to the manager as a whole.
        /// </summary>
        public void OnLogout() {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BrdManager), "Accessing disposed object"); }
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.brdManager.OnLogout
                .Invoke(this.pointer.Ref);
        }
        public void OnProjectOpen(ProjectUid projectUid) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BrdManager), "Accessing disposed object"); }
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.brdManager.OnProjectOpen
                .Invoke(this.pointer.Ref, 
                    projectUid.pointer.Ref);
        }
        public void OnRemoveProject(ProjectUid projectUid) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BrdManager), "Accessing disposed object"); }
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.brdManager.OnRemoveProject
                .Invoke(this.pointer.Ref, 
                    projectUid.pointer.Ref);
        }
        /// <summary>
        /// The two flags are passed as plain bools; only syncOption needs converting before the
        /// call.
        /// </summary>
        public void OnSyncComplete(
            ProjectUid projectUid, 
            bool success, 
            bool openingProject, 
            SyncOption syncOption) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BrdManager), "Accessing disposed object"); }
            // Despite its name, typeConverted holds the converted syncOption. It is disposed when
            // the block ends, after the native call returns, so nothing should keep it.
            using (var typeConverted = syncOption.ToNative()) {
                CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.brdManager.OnSyncComplete
                    .Invoke(this.pointer.Ref, 
                        projectUid.pointer.Ref, 
                        success, 
                        openingProject, 
                        typeConverted.Ref);
            }
        }
        /// <summary>
        /// ownerUid and shouldDownloadDisabled go across unchanged; only the BinaryType is
        /// converted.
        /// </summary>
        public void PrioritizeBinaryDownload(
            ProjectUid projectUid, 
            BinaryType type, 
            string ownerUid, 
            bool shouldDownloadDisabled) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BrdManager), "Accessing disposed object"); }
            using (var typeConverted = type.ToNative()) {
                CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.brdManager.PrioritizeBinaryDownload
                    .Invoke(this.pointer.Ref, 
                        projectUid.pointer.Ref, 
                        typeConverted.Ref, 
                        ownerUid, 
                        shouldDownloadDisabled);
            }
        }
        /// <summary>
        /// Restarts downloads for one project, whereas RestartOnDeviceBinaryDownloads below takes
        /// no project argument.
        /// </summary>
        public void RestartBinaryDownloads(ProjectUid projectUid) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BrdManager), "Accessing disposed object"); }
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.brdManager.RestartBinaryDownloads
                .Invoke(this.pointer.Ref, 
                    projectUid.pointer.Ref);
        }
        public void RestartOnDeviceBinaryDownloads() {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BrdManager), "Accessing disposed object"); }
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.brdManager.RestartOnDeviceBinaryDownloads
                .Invoke(this.pointer.Ref);
        }
        /// <summary>
        /// Each option is converted with ToNative into a new native list, and that list is disposed
        /// once the call has returned.
        /// </summary>
        public void SetDownloadOptions(
            IList<BinaryDownloadDisabledOptionType> options, 
            ProjectUid projectUid) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BrdManager), "Accessing disposed object"); }
            // Here the flag is true and pairs with freshly converted values. The model and project
            // lists elsewhere pass existing pointers with false.
            using (var optionsConverted = options.ToKotlin(it => (it.ToNative(), true))) {
                CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.brdManager.SetDownloadOptions
                    .Invoke(this.pointer.Ref, 
                        optionsConverted.Ref, 
                        projectUid.pointer.Ref);
            }
        }
        /// <summary>
        /// Passes the open project and the on-device project list in a single call.
        /// </summary>
        public void UpdateOnDeviceProjects(
            ProjectUid currentlyOpenProject, 
            IList<ProjectUid> onDeviceProjects) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(BrdManager), "Accessing disposed object"); }
            using (
                var onDeviceProjectsConverted = onDeviceProjects.ToKotlin(it0 => (pointer: it0.pointer, false))
            ) {
                CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.brd.brdManager.UpdateOnDeviceProjects
                    .Invoke(this.pointer.Ref, 
                        ((currentlyOpenProject != null ? currentlyOpenProject.pointer : null) ?? new CodeGen.KotlinRef<CodeGen.ProjectUid__Internal>()).Ref, 
                        onDeviceProjectsConverted.Ref);
            }
        }
    }
    #nullable disable
}
