/*
 * Turns native function pointers into callable managed delegates, one wrapper struct per
 * operation-type entry. The nested structs pair a private IntPtr named getPtr with a Get property,
 * which passes getPtr to Marshal.GetDelegateForFunctionPointer and returns a Cdecl delegate that
 * takes no arguments and returns SyncPushOperationsBaseOperationType__Internal. A call site
 * written as x.Get() does two things in order: the property read builds the delegate, and the
 * parentheses call into native code for the value. getPtr must hold a real address before Get is
 * read. The structs share no state; each carries only its own pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct SyncNamespace
                            {
                                internal partial struct PushNamespace
                                {
                                    internal partial struct OperationsNamespace
                                    {
                                        internal partial struct BaseNamespace
                                        {
                                            internal partial struct OperationTypeVTable
                                            {
                                                internal partial struct DeleteLinkNamespace
                                                {
                                                    /// <summary>
                                                    /// Reading this property does not run any native
                                                    /// code; only invoking the delegate it returns does.
                                                    /// So DeleteLinkNamespace.Get() first converts getPtr
                                                    /// into a Func_Get and then calls it, returning the
                                                    /// native result as a managed value.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeleteLinkNamespace.Func_Get Get
                                                    {
                                                        // The conversion runs again on every read and
                                                        // nothing is cached in the struct. A loop that needs
                                                        // the value many times can read Get once into a
                                                        // local and invoke that local.
                                                        get
                                                        {
                                                            // Marshal.GetDelegateForFunctionPointer throws
                                                            // ArgumentNullException when getPtr is IntPtr.Zero,
                                                            // the value a default instance holds. It does not
                                                            // check that a non-zero address is a real function,
                                                            // so a wrong address only fails when the returned
                                                            // delegate is invoked.
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeleteLinkNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    /// <summary>
                                                    /// Cdecl tells the marshaller that the native
                                                    /// function uses the C calling convention, in which
                                                    /// the caller cleans up the stack. On 32-bit x86 a
                                                    /// mismatch with the native side corrupts the stack;
                                                    /// 64-bit platforms have one convention and ignore
                                                    /// the setting. Func_Get has no parameters, so only
                                                    /// the returned
                                                    /// SyncPushOperationsBaseOperationType__Internal
                                                    /// crosses the boundary, by value.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Wraps one native function pointer. The struct is
                                                /// not partial and has one field, so its size is
                                                /// IntPtr.Size: 8 bytes in a 64-bit process and 4 in
                                                /// a 32-bit one. That is the width of one pointer
                                                /// slot, and the field sits at offset 0.
                                                /// </summary>
                                                internal struct LegacyCreateLinkNamespace
                                                {
                                                    /// <summary>
                                                    /// No member assigns getPtr and it is private. It
                                                    /// gets a value only when the struct's memory is
                                                    /// filled as a whole, for example by marshalling or
                                                    /// by copying a populated instance. A new
                                                    /// LegacyCreateLinkNamespace() holds zero.
                                                    /// </summary>
                                                    private IntPtr getPtr;
                                                    /// <summary>
                                                    /// The struct is a value type, so every copy carries
                                                    /// the same address. Get on any copy returns a
                                                    /// delegate to the same native function.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.LegacyCreateLinkNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // The generic overload requires a non-generic
                                                            // delegate type, which Func_Get is. The result comes
                                                            // back already typed, so no cast from Delegate is
                                                            // needed.
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.LegacyCreateLinkNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    /// <summary>
                                                    /// Each wrapper struct declares its own Func_Get. The
                                                    /// signatures match but the types are distinct, so a
                                                    /// delegate obtained from one struct cannot be
                                                    /// assigned to another struct's Func_Get without
                                                    /// building a new delegate.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Has the same shape as LegacyCreateLinkNamespace:
                                                /// one private pointer and a property that converts
                                                /// it. The two hold separate addresses, so filling
                                                /// one leaves the other at whatever its own memory
                                                /// holds.
                                                /// </summary>
                                                internal struct LegacyDeleteLinkNamespace
                                                {
                                                    /// <summary>
                                                    /// Must hold a non-zero address before Get is read.
                                                    /// At zero, reading Get throws ArgumentNullException
                                                    /// instead of returning null, so a null check on the
                                                    /// result would never be reached.
                                                    /// </summary>
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.LegacyDeleteLinkNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // The fully qualified name selects this struct's
                                                            // Func_Get. Many sibling structs declare a delegate
                                                            // with that same name, and the qualification makes
                                                            // clear which signature and calling convention the
                                                            // marshaller uses.
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.LegacyDeleteLinkNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Invoking the delegate from Get runs native code
                                                /// and returns a
                                                /// SyncPushOperationsBaseOperationType__Internal
                                                /// copied into managed memory. Reading Get alone has
                                                /// no effect beyond building the delegate.
                                                /// </summary>
                                                internal struct CreateGgIssueNamespace
                                                {
                                                    /// <summary>
                                                    /// Private, so code outside the struct reaches this
                                                    /// address only through Get, as a delegate and never
                                                    /// as a raw IntPtr.
                                                    /// </summary>
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateGgIssueNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateGgIssueNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    /// <summary>
                                                    /// The attribute sits on the delegate type. Every
                                                    /// delegate built from this Func_Get therefore uses
                                                    /// Cdecl, whatever address it wraps.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// A traced call: with getPtr set, reading Get yields
                                                /// a Func_Get bound to that address. Invoking it
                                                /// makes a Cdecl call with no arguments. The native
                                                /// return value is marshalled into a new
                                                /// SyncPushOperationsBaseOperationType__Internal, and
                                                /// that is what the caller receives.
                                                /// </summary>
                                                internal struct ModifyGgIssueNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    /// <summary>
                                                    /// The getter only reads getPtr and never writes to
                                                    /// the struct. It therefore works the same when
                                                    /// reached through a readonly field or a temporary
                                                    /// copy, where writes would be lost.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.ModifyGgIssueNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.ModifyGgIssueNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Nothing here validates or caches. A failure shows
                                                /// up either as an exception from the conversion when
                                                /// getPtr is zero, or at invocation time for any
                                                /// other bad address.
                                                /// </summary>
                                                internal struct CreatePtProgressLogsNamespace
                                                {
                                                    /// <summary>
                                                    /// Stays zero until the enclosing memory is
                                                    /// populated. Until then any read of Get below
                                                    /// throws.
                                                    /// </summary>
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreatePtProgressLogsNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // This line only builds the managed-to-native call
                                                            // stub around the address. Whatever the native
                                                            // function does, including faulting, happens later
                                                            // when the returned delegate is invoked.
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreatePtProgressLogsNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Carries no state beyond getPtr. Two instances
                                                /// holding equal addresses behave identically, and
                                                /// their Get properties produce delegates to the same
                                                /// function.
                                                /// </summary>
                                                internal struct DeletePtObjectAnnotationNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeletePtObjectAnnotationNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // The returned delegate holds the address, not a
                                                            // reference to this struct. The struct can go out of
                                                            // scope after Get is read while the delegate is
                                                            // still used.
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeletePtObjectAnnotationNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// A zeroed instance, such as
                                                /// default(CreatePtObjectNamespace) or new
                                                /// CreatePtObjectNamespace(), cannot produce a
                                                /// delegate, because the conversion rejects
                                                /// IntPtr.Zero.
                                                /// </summary>
                                                internal struct CreatePtObjectNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreatePtObjectNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // The delegate does not keep the native code loaded.
                                                            // The function at getPtr must stay mapped for as
                                                            // long as the delegate, or any copy of it, may be
                                                            // invoked.
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreatePtObjectNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Reading Get twice performs two conversions. Both
                                                /// delegates target the same address and, when
                                                /// invoked, return the same type of result.
                                                /// </summary>
                                                internal struct ModifyPtObjectNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.ModifyPtObjectNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // Each invocation of the delegate is a separate
                                                            // native call, and this code keeps no record of
                                                            // earlier results.
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.ModifyPtObjectNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// No member changes getPtr after the memory is
                                                /// filled. The target stays fixed for the life of the
                                                /// instance unless the whole struct is overwritten.
                                                /// </summary>
                                                internal struct CreateIssueAnnotationNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateIssueAnnotationNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // Conversion and invocation are separate steps. A
                                                            // caller that only needs to know whether the entry
                                                            // is usable must not invoke it, and reading Get
                                                            // already throws on a zero pointer.
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateIssueAnnotationNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Sits next to DeleteRelationshipNamespace in name
                                                /// only. The two hold independent addresses and
                                                /// nothing here links them or checks that both are
                                                /// set.
                                                /// </summary>
                                                internal struct CreateRelationshipNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateRelationshipNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // The returned delegate can be invoked any number of
                                                            // times. Every call goes through the same
                                                            // marshalling stub and crosses into native code
                                                            // again.
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateRelationshipNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Uses the same Get-then-invoke pattern. The value
                                                /// returned by each call is a fresh copy, so changing
                                                /// it does not touch getPtr or any other instance.
                                                /// </summary>
                                                internal struct DeleteRelationshipNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeleteRelationshipNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // Generic type inference is not available here
                                                            // because the method has no argument of the delegate
                                                            // type, so the type argument must be spelled out.
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeleteRelationshipNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Reading Get on a zero pointer throws
                                                /// ArgumentNullException. Code that may see an
                                                /// unpopulated instance has to fill it before
                                                /// touching this property.
                                                /// </summary>
                                                internal struct DeleteRfiRelationshipNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeleteRfiRelationshipNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // The result is not stored anywhere in the struct.
                                                            // Callers that keep it are responsible for how long
                                                            // it lives.
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeleteRfiRelationshipNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Like its non-partial siblings, it is one IntPtr
                                                /// wide and has no behavior beyond converting that
                                                /// pointer on demand.
                                                /// </summary>
                                                internal struct CreateGgSheetFavoriteNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateGgSheetFavoriteNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // The stub built here marshals only a return value
                                                            // because Func_Get takes no parameters. The native
                                                            // function must return the same layout as
                                                            // SyncPushOperationsBaseOperationType__Internal.
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateGgSheetFavoriteNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Forms a name pair with
                                                /// CreateGgSheetFavoriteNamespace above. Each struct
                                                /// reads only its own getPtr, so filling one has no
                                                /// effect on the other.
                                                /// </summary>
                                                internal struct DeleteGgSheetFavoriteNamespace
                                                {
                                                    /// <summary>
                                                    /// The private field's only reader is the Get
                                                    /// property below.
                                                    /// </summary>
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeleteGgSheetFavoriteNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeleteGgSheetFavoriteNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Keeps its own pointer, separate from
                                                /// ModifyGgRfiStatusNamespace and
                                                /// CreateGgRfiNamespace. Which address goes into
                                                /// which struct is decided entirely by how the
                                                /// enclosing memory is filled.
                                                /// </summary>
                                                internal struct ModifyGgRfiNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.ModifyGgRfiNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // The conversion depends only on getPtr and the
                                                            // delegate type, so reading Get on identical copies
                                                            // gives delegates with the same target and behavior.
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.ModifyGgRfiNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Same wrapper shape as ModifyGgRfiNamespace. The
                                                /// two are distinct types, so one cannot stand in for
                                                /// the other without copying getPtr across.
                                                /// </summary>
                                                internal struct ModifyGgRfiStatusNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.ModifyGgRfiStatusNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.ModifyGgRfiStatusNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// The struct has no constructor taking an address.
                                                /// An instance made in managed code with new stays at
                                                /// zero and cannot yield a callable delegate.
                                                /// </summary>
                                                internal struct CreateGgRfiNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateGgRfiNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // The call site pattern CreateGgRfiNamespace.Get()
                                                            // reads this property and invokes the result in one
                                                            // expression. Splitting it into two statements
                                                            // changes nothing except where a conversion
                                                            // exception is thrown.
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateGgRfiNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Belongs to the Create, Modify and Delete photo
                                                /// trio that follows. All three have the same layout
                                                /// and signature and differ only in the address each
                                                /// holds.
                                                /// </summary>
                                                internal struct CreateGgPhotoNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateGgPhotoNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateGgPhotoNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Offers nothing beyond the pointer-to-delegate
                                                /// conversion. Any rule about when the native
                                                /// function may be called lives on the native side,
                                                /// not in this struct.
                                                /// </summary>
                                                internal struct ModifyGgPhotoNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.ModifyGgPhotoNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // The conversion is done fresh on each read. Its
                                                            // cost is paid per property access, not per
                                                            // invocation of the delegate that comes back.
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.ModifyGgPhotoNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// A default instance throws on Get. An instance with
                                                /// a stale address produces a delegate that fails
                                                /// only when invoked.
                                                /// </summary>
                                                internal struct DeleteGgPhotoNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeleteGgPhotoNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeleteGgPhotoNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Holds its own copy of a pointer even where the
                                                /// names match other entries. DeleteGgIssueNamespace
                                                /// and CreateGgIssueNamespace are unrelated as far as
                                                /// this code is concerned.
                                                /// </summary>
                                                internal struct DeleteGgIssueNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeleteGgIssueNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeleteGgIssueNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// The struct's one field fixes its alignment to
                                                /// IntPtr's, 8 bytes in a 64-bit process. It
                                                /// therefore fits a pointer-aligned slot without
                                                /// padding.
                                                /// </summary>
                                                internal struct CreatePgPhotoTagNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreatePgPhotoTagNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreatePgPhotoTagNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Mirrors CreatePgPhotoTagNamespace. Get yields a
                                                /// delegate of this struct's own Func_Get type, which
                                                /// is not interchangeable with the create struct's
                                                /// type.
                                                /// </summary>
                                                internal struct DeletePgPhotoTagNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeletePgPhotoTagNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeletePgPhotoTagNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Its name differs from CreatePgPhotoTagNamespace
                                                /// only in the prefix. The two structs share nothing,
                                                /// and each reads only its own getPtr.
                                                /// </summary>
                                                internal struct CreateGgPhotoTagNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateGgPhotoTagNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateGgPhotoTagNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// The getter performs no null or zero check of its
                                                /// own. It relies on
                                                /// Marshal.GetDelegateForFunctionPointer to reject
                                                /// IntPtr.Zero by throwing.
                                                /// </summary>
                                                internal struct DeleteGgPhotoTagNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeleteGgPhotoTagNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.DeleteGgPhotoTagNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Pointer wrapper with the same rules as its
                                                /// siblings: set getPtr before reading Get, and
                                                /// invoke the result to get the value.
                                                /// </summary>
                                                internal struct CreateAssetRelationshipNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateAssetRelationshipNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // Nothing is cached, so if the struct's memory is
                                                            // overwritten with a new address, the next read of
                                                            // Get targets the new function.
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateAssetRelationshipNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                /// <summary>
                                                /// Its signature and calling convention match every
                                                /// other Func_Get in this table. Only the address in
                                                /// getPtr tells the entries apart at run time.
                                                /// </summary>
                                                internal struct CreateRfiRelationshipNamespace
                                                {
                                                    private IntPtr getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateRfiRelationshipNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable.CreateRfiRelationshipNamespace.Func_Get>(getPtr);
                                                        }
                                                    }
                                                    /// <summary>
                                                    /// Declaring the delegate inside the struct keeps one
                                                    /// Func_Get name per entry. The full path in the Get
                                                    /// property picks this one over the identically named
                                                    /// siblings.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }
                                                internal partial struct DeleteAssetRelationshipNamespace
                                                {
                                                    /// <summary>
                                                    /// Private, so only members of
                                                    /// DeleteAssetRelationshipNamespace can turn it into
                                                    /// a callable delegate. At zero, any conversion
                                                    /// through Marshal.GetDelegateForFunctionPointer
                                                    /// throws ArgumentNullException.
                                                    /// </summary>
                                                    private IntPtr getPtr;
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
        }
    }
}
