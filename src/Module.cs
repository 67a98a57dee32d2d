using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Windows.Forms;

internal partial class Module
{
    /// <summary>
    /// The attribute skips the runtime security stack walk on each call into the native function.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("user32.dll")]
    public static extern IntPtr GetDesktopWindow();

    [SuppressUnmanagedCodeSecurity]
    [DllImport("kernel32.dll", CharSet = CharSet.Ansi)]
    public static extern IntPtr LoadLibraryA(string fileName);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("kernel32.dll")]
    public static extern int FreeLibrary(IntPtr module);

    public static int WinMain(IntPtr hInstance, IntPtr hPrevInstance, string lpCmdLine, int nCmdShow)
    {
        // Windows Forms needs a single-threaded apartment on the UI thread before the message loop
        // starts.
        Thread.CurrentThread.ApartmentState = ApartmentState.STA;
        Application.Run(new PrjVxmDriverCPlusNet.Form1());
        return 0;
    }

    /// <summary>
    /// Always reports 1; the result of FreeLibrary is not checked.
    /// </summary>
    public static int ReleaseDriver()
    {
        FreeLibrary(HwndDriver);
        return 1;
    }
}
