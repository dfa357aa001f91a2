/*
 * Wraps native printer objects, held as raw pointers, for managed callers. The public Get,
 * GetLocal and GetNetworked methods forward to a four-argument Get with a numeric flag and a
 * Network value, which fills the given Queue. IsColorDevice and CanDuplex then read the native
 * Printer that pPrinter points to. Helpers copy managed strings into unmanaged memory and free
 * them again, and PaperType copies a native name back into a managed string.
 */
namespace Nordanix.PrintingServices {
    public partial class MgdPrinter {
        /// <summary>
        /// All three pointers start null in the constructor. The methods that read the native
        /// printer need pPrinter set to a live object first.
        /// </summary>
        protected unsafe NTWorkstation* pNtWks;
        protected unsafe PrintMgr* pPrintMgr;
        protected unsafe Printer* pPrinter;
        public MgdPrinter.PaperType[] Papers;
        public int PaperCount;
        public string LastErrorMessage;
        /// <summary>
        /// Returns null instead of throwing when the string cannot be copied. A non-null result
        /// must be released with FreeString, which frees the same block with FreeHGlobal.
        /// </summary>
        protected static unsafe ushort* GetUnmanagedString(string s) {
            try {
                return (ushort*)System.Runtime.InteropServices.Marshal.StringToHGlobalAuto(s).ToPointer();
            } catch (System.ArgumentException) {
                return null;
            } catch (System.OutOfMemoryException) {
                return null;
            }
        }
        protected static unsafe void FreeString(ushort* s) {
            System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(s));
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool Get([System.Runtime.InteropServices.In] string asComputer, [System.Runtime.InteropServices.In] System.Collections.Queue q) {
            // Passes Irrelevant (0) as the network value. GetLocal and GetNetworked pass Local and
            // Networked, and they also differ in the flag they pass.
            return Get(asComputer, q, 8u, MgdPrinter.Network.Irrelevant);
        }
        public unsafe MgdPrinter() {
            pPrinter = null;
            pNtWks = null;
            pPrintMgr = null;
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsColorDevice() {
            return Module.PrinterIsColor(pPrinter);
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool CanDuplex() {
            // Any nonzero int at byte offset 56 of the native Printer counts as duplex-capable.
            return *(int*)((nint)pPrinter + 56) != 0;
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool GetLocal([System.Runtime.InteropServices.In] string asServer, [System.Runtime.InteropServices.In] System.Collections.Queue q) {
            return Get(asServer, q, 8u, MgdPrinter.Network.Local);
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool GetNetworked([System.Runtime.InteropServices.In] string asComputer, [System.Runtime.InteropServices.In] System.Collections.Queue q) {
            return Get(asComputer, q, 2u, MgdPrinter.Network.Networked);
        }
        public class PaperType {
            public string Name;
            public int Id;
            /// <summary>
            /// A null sName gives a null Name, because PtrToStringUni returns null for a zero
            /// pointer.
            /// </summary>
            public unsafe PaperType(int nId, ushort* sName) {
                Name = System.Runtime.InteropServices.Marshal.PtrToStringUni(new System.IntPtr(sName));
                Id = nId;
            }
        }
        protected enum Network : int {
            Networked = 2,
            Irrelevant = 0,
            Local = 1,
        }
    }
}
