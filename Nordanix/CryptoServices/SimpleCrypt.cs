/*
 * Holds a pointer to a native encryptor and the algorithm identifiers callers may pass, and copies
 * strings into unmanaged memory that FreeString must release.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Nordanix.CryptoServices
{
    public partial class SimpleCrypt
    {
        public const uint RC2 = 26114;
        public const uint RC4 = 26625;
        private unsafe CCrypt* pEncryptor;

        private unsafe ushort* GetUnmanagedString(string s)
        {
            try
            {
                return (ushort*)(void*)Marshal.StringToHGlobalAuto(s);
            }
            catch (ArgumentException)
            {
                return null;
            }
            catch (OutOfMemoryException)
            {
                return null;
            }
        }

        private unsafe void FreeString(ushort* s)
        {
            Marshal.FreeHGlobal(new IntPtr(s));
        }

        /// <summary>
        /// Finalization is suppressed before the finalizer body runs directly, so the garbage
        /// collector does not run that cleanup again.
        /// </summary>
        public void __dtor()
        {
            GC.SuppressFinalize(this);
            Finalize();
        }
    }
}
