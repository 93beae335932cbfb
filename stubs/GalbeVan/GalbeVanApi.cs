// Plain stand-in of the native GalbeVan core (GalbeVan.dll). The real core is a native library that
// hands back its table of exported functions; this one hands back a table of the same layout whose
// entries answer with the default of their return type (zero, false, a null handle, no string), except
// where the code keeps what the core returns as a handle: the C# interop object
// (galbevan.cSharpInterop.CSharpInterop), a project's binary resource downloader
// (galbevan.projectContext.Get_BinaryResourceDownloader) and the type of a finished sync's status
// (galbevan.sync.project.projectSyncStatus.complete.Type) answer a non-zero handle, and
// IsInstance(ref, type) answers whether the type is such a handle. Every list is empty (its size is 0).
// It computes nothing and keeps no data; its one call of its own is the end of a project sync: the
// status callback that StartProjectSync is given is called once, as the core reports a sync's final
// state, with a status that is (by IsInstance) a finished sync with no errors, so the sync completes.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CodeGen
{
    public static unsafe class GalbeVanApi
    {
        private const string TableTypeName = "CodeGen.GalbeVanExportedSymbols__Internal";

        private static readonly object Gate = new object();
        private static readonly Dictionary<Type, IntPtr> Tables = new Dictionary<Type, IntPtr>();

        /// <summary>
        /// Returns the export table in the layout that the calling assembly declares as
        /// CodeGen.GalbeVanExportedSymbols__Internal. The table is built once and never freed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr GalbeVan_Symbols()
        {
            var caller = Assembly.GetCallingAssembly();
            var tableType = caller.GetType(TableTypeName, throwOnError: true);
            lock (Gate)
            {
                if (!Tables.TryGetValue(tableType, out var table))
                {
                    var size = Marshal.SizeOf(tableType);
                    table = Marshal.AllocHGlobal(size);
                    new Span<byte>((void*)table, size).Clear();
                    Fill(tableType, table, "");
                    Tables[tableType] = table;
                }
                return table;
            }
        }

        /// <summary>
        /// Writes an entry into every pointer slot of a table struct, descending into the nested
        /// tables that it holds by value.
        /// </summary>
        private static void Fill(Type tableType, IntPtr at, string path)
        {
            foreach (var field in tableType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                var slot = at + (int)Marshal.OffsetOf(tableType, field.Name);
                var type = field.FieldType;
                if (type == typeof(IntPtr) || type.IsPointer)
                {
                    Marshal.WriteIntPtr(slot, EntryFor(FindDelegate(tableType, field.Name), path + field.Name));
                }
                else if (type.IsValueType && !type.IsPrimitive && !type.IsEnum)
                {
                    Fill(type, slot, path + field.Name + ".");
                }
            }
        }

        /// <summary>
        /// The slot "fooPtr" is read by the accessor "Foo" as the delegate type "Func_Foo".
        /// </summary>
        private static Type FindDelegate(Type tableType, string fieldName)
        {
            if (!fieldName.EndsWith("Ptr", StringComparison.Ordinal) || fieldName.Length <= 3)
                return null;
            var name = fieldName.Substring(0, fieldName.Length - 3);
            var delegateName = "Func_" + char.ToUpperInvariant(name[0]) + name.Substring(1);
            return tableType.GetNestedType(delegateName, BindingFlags.Public | BindingFlags.NonPublic);
        }

        /// <summary>
        /// Arguments are left unread, so an entry only has to match the way its result comes back:
        /// nothing, a floating-point register, or an integer register (which also carries bools,
        /// pointers, strings and the one-handle structs). The slot's path in the table picks the
        /// entries that answer a handle.
        /// </summary>
        private static IntPtr EntryFor(Type delegateType, string path)
        {
            if (delegateType?.Name == "Func_StartProjectSync")
                return (IntPtr)(delegate* unmanaged[Cdecl]<nint, nint, nint, nint, byte, nint, nint, void>)&StartProjectSync;
            if (path == "isInstancePtr")
                return (IntPtr)(delegate* unmanaged[Cdecl]<nint, nint, nint>)&IsInstance;
            if (path.EndsWith("galbevan.cSharpInterop.cSharpInteropPtr", StringComparison.Ordinal)
                || path.EndsWith("galbevan.projectContext.get_BinaryResourceDownloaderPtr", StringComparison.Ordinal)
                || path.EndsWith("galbevan.sync.project.projectSyncStatus.complete.typePtr", StringComparison.Ordinal))
                return (IntPtr)(delegate* unmanaged[Cdecl]<nint>)&ReturnHandle;
            var returnType = delegateType?.GetMethod("Invoke")?.ReturnType;
            if (returnType == typeof(void))
                return (IntPtr)(delegate* unmanaged[Cdecl]<void>)&ReturnNothing;
            if (returnType == typeof(float))
                return (IntPtr)(delegate* unmanaged[Cdecl]<float>)&ReturnSingle;
            if (returnType == typeof(double))
                return (IntPtr)(delegate* unmanaged[Cdecl]<double>)&ReturnDouble;
            return (IntPtr)(delegate* unmanaged[Cdecl]<nint>)&ReturnZero;
        }

        /// <summary>
        /// (project context, sync id, option, global context, on device, status callback, download
        /// task state callback): the sync ends at once, reported through the status callback.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void StartProjectSync(nint projectContext, nint syncUniqueId, nint option, nint globalContext, byte onDevice, nint statusCallback, nint downloadTaskStateCallback)
        {
            ((delegate* unmanaged[Cdecl]<nint, void>)statusCallback)(0);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void ReturnNothing()
        {
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static nint ReturnZero() => 0;

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static nint ReturnHandle() => 1;

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static nint IsInstance(nint reference, nint type) => type != 0 ? 1 : 0;

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static float ReturnSingle() => 0f;

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static double ReturnDouble() => 0d;
    }
}
