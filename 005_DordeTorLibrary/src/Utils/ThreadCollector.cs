/*
 * Captures managed stack traces of the running process by attaching the diagnostics runtime to its
 * own process id and walking each live thread. If a thread has a current exception, that
 * exception's stack is used instead of the thread's. Each managed frame is printed with its
 * display string. When symbols can be read, the frame also gets a source file and line: the
 * instruction pointer is mapped to an IL offset, and the IL offset to the nearest PDB sequence
 * point. PDB readers are cached per PDB for one call, and threads with no printed frames are
 * skipped.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using JetBrains.Annotations;
using Microsoft.Diagnostics.Runtime;
using Microsoft.Diagnostics.Runtime.Utilities;
using Microsoft.Diagnostics.Runtime.Utilities.Pdb;

namespace DordeTor.Library.Utils
{
    public static class ThreadCollector
    {
        public static IEnumerable<(ClrThread Thread, string StackTrace)> CollectAllThreads()
        {
            var pid = Process.GetCurrentProcess().Id;
            // Passive attach with a 5000 ms timeout reads the process without suspending it. Only
            // the first CLR listed is inspected.
            var dataTarget = DataTarget.AttachToProcess(pid, 5000, AttachFlag.Passive);
            var runtimeInfo = dataTarget.ClrVersions[0];
            var runtime = runtimeInfo.CreateRuntime();
            // This cache is shared by all frames in one call. A null entry marks a PDB that could
            // not be opened, so it is not retried.
            var pdbReaders = new Dictionary<PdbInfo, PdbReader>();
            foreach (var thread in runtime.Threads)
            {
                var builder = new System.Text.StringBuilder();
                if (!thread.IsAlive)
                {
                    continue;
                }

                foreach (var frame in thread.CurrentException?.StackTrace ?? thread.StackTrace)
                {
                    if (frame.Kind != ClrStackFrameType.ManagedMethod)
                    {
                        continue;
                    }

                    var info = GetSourceLocation(frame, pdbReaders);
                    if (info != null)
                    {
                        builder.Append(frame.DisplayString)
                        .Append(" in ")
                        .Append(info.File)
                        .Append(":line ")
                        .Append(info.Line)
                        .AppendLine();
                    }
                    else
                    {
                        builder.AppendLine(frame.DisplayString);
                    }
                }

                // A thread with no managed frames leaves the builder empty and is not yielded.
                if (builder.Length > 0)
                {
                    yield return (thread, builder.ToString());
                }
            }
        }

        [CanBeNull]
        private static FileAndLineNumber GetSourceLocation(this ClrStackFrame frame, Dictionary<PdbInfo, PdbReader> pdbReaders)
        {
            if (frame.Kind == ClrStackFrameType.Runtime)
            {
                return null;
            }

            var reader = GetReaderForFrame(pdbReaders, frame);
            if (reader == null)
            {
                return null;
            }

            PdbFunction function = reader.GetFunctionFromToken(frame.Method.MetadataToken);

            int ilOffset = FindIlOffset(frame);
            return FindNearestLine(function, ilOffset);
        }

        private static FileAndLineNumber FindNearestLine(PdbFunction function, int ilOffset)
        {
            int distance = int.MaxValue;
            var result = new FileAndLineNumber();
            foreach (var sourceLocation in function?.SequencePoints ?? new PdbSequencePointCollection[0])
            {
                foreach (var point in sourceLocation.Lines)
                {
                    int pointDistance = (int)Math.Abs(point.Offset - ilOffset);
                    if (pointDistance < distance)
                    {
                        result.File = sourceLocation.File.Name;
                        result.Line = (int)point.LineBegin;
                        distance = pointDistance;
                    }
                }
            }

            return result;
        }

        private static int FindIlOffset(ClrStackFrame frame)
        {
            // Walks the native-to-IL map in ascending address order and stops at the first range
            // that starts past the pointer. It returns the IL offset of the range containing the
            // pointer, else the last range before it, else -1. For example, ranges 0x100-0x10F→0
            // and 0x110-0x12F→6 map 0x118 to 6.
            ulong ip = frame.InstructionPointer;
            int offset = -1;

            foreach (var entry in frame.Method.ILOffsetMap)
            {
                if (entry.StartAddress > ip)
                {
                    break;
                }

                if (ip <= entry.EndAddress)
                {
                    return entry.ILOffset;
                }

                offset = entry.ILOffset;
            }

            return offset;
        }

        [CanBeNull, SuppressMessage("ReSharper", "EmptyGeneralCatchClause")]
        private static PdbReader GetReaderForFrame(Dictionary<PdbInfo, PdbReader> pdbReaders, ClrStackFrame frame)
        {
            // Only frames whose display string starts with "DordeTor" get a symbol lookup; all
            // others print without file and line.
            if (!frame.DisplayString.StartsWith("DordeTor"))
            {
                return null;
            }

            var module = frame.Method?.Type?.Module;
            var pdb = module?.Pdb;
            PdbReader reader = null;
            if (pdb != null)
            {
                // The symbol locator is asked once per PDB. A path that cannot be found or a file
                // that fails to open is cached as null.
                if (!pdbReaders.TryGetValue(pdb, out reader))
                {
                    var locator = GetSymbolLocator(module);
                    var pdbPath = locator.FindPdb(pdb);
                    if (pdbPath != null)
                    {
                        try
                        {
                            reader = new PdbReader(pdbPath);
                        }
                        catch
                        {
                        }
                    }

                    pdbReaders[pdb] = reader;
                }
            }

            return reader;
        }

        private static SymbolLocator GetSymbolLocator(ClrModule module)
        {
            return module.Runtime.DataTarget.SymbolLocator;
        }

        private class FileAndLineNumber
        {
            [CanBeNull]
            public string File;

            public int Line;
        }
    }
}
