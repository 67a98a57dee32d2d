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
        
        private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The driver terminal is hidden before the library is released, because the call needs
			// the driver still loaded.
			Module.DriverTerminalShowState(0, 0);
			Module.ReleaseDriver();
		}
	}
}
