/*
 * Defines license check outcomes and license kinds, plus helpers that copy a managed string into
 * unmanaged global memory and release it; each non-null pointer from GetUnmanagedString must later
 * be passed to FreeString.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Nordanix.CryptoServices
{
    public class MgdLicenseManager
    {
        public enum Result
        {
            Ok,
            Expired,
            Invalid
        }

        public enum Type
        {
            Definite = 0,
            Temporary = 1
        }

        /// <summary>
        /// Returns null instead of throwing when the copy fails with a bad argument or lack of
        /// memory, so callers must check before use.
        /// </summary>
        private static unsafe ushort* GetUnmanagedString(string s)
        {
            ushort* pu = null;
            try
            {
                IntPtr ptr;
                IntPtr ptr1 = Marshal.StringToHGlobalAuto(s);
                ptr = ptr1;
                pu = (ushort*)(void*)ptr;
                return pu;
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

        private static unsafe void FreeString(ushort* s)
        {
            IntPtr ptr = default(IntPtr);
            {
                ptr = new IntPtr(s);
            }
            Marshal.FreeHGlobal(ptr);
        }
    }
}
