/*
 * Forwards push operation calls from C# to a native driver object held in pointer. Each operation
 * method first checks that the wrapper is not disposed. It then passes a client operation
 * identifier or push item uid, together with the project uid's native reference, to the matching
 * native function. Unlike the uid wrappers, this class has no properties and no public
 * constructor, and its ToString never calls into native code. Instances come from FromStableRef,
 * FromPinned or the cast helpers.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    public class ClientPushOperationDriver : CodeGen.KotlinWrapper {
        internal readonly CodeGen.KotlinRef<CodeGen.ClientPushOperationDriver__Internal> pointer;

        /// <summary>
        /// Wraps item in a new KotlinRef directly, where the other wrappers in this namespace use
        /// PinnedExtensions.Wrap.
        /// </summary>
        internal ClientPushOperationDriver(CodeGen.ClientPushOperationDriver__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.ClientPushOperationDriver__Internal>(item);
        }
        internal override System.IntPtr GetPinned() {
            return pointer.Pinned;
        }
        
        protected override void OnDispose() {
            pointer?.Dispose();
        }

        /// <summary>
        /// Both branches use base.ToString; only the prefix marks a disposed wrapper.
        /// </summary>
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }

        /// <summary>
        /// Null is treated as castable, so TryCastFrom(null) yields null through FromPinned.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.clientPushOperationDriver.Type());
        }
        
        public static ClientPushOperationDriver TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return ClientPushOperationDriver.FromPinned(other);
            }
            return null;
        }
        
        /// <summary>
        /// Returns null for null input, and throws InvalidCastException when the native type check
        /// fails.
        /// </summary>
        public static ClientPushOperationDriver CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to ClientPushOperationDriver");
            }
            return result;
        }
        
        /// <summary>
        /// Unlike FromPinned, this has no zero-pointer check: a wrapper is always built around
        /// whatever pinned value the stable-ref lookup returns.
        /// </summary>
        internal static ClientPushOperationDriver FromStableRef(System.IntPtr stableRef) {
            return new ClientPushOperationDriver(new CodeGen.ClientPushOperationDriver__Internal(){pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
        
        internal static ClientPushOperationDriver FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            return new ClientPushOperationDriver(new CodeGen.ClientPushOperationDriver__Internal(){pinned = kotlinPinned.CreateNewRef()});
        }
        
        public ClientPushOperationDriver CreateNewRef() {
            return ClientPushOperationDriver.FromPinned(this);
        }
        
        /// <summary>
        /// A null projectUid throws NullReferenceException when its pointer is read, after the
        /// disposed check has passed.
        /// </summary>
        public void Commit(
            string clientOperationIdentifier,
            ProjectUid projectUid) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ClientPushOperationDriver", "Accessing disposed object");
            }

            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.clientPushOperationDriver.Commit(pointer.Ref, clientOperationIdentifier, projectUid.pointer.Ref);
        }
        
        public void Delete_(
            string clientOperationIdentifier,
            ProjectUid projectUid) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ClientPushOperationDriver", "Accessing disposed object");
            }

            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.clientPushOperationDriver.Delete_(pointer.Ref, clientOperationIdentifier, projectUid.pointer.Ref);
        }
        
        /// <summary>
        /// Returns null when the native call gives back a zero pinned pointer. Otherwise it returns
        /// a new NativeOperationData wrapper around the result.
        /// </summary>
        public NativeOperationData NativeOperationData(
            string nativePushItemUid,
            ProjectUid projectUid) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ClientPushOperationDriver", "Accessing disposed object");
            }

            var _result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.clientPushOperationDriver.NativeOperationData(pointer.Ref, nativePushItemUid, projectUid.pointer.Ref);
            return _result.pinned == System.IntPtr.Zero ? null : new NativeOperationData(_result);
        }
        
        /// <summary>
        /// Hands back the wrapped native response reference directly; this wrapper neither stores
        /// nor disposes it.
        /// </summary>
        internal CodeGen.KotlinRef<CodeGen.SyncPushOperationsBaseOperationResponse__Internal> PerformOperation(
            string clientOperationIdentifier,
            ProjectUid projectUid) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ClientPushOperationDriver", "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.clientPushOperationDriver.PerformOperation(pointer.Ref, clientOperationIdentifier, projectUid.pointer.Ref).Wrap();
        }
        
        public void Rollback(
            string clientOperationIdentifier,
            ProjectUid projectUid,
            DordeTor.Foundation.Models.RollbackReason rollbackReason) {
            if (isDisposed) {
                throw new System.ObjectDisposedException("ClientPushOperationDriver", "Accessing disposed object");
            }

            // The native form of rollbackReason exists only for this call: the using block
            // disposes it as soon as the native Rollback returns or throws.
            using (var rollbackReason_tmp0 = DordeTor.Foundation.Models.EnumConverters.ToNative(rollbackReason)) {
                CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.clientPushOperationDriver.Rollback(pointer.Ref, clientOperationIdentifier, projectUid.pointer.Ref, rollbackReason_tmp0.Ref);
            }
        }
    }
}
