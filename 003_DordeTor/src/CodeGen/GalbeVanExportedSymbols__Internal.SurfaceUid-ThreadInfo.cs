/*
 * Gives managed code typed access to tables of native function pointers, one struct per table,
 * with each slot held as a raw nint. Each property reads one slot and wraps it with
 * Marshal.GetDelegateForFunctionPointer into a delegate type declared beside it. A caller reads
 * the property, then invokes the delegate, passing the handle explicitly as the first argument
 * wherever the signature has one. The delegates fix the Cdecl convention, send strings as UTF-8
 * and take booleans as one byte, so the native functions must have exactly these shapes. The
 * structs hold no state beyond their pointer fields, which are only read here.
 */
namespace CodeGen;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace;

internal unsafe partial struct GalbeVanExportedSymbols__Internal
{
#pragma warning disable CS0169 // The field is never used
#pragma warning disable CS0649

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
						internal partial struct SurfaceUidVTable
						{
							/// <summary>
							/// Wraps the slot that returns a SurfaceUid__Internal from a single
							/// string argument, unlike the argument-free Func_SurfaceUid shape
							/// declared below.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SurfaceUidVTable.Func_SurfaceUid_ SurfaceUid_
							{
								// GetDelegateForFunctionPointer runs on every read of this getter,
								// so a caller that invokes the function many times can keep the
								// delegate in a local instead of reading the property again.
								get
								{
									// If surfaceUid_Ptr is zero, GetDelegateForFunctionPointer
									// throws ArgumentNullException instead of returning a
									// delegate, so the slot must be filled before this property is
									// read.
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SurfaceUidVTable.Func_SurfaceUid_>(surfaceUid_Ptr);
								}
							}

							/// <summary>
							/// The wrapped function hands back a raw nint rather than a managed
							/// string; turning that pointer into text is left to the caller.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SurfaceUidVTable.Func_Get_UidString Get_UidString
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SurfaceUidVTable.Func_Get_UidString>(get_UidStringPtr);
								}
							}

							/// <summary>
							/// The delegate takes the existing handle as thiz plus a uid string and
							/// returns a handle of the same SurfaceUid__Internal type.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SurfaceUidVTable.Func_Copy Copy
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SurfaceUidVTable.Func_Copy>(copyPtr);
								}
							}

							/// <summary>
							/// A property named Equals would hide the Equals method every struct
							/// inherits from object, and the same holds for the KotlinHashCode and
							/// KotlinToString properties below.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SurfaceUidVTable.Func_Equals KotlinEquals
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SurfaceUidVTable.Func_Equals>(equalsPtr);
								}
							}

							/// <summary>
							/// The wrapped function's result is a 32-bit int computed on the native
							/// side, not by this struct's own GetHashCode.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SurfaceUidVTable.Func_HashCode KotlinHashCode
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SurfaceUidVTable.Func_HashCode>(hashCodePtr);
								}
							}

							/// <summary>
							/// As with Get_UidString, the result is an nint pointer that the caller
							/// must read itself.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SurfaceUidVTable.Func_ToString KotlinToString
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SurfaceUidVTable.Func_ToString>(toStringPtr);
								}
							}
							/// <summary>
							/// With LPUTF8Str the marshaller copies the managed string into a
							/// null-terminated UTF-8 buffer for the call, so "ab" goes out as three
							/// bytes and "é" as 0xC3 0xA9 plus the terminator; a null string is
							/// passed as a null pointer, and the buffer is freed after the call
							/// returns, so native code must copy it to keep it.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate SurfaceUid__Internal Func_Copy(SurfaceUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string surfaceUid);

							/// <summary>
							/// U1 makes the marshaller read the return as a single byte, 0 for
							/// false and any other value for true; without it a bool return is
							/// treated as a four-byte value.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							[return: MarshalAs(UnmanagedType.U1)]
							internal delegate bool Func_Equals(SurfaceUid__Internal thiz, KotlinAny__Internal other);

							/// <summary>
							/// Returning nint leaves the pointer unmarshalled, so no managed string
							/// is built and no memory is released by the marshaller on return.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate nint Func_Get_UidString(SurfaceUid__Internal thiz);

							/// <summary>
							/// The native function must return a 32-bit value, since int here is
							/// fixed at four bytes on every platform.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate int Func_HashCode(SurfaceUid__Internal thiz);

							/// <summary>
							/// Takes no argument, so the native side receives nothing from managed
							/// code to build its result from.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate SurfaceUid__Internal Func_SurfaceUid();

							/// <summary>
							/// Differs from Func_SurfaceUid only by the UTF-8 string argument,
							/// which follows the same buffer rules as in Func_Copy.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate SurfaceUid__Internal Func_SurfaceUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string surfaceUid);

							/// <summary>
							/// thiz is passed by value, so the native function sees the same handle
							/// the caller holds.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate nint Func_ToString(SurfaceUid__Internal thiz);

							/// <summary>
							/// Takes no handle, so its result cannot depend on any one instance.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate nint Func_Type();
						}

						/// <summary>
						/// Table of three slots whose delegates take or return
						/// SyncTaskCancellable__Internal handles.
						/// </summary>
						internal struct SyncTaskCancellableVTable
						{
							/// <summary>
							/// Field order is memory order: in a 64-bit process typePtr sits at
							/// offset 0, syncTaskCancellablePtr at 8 and cancelPtr at 16, 24 bytes
							/// in all, and these offsets must match the native table.
							/// </summary>
							private nint typePtr;
							/// <summary>
							/// Reordering these fields would make every property after the move
							/// wrap the wrong function.
							/// </summary>
							private nint syncTaskCancellablePtr;
							private nint cancelPtr;

							/// <summary>
							/// Same zero-slot rule as in SurfaceUidVTable: reading this with
							/// typePtr at zero throws.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncTaskCancellableVTable.Func_Type Type
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncTaskCancellableVTable.Func_Type>(typePtr);
								}
							}

							/// <summary>
							/// The wrapped function receives a KotlinFunction0__Internal and
							/// returns a SyncTaskCancellable__Internal handle.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncTaskCancellableVTable.Func_SyncTaskCancellable SyncTaskCancellable
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncTaskCancellableVTable.Func_SyncTaskCancellable>(syncTaskCancellablePtr);
								}
							}

							/// <summary>
							/// The delegate returns void, so a caller gets no result from the
							/// native side to check after cancelling.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncTaskCancellableVTable.Func_Cancel Cancel
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncTaskCancellableVTable.Func_Cancel>(cancelPtr);
								}
							}
							/// <summary>
							/// The handle is the only argument, so the function acts on the
							/// instance passed in as thiz.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate void Func_Cancel(SyncTaskCancellable__Internal thiz);

							/// <summary>
							/// cancelImpl is passed by value as a KotlinFunction0__Internal, and no
							/// marshalling attribute alters it.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate SyncTaskCancellable__Internal Func_SyncTaskCancellable(KotlinFunction0__Internal cancelImpl);

							/// <summary>
							/// Same argument-free shape as the Func_Type of every other table here,
							/// but a separate nested type, so delegates from different tables
							/// cannot be mixed.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate nint Func_Type();
						}

						/// <summary>
						/// Eight-slot table with the same layout as TaskRootCauseUidVTable and
						/// TaskUidVTable, differing only in the handle type each delegate takes.
						/// </summary>
						internal struct TaskRootCauseCategoryUidVTable
						{
							/// <summary>
							/// With 8-byte nint fields, typePtr is at offset 0 and each later field
							/// follows at the next multiple of 8, so toStringPtr lands at 56 and
							/// the table spans 64 bytes; in a 32-bit process the step is 4 and the
							/// total 32.
							/// </summary>
							private nint typePtr;
							/// <summary>
							/// This slot holds the argument-free form; the next holds the form that
							/// takes a string.
							/// </summary>
							private nint taskRootCauseCategoryUidPtr;
							private nint taskRootCauseCategoryUid_Ptr;
							/// <summary>
							/// The field names must stay in this order even though the properties
							/// below read them in a different sequence.
							/// </summary>
							private nint get_UidStringPtr;
							private nint copyPtr;
							private nint equalsPtr;
							private nint hashCodePtr;
							private nint toStringPtr;

							/// <summary>
							/// Reading any property with its slot at zero throws
							/// ArgumentNullException, as in the other tables.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseCategoryUidVTable.Func_Type Type
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseCategoryUidVTable.Func_Type>(typePtr);
								}
							}

							/// <summary>
							/// Wraps the argument-free Func_TaskRootCauseCategoryUid shape.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseCategoryUidVTable.Func_TaskRootCauseCategoryUid TaskRootCauseCategoryUid
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseCategoryUidVTable.Func_TaskRootCauseCategoryUid>(taskRootCauseCategoryUidPtr);
								}
							}

							/// <summary>
							/// Wraps the form that takes the uid as a UTF-8 string.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseCategoryUidVTable.Func_TaskRootCauseCategoryUid_ TaskRootCauseCategoryUid_
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseCategoryUidVTable.Func_TaskRootCauseCategoryUid_>(taskRootCauseCategoryUid_Ptr);
								}
							}

							/// <summary>
							/// Returns an unmarshalled pointer; its text is not copied into managed
							/// memory by this call.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseCategoryUidVTable.Func_Get_UidString Get_UidString
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseCategoryUidVTable.Func_Get_UidString>(get_UidStringPtr);
								}
							}

							/// <summary>
							/// The typed thiz parameter makes passing a handle from another table,
							/// such as a TaskUid__Internal, a compile error rather than a wrong
							/// native call.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseCategoryUidVTable.Func_Copy Copy
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseCategoryUidVTable.Func_Copy>(copyPtr);
								}
							}

							/// <summary>
							/// other is typed KotlinAny__Internal, so the comparison accepts a
							/// handle of any kind, not just this table's type.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseCategoryUidVTable.Func_Equals KotlinEquals
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseCategoryUidVTable.Func_Equals>(equalsPtr);
								}
							}

							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseCategoryUidVTable.Func_HashCode KotlinHashCode
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseCategoryUidVTable.Func_HashCode>(hashCodePtr);
								}
							}

							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseCategoryUidVTable.Func_ToString KotlinToString
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseCategoryUidVTable.Func_ToString>(toStringPtr);
								}
							}
							/// <summary>
							/// The string argument is marshalled as UTF-8 only for the duration of
							/// the call, as with SurfaceUidVTable.Func_Copy.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate TaskRootCauseCategoryUid__Internal Func_Copy(TaskRootCauseCategoryUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string taskRootCauseCategoryUid);

							/// <summary>
							/// The one-byte return follows the same U1 rule as the SurfaceUid
							/// equality delegate.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							[return: MarshalAs(UnmanagedType.U1)]
							internal delegate bool Func_Equals(TaskRootCauseCategoryUid__Internal thiz, KotlinAny__Internal other);

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate nint Func_Get_UidString(TaskRootCauseCategoryUid__Internal thiz);

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate int Func_HashCode(TaskRootCauseCategoryUid__Internal thiz);

							/// <summary>
							/// Declared with no arguments; its slot is read through the
							/// TaskRootCauseCategoryUid property.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate TaskRootCauseCategoryUid__Internal Func_TaskRootCauseCategoryUid();

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate TaskRootCauseCategoryUid__Internal Func_TaskRootCauseCategoryUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string taskRootCauseCategoryUid);

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate nint Func_ToString(TaskRootCauseCategoryUid__Internal thiz);

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate nint Func_Type();
						}

						/// <summary>
						/// Same eight slots in the same order as TaskRootCauseCategoryUidVTable,
						/// each delegate taking or returning TaskRootCauseUid__Internal.
						/// </summary>
						internal struct TaskRootCauseUidVTable
						{
							/// <summary>
							/// Offsets match the table above: 0 for typePtr through 56 for
							/// toStringPtr in a 64-bit process.
							/// </summary>
							private nint typePtr;
							private nint taskRootCauseUidPtr;
							private nint taskRootCauseUid_Ptr;
							private nint get_UidStringPtr;
							private nint copyPtr;
							private nint equalsPtr;
							private nint hashCodePtr;
							private nint toStringPtr;

							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseUidVTable.Func_Type Type
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseUidVTable.Func_Type>(typePtr);
								}
							}

							/// <summary>
							/// Wraps the argument-free form; TaskRootCauseUid_ below wraps the form
							/// that takes a string.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseUidVTable.Func_TaskRootCauseUid TaskRootCauseUid
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseUidVTable.Func_TaskRootCauseUid>(taskRootCauseUidPtr);
								}
							}

							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseUidVTable.Func_TaskRootCauseUid_ TaskRootCauseUid_
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseUidVTable.Func_TaskRootCauseUid_>(taskRootCauseUid_Ptr);
								}
							}

							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseUidVTable.Func_Get_UidString Get_UidString
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseUidVTable.Func_Get_UidString>(get_UidStringPtr);
								}
							}

							/// <summary>
							/// Each read creates the wrapper anew from copyPtr, so a changed slot
							/// value is picked up on the next read.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseUidVTable.Func_Copy Copy
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseUidVTable.Func_Copy>(copyPtr);
								}
							}

							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseUidVTable.Func_Equals KotlinEquals
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseUidVTable.Func_Equals>(equalsPtr);
								}
							}

							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseUidVTable.Func_HashCode KotlinHashCode
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseUidVTable.Func_HashCode>(hashCodePtr);
								}
							}

							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseUidVTable.Func_ToString KotlinToString
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseUidVTable.Func_ToString>(toStringPtr);
								}
							}
							/// <summary>
							/// A null taskRootCauseUid is passed to native code as a null pointer
							/// instead of an empty buffer.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate TaskRootCauseUid__Internal Func_Copy(TaskRootCauseUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string taskRootCauseUid);

							/// <summary>
							/// The returned byte maps 0 to false and any nonzero value to true.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							[return: MarshalAs(UnmanagedType.U1)]
							internal delegate bool Func_Equals(TaskRootCauseUid__Internal thiz, KotlinAny__Internal other);

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate nint Func_Get_UidString(TaskRootCauseUid__Internal thiz);

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate int Func_HashCode(TaskRootCauseUid__Internal thiz);

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate TaskRootCauseUid__Internal Func_TaskRootCauseUid();

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate TaskRootCauseUid__Internal Func_TaskRootCauseUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string taskRootCauseUid);

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate nint Func_ToString(TaskRootCauseUid__Internal thiz);

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate nint Func_Type();
						}

						/// <summary>
						/// Same eight-slot layout again, for handles of type TaskUid__Internal.
						/// </summary>
						internal struct TaskUidVTable
						{
							/// <summary>
							/// Together the eight nint fields take 64 bytes in a 64-bit process,
							/// with toStringPtr last at offset 56.
							/// </summary>
							private nint typePtr;
							private nint taskUidPtr;
							private nint taskUid_Ptr;
							private nint get_UidStringPtr;
							private nint copyPtr;
							private nint equalsPtr;
							private nint hashCodePtr;
							private nint toStringPtr;

							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskUidVTable.Func_Type Type
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskUidVTable.Func_Type>(typePtr);
								}
							}

							/// <summary>
							/// The two constructor-like slots differ in arguments: this one none,
							/// TaskUid_ a UTF-8 string.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskUidVTable.Func_TaskUid TaskUid
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskUidVTable.Func_TaskUid>(taskUidPtr);
								}
							}

							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskUidVTable.Func_TaskUid_ TaskUid_
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskUidVTable.Func_TaskUid_>(taskUid_Ptr);
								}
							}

							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskUidVTable.Func_Get_UidString Get_UidString
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskUidVTable.Func_Get_UidString>(get_UidStringPtr);
								}
							}

							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskUidVTable.Func_Copy Copy
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskUidVTable.Func_Copy>(copyPtr);
								}
							}

							/// <summary>
							/// other may be a handle of any type, since the delegate takes
							/// KotlinAny__Internal.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskUidVTable.Func_Equals KotlinEquals
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskUidVTable.Func_Equals>(equalsPtr);
								}
							}

							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskUidVTable.Func_HashCode KotlinHashCode
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskUidVTable.Func_HashCode>(hashCodePtr);
								}
							}

							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskUidVTable.Func_ToString KotlinToString
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskUidVTable.Func_ToString>(toStringPtr);
								}
							}
							/// <summary>
							/// The delegate returns a TaskUid__Internal, and the native function
							/// receives the existing handle and the new string in that order.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate TaskUid__Internal Func_Copy(TaskUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string taskUid);

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							[return: MarshalAs(UnmanagedType.U1)]
							internal delegate bool Func_Equals(TaskUid__Internal thiz, KotlinAny__Internal other);

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate nint Func_Get_UidString(TaskUid__Internal thiz);

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate int Func_HashCode(TaskUid__Internal thiz);

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate TaskUid__Internal Func_TaskUid();

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate TaskUid__Internal Func_TaskUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string taskUid);

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate nint Func_ToString(TaskUid__Internal thiz);

							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate nint Func_Type();
						}

						/// <summary>
						/// Two-slot table: an argument-free type function and a query that answers
						/// yes or no for a ThreadInfo__Internal handle.
						/// </summary>
						internal struct ThreadInfoVTable
						{
							/// <summary>
							/// typePtr at offset 0 and isMainThreadPtr at 8 in a 64-bit process, 16
							/// bytes in all.
							/// </summary>
							private nint typePtr;
							private nint isMainThreadPtr;

							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ThreadInfoVTable.Func_Type Type
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ThreadInfoVTable.Func_Type>(typePtr);
								}
							}

							/// <summary>
							/// Invoking the wrapped delegate returns a managed bool decoded from
							/// the native byte.
							/// </summary>
							public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ThreadInfoVTable.Func_IsMainThread IsMainThread
							{
								get
								{
									return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ThreadInfoVTable.Func_IsMainThread>(isMainThreadPtr);
								}
							}
							/// <summary>
							/// Without U1 the single byte the native function returns would be read
							/// as a four-byte value, and the result could come out wrong.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							[return: MarshalAs(UnmanagedType.U1)]
							internal delegate bool Func_IsMainThread(ThreadInfo__Internal thiz);

							/// <summary>
							/// Like every Func_Type here, it takes no handle and returns an
							/// unmarshalled nint.
							/// </summary>
							[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
							internal delegate nint Func_Type();
						}
					}
				}
			}
		}
	}
}
