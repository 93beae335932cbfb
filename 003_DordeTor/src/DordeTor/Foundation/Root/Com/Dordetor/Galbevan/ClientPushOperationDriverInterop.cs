/*
 * Holds a native interop object for the push operation driver and exposes five IntPtr values read
 * from it. The constructor sets up one Lazy per value. Each one fetches its IntPtr from the native
 * model on first access and caches it, so later reads make no native call. Casting, reference
 * copying, equality, hashing and string conversion follow the same pattern as the other wrappers
 * here, all going through the reference in pointer.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    public class ClientPushOperationDriverInterop : CodeGen.KotlinWrapper {
        internal readonly CodeGen.KotlinRef<CodeGen.ClientPushOperationDriverInterop__Internal> pointer;
        internal override System.IntPtr GetPinned() {
            return pointer.Pinned;
        }
        /// <summary>
        /// Each of these five caches one IntPtr from the native object, and none is fetched until
        /// its property is first read.
        /// </summary>
        private readonly System.Lazy<System.IntPtr> lazyCommit;
        private readonly System.Lazy<System.IntPtr> lazyDelete;
        private readonly System.Lazy<System.IntPtr> lazyNativeOperationDataImpl;
        private readonly System.Lazy<System.IntPtr> lazyPerformOperation;
        private readonly System.Lazy<System.IntPtr> lazyRollback;
        /// <summary>
        /// Reading this property triggers the native fetch on first use, so it can throw
        /// ObjectDisposedException only on that first read.
        /// </summary>
        public System.IntPtr Commit {
            get {
                return lazyCommit.Value;
            }
        }
        
        public System.IntPtr Delete {
            get {
                return lazyDelete.Value;
            }
        }
        
        public System.IntPtr NativeOperationDataImpl {
            get {
                return lazyNativeOperationDataImpl.Value;
            }
        }
        
        public System.IntPtr PerformOperation {
            get {
                return lazyPerformOperation.Value;
            }
        }
        
        public System.IntPtr Rollback {
            get {
                return lazyRollback.Value;
            }
        }

        /// <summary>
        /// model is looked up once and captured by all five getters, which pass the original item
        /// rather than pointer.Ref.
        /// </summary>
        internal ClientPushOperationDriverInterop(CodeGen.ClientPushOperationDriverInterop__Internal item) {
            pointer = CodeGen.PinnedExtensions.Wrap(item);
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.clientPushOperationDriverInterop;
            lazyCommit = new System.Lazy<System.IntPtr>(() => {
                // As with any Lazy, this check runs only on the first access; a pointer fetched
                // before disposal stays readable after it.
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ClientPushOperationDriverInterop", "Accessing disposed object");
                }
                return model.Get_Commit(item);
            });
            lazyDelete = new System.Lazy<System.IntPtr>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ClientPushOperationDriverInterop", "Accessing disposed object");
                }
                return model.Get_Delete(item);
            });
            lazyNativeOperationDataImpl = new System.Lazy<System.IntPtr>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ClientPushOperationDriverInterop", "Accessing disposed object");
                }
                return model.Get_NativeOperationDataImpl(item);
            });
            lazyPerformOperation = new System.Lazy<System.IntPtr>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ClientPushOperationDriverInterop", "Accessing disposed object");
                }
                return model.Get_PerformOperation(item);
            });
            lazyRollback = new System.Lazy<System.IntPtr>(() => {
                if (isDisposed) {
                    throw new System.ObjectDisposedException("ClientPushOperationDriverInterop", "Accessing disposed object");
                }
                return model.Get_Rollback(item);
            });
        }
        
        /// <summary>
        /// Disposes only the wrapped reference. The cached IntPtr values are plain numbers and are
        /// not released here.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
        }

        /// <summary>
        /// Uses the native string form unless the wrapper is disposed, since KotlinToString throws
        /// on a disposed wrapper.
        /// </summary>
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }

        /// <summary>
        /// Null counts as castable; for anything else the native side checks the pinned object
        /// against this type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.clientPushOperationDriverInterop.Type());
        }
        
        public static ClientPushOperationDriverInterop TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return ClientPushOperationDriverInterop.FromPinned(other);
            }
            return null;
        }
        
        /// <summary>
        /// Null input returns null, and a type mismatch throws InvalidCastException instead of
        /// returning null as TryCastFrom does.
        /// </summary>
        public static ClientPushOperationDriverInterop CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to ClientPushOperationDriverInterop");
            }
            return result;
        }
        
        /// <summary>
        /// Builds the wrapper from the object resolved by the stable ref, with no zero-pointer
        /// check.
        /// </summary>
        internal static ClientPushOperationDriverInterop FromStableRef(System.IntPtr stableRef) {
            return new ClientPushOperationDriverInterop(new CodeGen.ClientPushOperationDriverInterop__Internal(){pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
        
        /// <summary>
        /// Returns null for a null source or a zero pinned pointer. Otherwise the new wrapper
        /// carries its own fresh reference.
        /// </summary>
        internal static ClientPushOperationDriverInterop FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            return new ClientPushOperationDriverInterop(new CodeGen.ClientPushOperationDriverInterop__Internal(){pinned = kotlinPinned.CreateNewRef()});
        }
        
        /// <summary>
        /// Passes this wrapper as the pinned source, giving a second wrapper that is disposed
        /// independently.
        /// </summary>
        public ClientPushOperationDriverInterop CreateNewRef() {
            return ClientPushOperationDriverInterop.FromPinned(this);
        }
        
        /// <summary>
        /// Takes a raw internal reference rather than a wrapper, and the native side decides
        /// equality entirely.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("ClientPushOperationDriverInterop", "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.clientPushOperationDriverInterop.KotlinEquals(this.pointer.Ref, other);
        }
        
        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("ClientPushOperationDriverInterop", "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.clientPushOperationDriverInterop.KotlinHashCode(this.pointer.Ref);
        }
        
        /// <summary>
        /// Unwraps the native string result into a C# string. ToString relies on this while the
        /// wrapper is not disposed.
        /// </summary>
        public string KotlinToString() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("ClientPushOperationDriverInterop", "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.clientPushOperationDriverInterop.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
