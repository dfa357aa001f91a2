using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module
{
    // Methods
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int CryptReleaseContext(uint p0, uint p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* @new(uint p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* Allocate(uint p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CryptEncrypt(uint p0, uint p1, int p2, uint p3, byte* p4, uint* p5, uint p6);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void delete(void* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CryptDecrypt(uint p0, uint p1, int p2, uint p3, byte* p4, uint* p5);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int CryptDestroyHash(uint p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CryptSetKeyParam(uint p0, uint p1, byte* p2, uint p3);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CryptDeriveKey(uint p0, uint p1, uint p2, uint p3, uint* p4);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CryptHashData(uint p0, byte* p1, uint p2, uint p3);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint wcslen(ushort* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CryptCreateHash(uint p0, uint p1, uint p2, uint p3, uint* p4);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint SizeofResource(HINSTANCE__* p0, HRSRC__* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* LockResource(void* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* LoadResource(HINSTANCE__* p0, HRSRC__* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern HRSRC__* FindResourceW(HINSTANCE__* p0, ushort* p1, ushort* p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern HRSRC__* FindResourceExW(HINSTANCE__* p0, ushort* p1, ushort* p2, ushort p3);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern HINSTANCE__* GetResourceInstance(ATL.CAtlBaseModule* p0, int p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int InterlockedDecrement(int* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* memmove(void* p0, void* p1, uint p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CryptAcquireContextW(uint* p0, ushort* p1, ushort* p2, uint p3, uint p4);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int CryptDestroyKey(uint p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CryptGetHashParam(uint p0, uint p1, byte* p2, uint* p3, uint p4);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void Deallocate(void* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void __CxxUnregisterExceptionObject(void* p0, int p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxRegisterExceptionObject(void* p0, void* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxDetectRethrow(void* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int _vscwprintf(ushort* p0, sbyte* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int vswprintf(ushort* p0, ushort* p1, sbyte* p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int InterlockedExchange(int* p0, int p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint GetACP();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetLocaleInfoA(uint p0, uint p1, sbyte* p2, int p3);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint GetThreadLocale();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetVersionExW(_OSVERSIONINFOW* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint GetLastError();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int wcscmp(ushort* p0, ushort* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern tm* _localtime64(long* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int VariantTimeToSystemTime(double p0, _SYSTEMTIME* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SystemTimeToVariantTime(_SYSTEMTIME* p0, double* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern double ceil(double p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern long _time64(long* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void free(void* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* LocalFree(void* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint FormatMessageW(uint p0, void* p1, uint p2, uint p3, ushort* p4, uint p5, sbyte** p6);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int InvokeNative(void* p0, uint p1, void* p2);

    [SpecialName]
    public static unsafe CCrypt* ConstructCrypt(CCrypt* e, ushort* asPassword, uint aAlgorithm, ushort* asProvider)
    {
        *(int*)e = (int)asPassword;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = (int)aAlgorithm;
        StringAssign((ATL.CStringT*)((int*)e + 3), asProvider);
        return e;
    }

    public static unsafe ushort* GetString(ATL.CSimpleStringT* e)
    {
        return *((ushort**)e);
    }

    public static unsafe int LoadString(ATL.CStringT* e, uint nID)
    {
        HINSTANCE__* hInstance = jg(nID, 0);
        if (hInstance == null)
        {
            return 0;
        }
        return jf(e, hInstance, nID);
    }

    public static unsafe void PrepareWrite(ATL.CSimpleStringT* e, int nLength)
    {
        int newLength;
        ATL.CStringData* dataRef = (ATL.CStringData*)(*(((int*)e)) + -16);
        int dataLength = ((int*)dataRef)[1];
        if (dataLength > nLength)
        {
            nLength = dataLength;
        }
        if (((int*)dataRef)[3] > 1)
        {
            StringFork(e, nLength);
        }
        else
        {
            int allocLength = ((int*)dataRef)[2];
            if (allocLength < nLength)
            {
                newLength = allocLength;
                if (newLength > 0x400)
                {
                    newLength = newLength + 0x400;
                }
                else
                {
                    newLength = newLength << 1;
                }
                if (newLength < nLength)
                {
                    newLength = nLength;
                }
                StringReallocate(e, newLength);
            }
        }
    }

    public static void ThrowOutOfMemory()
    {
        AtlThrow(-2147024882);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ProcessWithPassword(CCrypt* e, byte** apBuffer, uint* pdwSize)
    {
        return iw(e, *(((int*)e)), apBuffer, pdwSize, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IsGreaterOrEqual(ATL.COleDateTime* e, ATL.COleDateTime* date)
    {
        if (IsGreater(e, date))
        {
            return true;
        }
        int status = *(((int*)e) + 2);
        if (status == *(((int*)date) + 2))
        {
            if (status == 0)
            {
                return *((double*)e) == *((double*)date);
            }
            return status == 2;
        }
        return false;
    }

    [SpecialName]
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IsGreater(ATL.COleDateTime* e, ATL.COleDateTime* date)
    {
        if ((*(((int*)e) + 2) == 0) && (0 == *(((int*)date) + 2)))
        {
            double left = *((double*)e);
            if (left < 0.0)
            {
                double leftWhole = ceil(left);
                left = leftWhole - (left - leftWhole);
            }
            double right = *((double*)date);
            if (right < 0.0)
            {
                double rightWhole = ceil(right);
                right = rightWhole - (right - rightWhole);
            }
            return left > right;
        }
        return false;
    }

    public static uint GetFixedValue()
    {
        return 3;
    }

    public static unsafe ATL.COleDateTimeSpan* Subtract(ATL.COleDateTime* e, ATL.COleDateTimeSpan* s, ATL.COleDateTime* date)
    {
        double left = *((double*)e);
        if (left < 0.0)
        {
            double leftWhole = ceil(left);
            left = leftWhole - (left - leftWhole);
        }
        double right = *((double*)date);
        if (right < 0.0)
        {
            double rightWhole = ceil(right);
            right = rightWhole - (right - rightWhole);
        }
        double span = left - right;
        *((double*)s) = span;
        *(((int*)s) + 2) = 0;
        if ((span < -3615897.0) || (span > 3615897.0))
        {
            *(((int*)s) + 2) = 1;
        }
        return s;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool GetAsSystemTime(ATL.CTime* e, _SYSTEMTIME* st)
    {
        tm* tmp = _localtime64(((long*)e));
        if (tmp != null)
        {
            *((short*)st) = (short)(*(((int*)tmp) + 5) + 1900);
            *(((short*) st) + 1) = (short)(*(((int*)tmp) + 4) + 1);
            *(((short*) st) + 2) = (short)*(((int*)tmp) + 6);
            *(((short*) st) + 3) = (short)*(((int*)tmp) + 3);
            *(((short*) st) + 4) = (short)*(((int*)tmp) + 2);
            *(((short*) st) + 5) = (short)*(((int*)tmp) + 1);
            *(((short*) st) + 6) = (short)*((int*)tmp);
            *(((short*) st) + 7) = 0;
            return true;
        }
        return false;
    }

    public static unsafe int InitCriticalSection(ATL.CComCriticalSection* e)
    {
        int result = 0;
        try
        {
            InitializeCriticalSection(((_RTL_CRITICAL_SECTION*) e));
        }
        catch
        {
            if (-1073741801 != Marshal.GetExceptionCode())
            {
                result = -2147467259;
            }
            else
            {
                result = -2147024882;
            }
        }
        return result;
    }

    public static unsafe void StoreLastError(Error* e)
    {
        *(((int*)e) + 4) = (int) GetLastError();
    }
}
