/*
 * Tests the motor form by reading what the driver terminal writes to standard output. Output is
 * sent to a temp file once, when the class initializes; Terminal returns only the text appended
 * during one action. Click shows a fresh form, clicks one named button, then closes it.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PrjVxmDriverCPlusNet;
using Xunit;

public class FormTests
{
    [DllImport("libc")]
    static extern int open(string path, int flags);

    [DllImport("libc")]
    static extern int dup2(int from, int to);

    // The driver terminal prints to standard output: it is sent to a file the tests read.
    static readonly string TerminalFile = Path.GetTempFileName();
    /// <summary>
    /// Opens the file write-only and puts it in place of descriptor 1, so all later standard output
    /// lands in it.
    /// </summary>
    static readonly int Redirected = dup2(open(TerminalFile, 1), 1);

    static string Terminal(Action action)
    {
        // Captures the current length so only the text written by this action is returned.
        int start = File.ReadAllText(TerminalFile).Length;
        action();
        return File.ReadAllText(TerminalFile).Substring(start);
    }

    static string Click(string button)
    {
        var form = new Form1();
        form.Show();
        string text = Terminal(((Button)form.Controls[button]).PerformClick);
        form.Close();
        return text;
    }

    [Fact]
    public void StartLoadsDriverAndOpensPortAndCloseHidesTerminal()
    {
        var form = new Form1();
        Assert.Contains("terminal shown, port 1 open at 9600 baud", Terminal(form.Show));
        Assert.NotEqual(IntPtr.Zero, Module.DriverModule);
        Assert.Equal("terminal hidden\n", Terminal(form.Close));
    }

    [Fact]
    public void MoveMotorRunsProgramWithoutWaiting()
    {
        Assert.Matches(@"^> F,C,I1M400,R\nmotor 1 at \d+", Click("CmdMoveMotor"));
        // Without waiting, the finish character stays unread, so polling still finds it.
        Assert.Equal(1, Module.PortWaitForChar("^", 0));
    }

    [Fact]
    public void MoveMotorWaitReadsFinishCharacter()
    {
        Assert.Matches(@"^> F,C,I1M400,R\nmotor 1 at \d+.*\n< \^\n$", Click("CmdMoveMotorWait"));
        Assert.Equal(0, Module.PortWaitForChar("^", 0));
    }
}
