/*
 * Declares the native entry points of Windows and the VxmDriver.dll motor driver, holds the loaded
 * driver handle, and starts the form. Main passes fixed arguments to WinMain, which runs Form1's
 * message loop on an STA thread. Form1 stores the LoadLibraryA result in DriverModule on Load and
 * calls ReleaseDriver when closing, which frees that same handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Windows.Forms;

internal partial class Module
{
    [SuppressUnmanagedCodeSecurity]
    [DllImport("user32.dll")]
    public static extern IntPtr GetDesktopWindow();

    [SuppressUnmanagedCodeSecurity]
    [DllImport("kernel32.dll", CharSet = CharSet.Ansi)]
    public static extern IntPtr LoadLibraryA(string fileName);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("kernel32.dll")]
    public static extern int FreeLibrary(IntPtr module);

    /// <summary>
    /// Resolved by DLL name at first call, so the driver file must be findable on the process
    /// search path.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("VxmDriver.dll")]
    public static extern int PortOpen(int portNumber, int baudRate);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("VxmDriver.dll")]
    public static extern int DriverTerminalShowState(int showState, int minimized);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("VxmDriver.dll", CharSet = CharSet.Ansi)]
    public static extern int PortSendCommands(string commands);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("VxmDriver.dll", CharSet = CharSet.Ansi)]
    public static extern int PortWaitForChar(string character, int timeout);

    /// <summary>
    /// Handle of VxmDriver.dll, loaded by Form1_Load and freed by ReleaseDriver.
    /// </summary>
    public static IntPtr DriverModule;

    [STAThread]
    public static void Main()
    {
        WinMain(IntPtr.Zero, IntPtr.Zero, string.Empty, 1);
    }

    public static int WinMain(IntPtr hInstance, IntPtr hPrevInstance, string lpCmdLine, int nCmdShow)
    {
        // Main carries STAThread, so this check normally already finds STA, which Windows Forms
        // requires.
        if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
            Thread.CurrentThread.ApartmentState = ApartmentState.STA;
        Application.Run(new PrjVxmDriverCPlusNet.Form1());
        return 0;
    }

    /// <summary>
    /// Returns 1 whatever FreeLibrary reports, so callers cannot detect a failed unload.
    /// </summary>
    public static int ReleaseDriver()
    {
        FreeLibrary(DriverModule);
        return 1;
    }
}
