/*
 * Owns a native CLibFunc pointer and releases it when the object is disposed.
 */
using System;
using System.Runtime.InteropServices;
using WebLibrary;

namespace WebLibrary
{
    public sealed class LibRequest
        : IDisposable
    {
        protected unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseLibFunc();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }


        private unsafe void ReleaseLibFunc()
        {
            CLibFunc* func = this.libFunc;
            if (func != null)
            {
                // Module1.hav runs on the pointer before Module1.delete frees its memory, because
                // the pointer cannot be used after delete.
                Module1.hav(func);
                Module1.delete((void*)func);
            }
            // Clearing the field makes a second Dispose find null and skip the release.
            this.libFunc = null;
        }


        private unsafe CLibFunc* libFunc;
    }
}
