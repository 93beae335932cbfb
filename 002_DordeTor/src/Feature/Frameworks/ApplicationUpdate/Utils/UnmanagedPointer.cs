using System;
using System.Runtime.InteropServices;

namespace DordeTor.Feature.Frameworks.ApplicationUpdate.Utils
{
    internal sealed partial class UnmanagedPointer : IDisposable
    {
        // Pointer to an external unmanaged resource.
        private nint m_ptr;

        // The type of method to use to actually release the resource.
        private AllocMethod m_meth;

        /// <summary>
        /// Create a new instance.
        /// </summary>
        /// <param name="ptr">Unmanaged pointer to be managed.</param>
        /// <param name="method">The method by which the unmanaged memory is to be released.</param>
        internal UnmanagedPointer(IntPtr ptr, AllocMethod method)
        {
            m_meth = method;
            m_ptr = ptr;
        }

        // default cleanup method
        ~UnmanagedPointer()
        {
            // Finalizer path, so the false argument separates it from an explicit Dispose call.
            Dispose(false);
        }

        /// <summary>
        /// Release the unmanaged resource.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            if (m_ptr != IntPtr.Zero)
            {
                if (m_meth == AllocMethod.HGlobal)
                {
                    Marshal.FreeHGlobal(m_ptr);
                }
                else
                {
                    Marshal.FreeCoTaskMem(m_ptr);
                }
                m_ptr = IntPtr.Zero;
            }

            if (disposing)
            {
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Return the value of the unmanaged pointer.
        /// </summary>
        /// <param name="ptr">object from which to return pointer</param>
        /// <returns>The unmanaged pointer.</returns>
        public static implicit operator nint(UnmanagedPointer ptr)
        {
            // A null instance throws NullReferenceException here instead of converting to zero.
            // The returned value does not keep this object alive, so keep the instance reachable
            // while the raw pointer is in use.
            return ptr.m_ptr;
        }
    }
}
