internal partial class Module {
    /// <summary>
    /// Each extern here is declared Unmanaged with PreserveSig, so calls go straight to native
    /// code. Return values such as BOOL ints, error codes or HRESULTs come back unchanged and must
    /// be checked by the caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void delete(void* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe uint SizeofResource(HINSTANCE__* p0, HRSRC__* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* LockResource(void* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* LoadResource(HINSTANCE__* p0, HRSRC__* p1);
    /// <summary>
    /// The resource calls run in the order FindResource, LoadResource, LockResource. SizeofResource
    /// gives the byte length of the data that LockResource points to.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe HRSRC__* FindResourceW(HINSTANCE__* p0, ushort* p1, ushort* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe HRSRC__* FindResourceExW(HINSTANCE__* p0, ushort* p1, ushort* p2, ushort p3);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe HINSTANCE__* GetHInstanceAt(ATL.CAtlBaseModule* p0, int p1);
    /// <summary>
    /// Both return the new value after an atomic change, so a caller can test the result of a
    /// decrement for zero instead of reading the field again.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int InterlockedIncrement(int* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int InterlockedDecrement(int* p0);
    /// <summary>
    /// Case-insensitive counterpart of wcscmp. StringCompareNoCase uses this one and StringEquals
    /// uses wcscmp.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int _wcsicmp(ushort* p0, ushort* p1);
    /// <summary>
    /// Counts UTF-16 units up to the terminating zero. StringAssign and StringAssignOther cast the
    /// result to int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe uint wcslen(ushort* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* memmove(void* p0, void* p1, uint p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern int __CxxQueryExceptionSize();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int __CxxDetectRethrow(void* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* @new(uint p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void DeleteArray(void* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* NewArray(uint p0);
    /// <summary>
    /// Returns nonzero on success. When the buffer is too small the call fails and writes the
    /// needed byte count through p5, so a first call can size a second one.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int EnumPrintersW(uint p0, ushort* p1, uint p2, byte* p3, uint p4, uint* p5, uint* p6);
    /// <summary>
    /// Returns the previous value, so one call both sets the field and reports what it held.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int InterlockedExchange(int* p0, int p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern uint GetACP();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int GetLocaleInfoA(uint p0, uint p1, sbyte* p2, int p3);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern uint GetThreadLocale();
    /// <summary>
    /// The size field of the structure must be filled in before the call, or the call fails.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int GetVersionExW(_OSVERSIONINFOW* p0);
    /// <summary>
    /// Must be read right after the failing call, before any other call can overwrite the thread's
    /// last-error value. ErrorCaptureLastError stores it for later.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern uint GetLastError();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* LocalFree(void* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe uint FormatMessageW(uint p0, void* p1, uint p2, uint p3, ushort* p4, uint p5, sbyte** p6);
    /// <summary>
    /// Returns the number of characters the format would produce, without the terminator, so a
    /// buffer can be sized before vswprintf writes into it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int _vscwprintf(ushort* p0, sbyte* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int vswprintf(ushort* p0, ushort* p1, sbyte* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void NativeRoutineA();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int RegCloseKey(HKEY__* p0);
    /// <summary>
    /// The registry calls return their error code directly, with 0 meaning success, rather than
    /// through GetLastError. A key opened here is released through RegCloseKey, as RegKeyClose
    /// does.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int RegOpenKeyExW(HKEY__* p0, ushort* p1, uint p2, uint p3, HKEY__** p4);
    /// <summary>
    /// p5 carries the buffer size in bytes on entry and the byte count written or needed on return.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int RegQueryValueExW(HKEY__* p0, ushort* p1, uint* p2, uint* p3, byte* p4, uint* p5);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern int iswctype(ushort p0, ushort p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void NativeRoutineB();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, ushort* p4, int p5);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int wcscmp(ushort* p0, ushort* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void free(void* p0);
    /// <summary>
    /// Uses the same sizing rule as EnumPrintersW: a call with a buffer that is too small reports
    /// the needed size through p4.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int GetPrinterW(void* p0, uint p1, byte* p2, uint p3, uint* p4);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int DeleteDC(HDC__* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int GetDeviceCaps(HDC__* p0, int p1);
    /// <summary>
    /// A device context returned here is released with DeleteDC.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe HDC__* CreateDCW(ushort* p0, ushort* p1, ushort* p2, _devicemodeW* p3);
    /// <summary>
    /// Returns -1 on failure, so a negative result must not be used as an item count.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int DeviceCapabilitiesW(ushort* p0, ushort* p1, ushort p2, ushort* p3, _devicemodeW* p4);
    /// <summary>
    /// Each section set up with InitializeCriticalSection is released once with
    /// DeleteCriticalSection. CriticalSectionConstructor and CriticalSectionDestructor below pair
    /// these two calls.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int ClosePrinter(void* p0);
    /// <summary>
    /// On success it writes the printer handle through p1. That handle is closed with ClosePrinter.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int OpenPrinterW(ushort* p0, void** p1, _PRINTER_DEFAULTSW* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int EnumPortsW(ushort* p0, uint p1, byte* p2, uint p3, uint* p4, uint* p5);
    /// <summary>
    /// Both conversion calls return the needed size when the output size passed is 0. This lets a
    /// caller allocate before converting.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int WideCharToMultiByte(uint p0, uint p1, ushort* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);
    /// <summary>
    /// The returned string sits in a buffer owned by the socket library, which the next call on the
    /// thread overwrites. Copy it before calling again.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe sbyte* inet_ntoa(in_addr p0);
    /// <summary>
    /// The returned hostent also lives in library-owned storage that the next lookup on the same
    /// thread reuses.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe hostent* gethostbyname(sbyte* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int lstrlenW(ushort* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void NativeRoutineC();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int NativeRoutineD(void* p0, uint p1, void* p2);
    /// <summary>
    /// Runs the destructor, then frees the memory only when bit 0 of flags is set. With flags 1 the
    /// object is destroyed and freed; with flags 0 it is only destroyed. q is returned either way,
    /// so after a freeing call the result must not be dereferenced.
    /// </summary>
    public static unsafe void* PrinterDeletingDestructor(Printer* q, uint flags) {
        PrinterDestructor(q);
        if ((flags & 1u) != 0u) {
            delete(q);
        }
        return q;
    }
    /// <summary>
    /// Same pattern as PrinterDeletingDestructor, applied to Error objects.
    /// </summary>
    public static unsafe void* ErrorDeletingDestructor(Error* q, uint flags) {
        ErrorDestructor(q);
        if ((flags & 1u) != 0u) {
            delete(q);
        }
        return q;
    }
    /// <summary>
    /// A null source is treated as an empty string of length 0 instead of being passed to wcslen.
    /// StringSetString then receives the pointer and that length. q is returned so that assignments
    /// can be chained.
    /// </summary>
    public static unsafe ATL.CStringT* StringAssign(ATL.CStringT* q, ushort* pszSrc) {
        int length;
        if (pszSrc == null) {
            length = 0;
        } else {
            length = (int)wcslen(pszSrc);
        }
        StringSetString((ATL.CSimpleStringT*)q, pszSrc, length);
        return q;
    }
    public static unsafe int StringCompareNoCase(ATL.CStringT* q, ushort* psz) {
        // Compares the buffer pointer stored as the first field of the string object, ignoring
        // case. The result is negative, zero or positive, and zero means the strings are equal
        // apart from case.
        return _wcsicmp(*(ushort**)q, psz);
    }
    public static unsafe ushort* StringGetBuffer(ATL.CSimpleStringT* q) {
        // The first pointer-sized field of the string object is the character pointer. The header
        // sits 16 bytes in front of it, as StringPrepareWrite reads it.
        return *(ushort**)q;
    }
    /// <summary>
    /// Makes the buffer ready to hold nLength characters. The header is read 16 bytes before the
    /// character pointer. Offset +4 holds the current length, +8 the allocated length, and +12 a
    /// count that decides between forking and growing in place.
    /// </summary>
    public static unsafe void StringPrepareWrite(ATL.CSimpleStringT* q, int nLength) {
        int newLength;
        ATL.CStringData* data = (ATL.CStringData*)(*(byte**)q - 16);
        int allocLength;
        int dataLength = *(int*)((nint)data + 4);
        // nLength is raised to at least the current length, so the existing characters survive the
        // fork or reallocation.
        if (dataLength > nLength) {
            nLength = dataLength;
        }
        // A count above 1 takes the StringFork path with the raised nLength. At 1 or below, the
        // buffer is reallocated only if its allocated length is too small.
        if (*(int*)((nint)data + 12) > 1) {
            StringFork(q, nLength);
        } else {
            allocLength = *(int*)((nint)data + 8);
            // The capacity doubles up to 1024 and grows by 1024 above that, then is raised to
            // nLength if it is still short. For example, allocated 100 and needed 150 gives 200.
            // Allocated 2000 and needed 2500 gives 3024. Allocated 2000 and needed 4000 gives
            // 3024, which is too small, so the result is 4000.
            if (allocLength < nLength) {
                newLength = allocLength;
                if (newLength > 1024) {
                    newLength = newLength + 1024;
                } else {
                    newLength = newLength << 1;
                }
                if (newLength < nLength) {
                    newLength = nLength;
                }
                StringReallocate(q, newLength);
            }
        }
    }
    public static void ThrowMemoryException() {
        // -2147024882 is the HRESULT E_OUTOFMEMORY (0x8007000E). CriticalSectionConstructor throws
        // the same code.
        AtlThrow(-2147024882);
    }
    /// <summary>
    /// Handles null as empty in the same way as StringAssign, but passes the text to
    /// StringSetStringOther.
    /// </summary>
    public static unsafe ATL.CStringT* StringAssignOther(ATL.CStringT* q, ushort* pszSrc) {
        int length;
        if (pszSrc == null) {
            length = 0;
        } else {
            length = (int)wcslen(pszSrc);
        }
        StringSetStringOther((ATL.CSimpleStringT*)q, pszSrc, length);
        return q;
    }
    /// <summary>
    /// Stores the thread's last-error code as an int at offset 16 of the Error object. Call it
    /// immediately after the failing API, before other calls can overwrite that value.
    /// </summary>
    public static unsafe void ErrorCaptureLastError(Error* q) {
        *(int*)((nint)q + 16) = (int)GetLastError();
    }
    public static uint DefaultLevel() {
        return 3u;
    }
    /// <summary>
    /// Resolves first, passing the int at offset 20. It then returns a pointer to the string stored
    /// at offset 28 inside q itself, so the result lives only as long as q.
    /// </summary>
    public static unsafe ATL.CStringT* IPPortGetAddress(IPPort* q) {
        IPPortResolve(q, *(int*)((nint)q + 20));
        return (ATL.CStringT*)((nint)q + 28);
    }
    /// <summary>
    /// Closes the handle held in the first field and sets that field to null. A second call, or a
    /// call on a key that was never opened, therefore does nothing. The result of RegCloseKey is
    /// ignored.
    /// </summary>
    public static unsafe void RegKeyClose(ATL.CRegKey* q) {
        HKEY__* key = *(HKEY__**)q;
        if (key != null) {
            RegCloseKey(key);
            *(HKEY__**)q = null;
        }
    }
    public static unsafe void AuthorizationMgrDestructor(AuthorizationMgr* q) {
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool StringEquals(ATL.CStringT* str1, ushort* psz2) {
        return wcscmp(*(ushort**)str1, psz2) == 0;
    }
    /// <summary>
    /// Returns an interior pointer to the name string at offset 12 of the Port, valid only while
    /// that Port lives.
    /// </summary>
    public static unsafe ATL.CStringT* PortGetName(Port* q) {
        return (ATL.CStringT*)((nint)q + 12);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool PrinterIsColor(Printer* q) {
        // The int at offset 52 is compared as unsigned, so 3 passes and 0, 1 or 2 fail. A negative
        // value becomes a large unsigned number and passes. A color result also needs the int at
        // offset 48 to be nonzero. MgdPrinter.IsColorDevice forwards to this method.
        bool hasColorPlanes = (uint)(*(int*)((nint)q + 52)) > 2u;
        return hasColorPlanes && *(int*)((nint)q + 48) != 0;
    }
    /// <summary>
    /// Same deleting-destructor pattern, applied to Port objects.
    /// </summary>
    public static unsafe void* PortDeletingDestructor(Port* q, uint flags) {
        PortDestructor(q);
        if ((flags & 1u) != 0u) {
            delete(q);
        }
        return q;
    }
    public static unsafe void PrinterCleanup(Printer* q) {
    }
    public static unsafe void PrinterBaseUnlock(PrinterBase* q) {
        // Leaves the critical section at offset 8 only when the byte at offset 4 is nonzero. On an
        // object whose flag byte is zero the call does nothing.
        if (*(byte*)((nint)q + 4) != 0) {
            LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)q + 8));
        }
    }
    /// <summary>
    /// Releases a section set up by CriticalSectionConstructor. The section must not be held, or
    /// entered again, after this call.
    /// </summary>
    public static unsafe void CriticalSectionDestructor(ATL.CCriticalSection* q) {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)q);
    }
    /// <summary>
    /// Any exception from InitializeCriticalSection is turned into AtlThrow with E_OUTOFMEMORY.
    /// Callers therefore see one error code whatever the failure was, and q is returned only after
    /// the try block.
    /// </summary>
    public static unsafe ATL.CCriticalSection* CriticalSectionConstructor(ATL.CCriticalSection* q) {
        try {
            InitializeCriticalSection((_RTL_CRITICAL_SECTION*)q);
        } catch {
            AtlThrow(-2147024882);
        }
        return q;
    }
    /// <summary>
    /// Same deleting-destructor pattern, applied to LPRPort objects.
    /// </summary>
    public static unsafe void* LprPortDeletingDestructor(LPRPort* q, uint flags) {
        LprPortDestructor(q);
        if ((flags & 1u) != 0u) {
            delete(q);
        }
        return q;
    }
    public static unsafe void PrintMgrDestructor(PrintMgr* q) {
    }
    /// <summary>
    /// Reports failure as an HRESULT instead of throwing. It returns 0 (S_OK) on success and
    /// E_OUTOFMEMORY (0x8007000E) when the exception code is 0xC0000017, the no-memory status. Any
    /// other exception gives E_FAIL (0x80004005).
    /// </summary>
    public static unsafe int ComCriticalSectionInit(ATL.CComCriticalSection* q) {
        int result = 0;
        try {
            InitializeCriticalSection((_RTL_CRITICAL_SECTION*)q);
        } catch {
            if (-1073741801 != System.Runtime.InteropServices.Marshal.GetExceptionCode()) {
                result = -2147467259;
            } else {
                result = -2147024882;
            }
        }
        return result;
    }
}
