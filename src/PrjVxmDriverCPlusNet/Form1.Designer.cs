namespace PrjVxmDriverCPlusNet
{
    partial class Form1
    {
        private System.Windows.Forms.Button CmdMoveMotor;
        private System.Windows.Forms.Button CmdMoveMotorWait;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
protected override void Dispose(bool disposing)
{
if (disposing && (components != null))
components.Dispose();
base.Dispose(disposing);
}

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CmdMoveMotor = new System.Windows.Forms.Button();
            this.CmdMoveMotorWait = new System.Windows.Forms.Button();
            this.SuspendLayout();            
            // 
            // CmdMoveMotor
            // 
            this.CmdMoveMotor.Location = new System.Drawing.Point(8, 8);
            this.CmdMoveMotor.Name = "CmdMoveMotor";
            this.CmdMoveMotor.Size = new System.Drawing.Size(88, 24);
            this.CmdMoveMotor.TabIndex = 0;
            this.CmdMoveMotor.Text = "Move Motor";
            this.CmdMoveMotor.Click += new System.EventHandler(this.CmdMoveMotor_Click);
            // 
            // CmdMoveMotorWait
            // 
            this.CmdMoveMotorWait.Location = new System.Drawing.Point(112, 8);
            this.CmdMoveMotorWait.Name = "CmdMoveMotorWait";
            this.CmdMoveMotorWait.Size = new System.Drawing.Size(152, 40);
            this.CmdMoveMotorWait.TabIndex = 1;
            this.CmdMoveMotorWait.Text = "Move Motor and Wait for Program Finish";
            this.CmdMoveMotorWait.Click += new System.EventHandler(this.CmdMoveMotorWait_Click);
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(272, 54);
            this.Controls.Add(this.CmdMoveMotorWait);
            this.Controls.Add(this.CmdMoveMotor);
            this.Name = "Form1";
            this.Text = "VXM Example";
            this.Closing+=new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
            this.Load+=new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }        
        #endregion        
        
    }
}
