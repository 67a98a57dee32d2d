/*
 * Drives a motor from a two-button form. Load loads the driver, opens port 1 at 9600 baud and sets
 * the terminal show state. Each button sends one command string. Closing resets the show state and
 * frees the library.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace PrjVxmDriverCPlusNet
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		public Form1()
		{
			InitializeComponent();
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			Module.DriverModule = Module.LoadLibraryA("VxmDriver.dll");
			Module.PortOpen(1, 9600);
			Module.DriverTerminalShowState(1, 0);
		}

		private void CmdMoveMotor_Click(object sender, System.EventArgs e)
		{
			// On-line, clear the program, index motor 1 by 400 steps, run; returns without waiting.
			Module.PortSendCommands("F,C,I1M400,R");
		}

		private void CmdMoveMotorWait_Click(object sender, System.EventArgs e)
		{
			Module.PortSendCommands("F,C,I1M400,R");
			// Sends the same program as CmdMoveMotor, then blocks the UI thread inside
			// PortWaitForChar until it returns.
			Module.PortWaitForChar("^", 0);
		}
        
        private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Module.DriverTerminalShowState(0, 0);
			Module.ReleaseDriver();
		}
	}
}
