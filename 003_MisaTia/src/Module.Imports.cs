using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// The Windows and C runtime functions that 003 calls and never declares, and the C# bodies of the
/// CRT functions whose Windows ABI differs from glibc's (002's forwarders call these too).
/// Handles travel as int (003 keeps them in 4-byte slots); the stand-in in stubs/Win32 holds them.
/// </summary>
internal partial class Module
{
    // Global flag set by DMOIBInitialize (Module.StringTable.cs).
    internal static int lcg;

    // Windows: kernel32 and ws2_32 stand-ins.
    public static unsafe int CreateEventA(_SECURITY_ATTRIBUTES* p0, int p1, int p2, sbyte* p3) => (int)Win32.Kernel32.CreateEventA(p0, p1, p2, p3);
    public static unsafe int CreateMutexA(_SECURITY_ATTRIBUTES* p0, int p1, sbyte* p2) => (int)Win32.Kernel32.CreateMutexA(p0, p1, p2);
    public static unsafe int CreateSemaphoreA(_SECURITY_ATTRIBUTES* p0, int p1, int p2, sbyte* p3) => (int)Win32.Kernel32.CreateSemaphoreA(p0, p1, p2, p3);
    public static unsafe int CloseHandle(int p0) => Win32.Kernel32.CloseHandle((void*)p0);
    public static unsafe int SetEvent(int p0) => Win32.Kernel32.SetEvent((void*)p0);
    public static unsafe int ResetEvent(int p0) => Win32.Kernel32.ResetEvent((void*)p0);
    public static unsafe uint WaitForSingleObject(int p0, uint p1) => Win32.Kernel32.WaitForSingleObject((void*)p0, p1);
    public static unsafe int ReleaseMutex(int p0) => Win32.Kernel32.ReleaseMutex((void*)p0);
    public static unsafe int ReleaseSemaphore(int p0, int p1, int* p2) => Win32.Kernel32.ReleaseSemaphore((void*)p0, p1, p2);
    public static uint GetLastError() => Win32.Kernel32.GetLastError();
    public static void Sleep(uint p0) => Win32.Kernel32.Sleep(p0);
    public static unsafe int send(uint p0, sbyte* p1, int p2, int p3) => Win32.Ws2_32.send(p0, p1, p2, p3);
    public static unsafe int sendto(uint p0, sbyte* p1, int p2, int p3, sockaddr* p4, int p5) => Win32.Ws2_32.sendto(p0, p1, p2, p3, p4, p5);
    public static int closesocket(uint p0) => Win32.Ws2_32.closesocket(p0);

    // C runtime functions whose glibc namesakes mean the same.
    [DllImport("libc", EntryPoint = "strcmp")] public static extern unsafe int strcmp(sbyte* p0, sbyte* p1);
    [DllImport("libc", EntryPoint = "atof")] public static extern unsafe double atof(sbyte* p0);
    [DllImport("libc", EntryPoint = "malloc")] public static extern unsafe void* malloc(uint p0);
    [DllImport("libc", EntryPoint = "calloc")] public static extern unsafe void* calloc(uint p0, uint p1);
    [DllImport("libc", EntryPoint = "realloc")] public static extern unsafe void* realloc(void* p0, uint p1);
    [DllImport("libc", EntryPoint = "free")] public static extern unsafe void free(void* p0);
    [DllImport("libc", EntryPoint = "srand")] public static extern void srand(uint p0);
    [DllImport("libc", EntryPoint = "rand")] public static extern int rand();
    [DllImport("libc", EntryPoint = "getpid")] public static extern int _getpid();

    // 32-bit time as the Windows CRT's _time32: seconds since 1970, also stored through pTimer.
    public static unsafe int _time32(int* pTimer)
    {
        int t = (int)System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        if (pTimer != null)
            *pTimer = t;
        return t;
    }

    public static unsafe int time(int* pTimer) => _time32(pTimer);

    // UTF-16 (Windows wchar_t) compare of at most n units.
    public static unsafe int wcsncmp(ushort* s1, ushort* s2, uint n)
    {
        for (uint i = 0; i < n; i++)
        {
            if (s1[i] != s2[i])
                return s1[i] < s2[i] ? -1 : 1;
            if (s1[i] == 0)
                break;
        }
        return 0;
    }

    // Case-insensitive compare; like the Windows CRT it compares the lower-case forms.
    public static unsafe int _stricmp(sbyte* s1, sbyte* s2)
    {
        int a, b;
        do
        {
            a = (byte)*s1++;
            b = (byte)*s2++;
            if (a >= 'A' && a <= 'Z') a += 32;
            if (b >= 'A' && b <= 'Z') b += 32;
        } while (a == b && a != 0);
        return a - b;
    }

    // Returns 0, or EINVAL (22) / ERANGE (34) with the destination emptied.
    public static unsafe int strcpy_s(sbyte* dest, uint size, sbyte* src)
    {
        if (dest == null || size == 0)
            return 22;
        if (src == null)
        {
            *dest = 0;
            return 22;
        }
        for (uint i = 0; i < size; i++)
            if ((dest[i] = src[i]) == 0)
                return 0;
        *dest = 0;
        return 34;
    }

    // vprintf: the text of vformat goes to the console; returns its length.
    public static unsafe int vprintf(sbyte* format, sbyte* vList)
    {
        string text = vformat(format, vList);
        System.Console.Out.Write(text);
        return text.Length;
    }

    // vfprintf: the text of vformat goes to a C runtime stream; returns its length, -1 on failure.
    public static unsafe int vfprintf(_iobuf* stream, sbyte* format, sbyte* vList)
    {
        System.IntPtr text = Marshal.StringToHGlobalAnsi(vformat(format, vList));
        int result = fputs((sbyte*)text, stream) >= 0 ? (int)strlen((sbyte*)text) : -1;
        Marshal.FreeHGlobal(text);
        return result;
    }

    [DllImport("libc", EntryPoint = "fputs")]
    static extern unsafe int fputs(sbyte* s, _iobuf* stream);

    /// <summary>
    /// printf's text over an MSVC x86 va_list: the arguments lie one after another from vList, each
    /// taking 4 bytes (8 for %f's double). Supports the flags - + space # 0, width and precision (or
    /// *), the length letters h/l (no effect on x86) and %d %i %u %x %X %s %c %f %%.
    /// </summary>
    static unsafe string vformat(sbyte* format, sbyte* vList)
    {
        var o = new StringBuilder();
        byte* f = (byte*)format;
        byte* ap = (byte*)vList;
        while (*f != 0)
        {
            if (*f != '%')
            {
                o.Append((char)*f++);
                continue;
            }
            f++;
            bool left = false, plus = false, space = false, alt = false, zero = false;
            for (; ; f++)
            {
                if (*f == '-') left = true;
                else if (*f == '+') plus = true;
                else if (*f == ' ') space = true;
                else if (*f == '#') alt = true;
                else if (*f == '0') zero = true;
                else break;
            }
            int width = 0, prec = -1;
            if (*f == '*')
            {
                width = *(int*)ap; ap += 4; f++;
                if (width < 0) { left = true; width = -width; }
            }
            else
                while (*f >= '0' && *f <= '9') width = width * 10 + (*f++ - '0');
            if (*f == '.')
            {
                f++;
                prec = 0;
                if (*f == '*') { prec = *(int*)ap; ap += 4; f++; }
                else
                    while (*f >= '0' && *f <= '9') prec = prec * 10 + (*f++ - '0');
            }
            while (*f == 'h' || *f == 'l')
                f++;
            char c = (char)*f;
            if (c == 0)
                break;
            f++;
            string sign = "", body;
            bool numeric = true;
            switch (c)
            {
                case 'd':
                case 'i':
                {
                    long v = *(int*)ap; ap += 4;
                    if (v < 0) { sign = "-"; v = -v; }
                    else if (plus) sign = "+";
                    else if (space) sign = " ";
                    body = Digits(v.ToString(), prec);
                    break;
                }
                case 'u':
                    body = Digits((*(uint*)ap).ToString(), prec); ap += 4;
                    break;
                case 'x':
                case 'X':
                {
                    uint v = *(uint*)ap; ap += 4;
                    body = Digits(v.ToString(c == 'x' ? "x" : "X"), prec);
                    if (alt && v != 0) sign = c == 'x' ? "0x" : "0X";
                    break;
                }
                case 'f':
                {
                    double v = *(double*)ap; ap += 8;
                    if (v < 0 || (v == 0 && 1 / v < 0)) { sign = "-"; v = -v; }
                    else if (plus) sign = "+";
                    else if (space) sign = " ";
                    body = v.ToString("F" + (prec < 0 ? 6 : prec), System.Globalization.CultureInfo.InvariantCulture);
                    if (alt && prec == 0) body += ".";
                    prec = -1;
                    break;
                }
                case 'c':
                    body = ((char)(byte)*(int*)ap).ToString(); ap += 4;
                    numeric = false;
                    break;
                case 's':
                {
                    byte* s = (byte*)*(int*)ap; ap += 4;
                    var t = new StringBuilder();
                    if (s == null)
                        t.Append("(null)");
                    else
                        for (; *s != 0; s++)
                            t.Append((char)*s);
                    body = prec >= 0 && prec < t.Length ? t.ToString(0, prec) : t.ToString();
                    numeric = false;
                    break;
                }
                case '%':
                    body = "%";
                    numeric = false;
                    break;
                default:                                  // unknown conversion: written as it stands
                    body = "%" + c;
                    numeric = false;
                    break;
            }
            int pad = width - sign.Length - body.Length;
            if (pad <= 0)
                o.Append(sign).Append(body);
            else if (left)
                o.Append(sign).Append(body).Append(' ', pad);
            else if (zero && numeric && prec < 0)
                o.Append(sign).Append('0', pad).Append(body);
            else
                o.Append(' ', pad).Append(sign).Append(body);
        }
        return o.ToString();
    }

    // Integer digits padded to the precision; precision 0 prints nothing for zero.
    static string Digits(string d, int prec)
    {
        if (prec < 0) return d;
        if (prec == 0 && d == "0") return "";
        return d.Length < prec ? new string('0', prec - d.Length) + d : d;
    }
}

internal partial class Module1
{
    // Process heap handle, set by bcd (Module1.Servers.cs); HeapFree takes it.
    internal static unsafe void* g_hHeap;

    // The global completion port that bci (Module1.Servers.cs) associates handles with (built by bal).
    internal static unsafe CIOCP* zy;

    // Global flag set by DMOIBInitialize (Module1.StackAndApp.cs).
    internal static int ako;
}
