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

        private unsafe void FreeString(ushort* s)
        {
            IntPtr ptr = default(IntPtr);
            {
                ptr = new IntPtr(s);
            }
            Marshal.FreeHGlobal(ptr);
        }

        public void __dtor()
        {
            GC.SuppressFinalize(this);
            Finalize();
        }
    }
}
