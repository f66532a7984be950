using System;
using System.Text;

namespace App.Shell {

    /// <summary>
    /// Win32 imports used by the shell. Functions found through GetProcAddress are marshalled
    /// straight to delegate types. A missing export gives a null delegate, which must be checked
    /// before calling.
    /// </summary>
    internal sealed class NativeMethods {
        /// <summary>
        /// Same value as PROCESS_QUERY_LIMITED_INFORMATION for OpenProcess.
        /// </summary>
        internal const uint ProcessQueryLimitedInfoAccess = 1024u;
        /// <summary>
        /// Same value as PAGE_EXECUTE_READWRITE in the Win32 page-protection flags.
        /// </summary>
        internal const uint PageReadWriteProtection = 64u;
        internal const int NoFlags = 0;

        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "SetLastError", ExactSpelling = true)]
        internal static extern void SetLastError(uint dwErrCode);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "CloseHandle", ExactSpelling = true)]
        internal static extern int CloseHandle(IntPtr hHandle);


        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "OpenProcess", ExactSpelling = true)]
        internal static extern IntPtr OpenProcess(uint dwDesiredAccess, int bInheritHandle, uint dwProcessId);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetCurrentProcessId", ExactSpelling = true)]
        internal static extern uint GetCurrentProcessId();

        /// <summary>
        /// SetLastError is true, so a null handle can be explained with Marshal.GetLastWin32Error.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        internal static extern IntPtr LoadLibrary(string lpLibFileName);


        /// <summary>
        /// The procedure name is always ANSI, since GetProcAddress has no wide form.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        internal static extern QueryProcessInfoDelegate GetProcAddressQueryInfo(IntPtr hMod, string procName);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        internal static extern QueryDebugPortDelegate GetProcAddressDebugPort(IntPtr hMod, string procName);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        internal static extern CheckRemoteDebuggerDelegate GetProcAddressRemoteDebugger(IntPtr hMod, string procName);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        internal static extern IsDebuggerPresentDelegate GetProcAddressDebuggerPresent(IntPtr hMod, string procName);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        internal static extern OutputDebugStringDelegate GetProcAddressOutputDebugString(IntPtr hMod, string procName);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        internal static extern EnumWindowsDelegate GetProcAddressEnumWindows(IntPtr hMod, string procName);

        /// <summary>
        /// The buffer is a class, so it is passed by reference and filled in place. Its length
        /// argument must match the marshalled size of ProcessBasicInformation.
        /// </summary>
        internal delegate int QueryProcessInfoDelegate(IntPtr ProcessHandle, int ProcessInformationClass, ProcessBasicInformation ProcessInformation, uint ProcessInformationLength, out uint ReturnLength);
        internal delegate int QueryDebugPortDelegate(IntPtr ProcessHandle, int ProcessInformationClass, out uint debugPort, uint ProcessInformationLength, out uint ReturnLength);
        internal delegate int IsDebuggerPresentDelegate();
        internal delegate void OutputDebugStringDelegate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpOutputString);
        internal delegate int CheckRemoteDebuggerDelegate(IntPtr hProcess, ref int pbDebuggerPresent);

        /// <summary>
        /// Return nonzero to continue enumeration and zero to stop. Keep the delegate alive for the
        /// whole EnumWindows call.
        /// </summary>
        internal delegate int WindowEnumProc(IntPtr wnd, IntPtr lParam);
        internal delegate int EnumWindowsDelegate(WindowEnumProc lpEnumFunc, IntPtr lParam);

        /// <summary>
        /// The layout must stay sequential and pointer-sized so the native call fills the right
        /// fields on both 32-bit and 64-bit processes.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        internal sealed class ProcessBasicInformation {
            internal IntPtr Reserved1;
            internal IntPtr PebBaseAddress;
            internal IntPtr Reserved2;
            internal IntPtr Reserved3;
            internal IntPtr UniqueProcessId;
            internal IntPtr InheritedFromUniqueProcessId;
        }

        /// <summary>
        /// Copies at most nMaxCount characters, including the terminator. The StringBuilder
        /// capacity must be at least nMaxCount.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetClassName", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        internal static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);
    }
}
