using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace LKCSharpSamplePrint
{
	/// <summary>
	/// The main form. All printer access goes through the static LKPrint members, so the form keeps
	/// no connection object of its own and the enabled state of its buttons is the only record of
	/// whether a port is open.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{

		private System.Windows.Forms.Label label1;
		/// <summary>
		/// The item order set in the constructor is a contract: index 10 is treated as TCP/IP by
		/// both btnOpen_Click and cboPort_SelectedIndexChanged, so inserting or removing an item
		/// shifts that meaning.
		/// </summary>
		private System.Windows.Forms.ComboBox cboPort;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnPrintText;
		private System.Windows.Forms.Button btnPrintBitmap;
		private System.Windows.Forms.Button btnPrintBarCode;
		private System.Windows.Forms.Button btnPrintSample;
		private System.Windows.Forms.Button btnExit;
		/// <summary>
		/// Set by every print handler when the status has the paper-empty or the cover-open bit; it
		/// is only a display and is cleared before each check.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox1;
		/// <summary>
		/// Set by every print handler when the status has the battery-low bit.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.Button btnPrint2DBarcode;
        /// <summary>
        /// Holds the host passed to OpenPort, and is read only when index 10 is selected.
        /// </summary>
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.MainMenu mainMenu1;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Indices 0 to 8 are COM1: to COM9:, index 9 is USB and index 10 is TCP/IP; the
            // default branch of btnOpen_Click passes the item text itself, such as "COM3:", as the
            // port name.
            cboPort.Items.Add("COM1:");
            cboPort.Items.Add("COM2:");
            cboPort.Items.Add("COM3:");
            cboPort.Items.Add("COM4:");
            cboPort.Items.Add("COM5:");
            cboPort.Items.Add("COM6:");
            cboPort.Items.Add("COM7:");
            cboPort.Items.Add("COM8:");
            cboPort.Items.Add("COM9:");
			cboPort.Items.Add("USB");
            cboPort.Items.Add("TCP/IP");
			// Setting SelectedIndex after the handler is attached in InitializeComponent raises
			// cboPort_SelectedIndexChanged, which already disables txtIP for index 0.
			cboPort.SelectedIndex = 0;
			
            txtIP.Text = "192.168.0.100";
            txtIP.Enabled = false;
            // Start in the closed-port state: only Open and Exit are usable until OpenPort
            // succeeds.
            btnClose.Enabled = false;
            btnPrintText.Enabled = false;
            btnPrintBitmap.Enabled = false;
            btnPrintBarCode.Enabled = false;
			btnPrintSample.Enabled = false;
			btnPrint2DBarcode.Enabled = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// No designer components container is kept, so only the base disposal runs.
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.label1 = new System.Windows.Forms.Label();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPrintText = new System.Windows.Forms.Button();
            this.btnPrintBitmap = new System.Windows.Forms.Button();
            this.btnPrintBarCode = new System.Windows.Forms.Button();
            this.btnPrintSample = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.btnPrint2DBarcode = new System.Windows.Forms.Button();
            this.txtIP = new System.Windows.Forms.TextBox();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 18);
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.Text = "Port : ";
            // 
            // cboPort
            // 
            this.cboPort.Location = new System.Drawing.Point(56, 16);
            this.cboPort.Size = new System.Drawing.Size(80, 20);
            this.cboPort.SelectedIndexChanged += new System.EventHandler(this.cboPort_SelectedIndexChanged);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(136, 16);
            this.btnOpen.Size = new System.Drawing.Size(72, 24);
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(136, 48);
            this.btnClose.Size = new System.Drawing.Size(72, 24);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrintText
            // 
            this.btnPrintText.Location = new System.Drawing.Point(16, 136);
            this.btnPrintText.Size = new System.Drawing.Size(192, 24);
            this.btnPrintText.Text = "Print Text ( ESC R)";
            this.btnPrintText.Click += new System.EventHandler(this.btnPrintText_Click);
            // 
            // btnPrintBitmap
            // 
            this.btnPrintBitmap.Location = new System.Drawing.Point(17, 168);
            this.btnPrintBitmap.Size = new System.Drawing.Size(192, 24);
            this.btnPrintBitmap.Text = "Print Bitmap";
            this.btnPrintBitmap.Click += new System.EventHandler(this.btnPrintBitmap_Click);
            // 
            // btnPrintBarCode
            // 
            this.btnPrintBarCode.Location = new System.Drawing.Point(16, 200);
            this.btnPrintBarCode.Size = new System.Drawing.Size(104, 24);
            this.btnPrintBarCode.Text = "Print BarCode";
            this.btnPrintBarCode.Click += new System.EventHandler(this.btnPrintBarCode_Click);
            // 
            // btnPrintSample
            // 
            this.btnPrintSample.Location = new System.Drawing.Point(128, 200);
            this.btnPrintSample.Size = new System.Drawing.Size(80, 24);
            this.btnPrintSample.Text = "Print TTF";
            this.btnPrintSample.Click += new System.EventHandler(this.btnPrintSample_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(16, 264);
            this.btnExit.Size = new System.Drawing.Size(192, 24);
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(16, 80);
            this.checkBox1.Size = new System.Drawing.Size(112, 18);
            this.checkBox1.Text = "Printer Error";
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(16, 104);
            this.checkBox2.Size = new System.Drawing.Size(112, 18);
            this.checkBox2.Text = "Battery Low";
            // 
            // btnPrint2DBarcode
            // 
            this.btnPrint2DBarcode.Location = new System.Drawing.Point(16, 232);
            this.btnPrint2DBarcode.Size = new System.Drawing.Size(192, 24);
            this.btnPrint2DBarcode.Text = "Print 2D Barcode";
            this.btnPrint2DBarcode.Click += new System.EventHandler(this.btnPrint2DBarcode_Click);
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(16, 48);
            this.txtIP.Size = new System.Drawing.Size(116, 21);
            this.txtIP.Text = "";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(226, 296);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.btnPrint2DBarcode);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrintSample);
            this.Controls.Add(this.btnPrintBarCode);
            this.Controls.Add(this.btnPrintBitmap);
            this.Controls.Add(this.btnPrintText);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.cboPort);
            this.Controls.Add(this.label1);
            this.Menu = this.mainMenu1;
            this.Text = "Form1";

        }
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		static void Main() 
		{
			// Runs the message loop with Form1 as the main form.
			Application.Run(new Form1());
		}

		private void btnOpen_Click(object sender, System.EventArgs e)
		{
			int Result;

			// Index 10 uses the IP text and TCP port 9100; every other index passes the displayed
			// item text with 19200 as the second argument.
			switch (cboPort.SelectedIndex)
			{
                case 10:  // TCP/IP interface
                    Result = LKPrint.OpenPort(txtIP.Text, 9100);    // default port=9100
                    break;
                default:
                    Result = LKPrint.OpenPort(cboPort.Text, 19200);
                    break;
			}

			// On a non-zero result the buttons stay as they were, so Open remains enabled and the
			// user can retry with another port.
			if (Result != 0) 
			{
				MessageBox.Show("Open Port Failed");
				return;
			}
			
			// Switch to the open-port state; btnClose_Click reverses exactly these seven
			// assignments.
			btnOpen.Enabled = false;
			btnClose.Enabled = true;
            btnPrintText.Enabled = true;
            btnPrintBitmap.Enabled = true;
            btnPrintBarCode.Enabled = true;
			btnPrintSample.Enabled = true;
			btnPrint2DBarcode.Enabled = true;
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Only a zero result restores the closed-port button state; on failure the print
			// buttons stay enabled.
			long Result = LKPrint.ClosePort();

			if (Result != 0L)
			{
				MessageBox.Show("Close Port Failed!!!");
				return;
			}
			
			btnOpen.Enabled = true;
			btnClose.Enabled = false;
			btnPrintText.Enabled = false;
			btnPrintBitmap.Enabled = false;
			btnPrintBarCode.Enabled = false;
			btnPrintSample.Enabled = false;
			btnPrint2DBarcode.Enabled = false;
		}

		private void btnPrintText_Click(object sender, System.EventArgs e)
		{

			long Result;
			// A result of -2 or -1 only shows a message and does not stop the handler; the status
			// read below decides whether anything prints.
			Result=LKPrint.PrinterCheck();
			switch (Result)
			{
				case -2: MessageBox.Show("Fail to Read Printer Status"); break;
				case -1: MessageBox.Show("Write Error");		break;
			}
						
			// The status value is treated as a bit set: paper empty or cover open light checkBox1,
			// battery low lights checkBox2. Both boxes are cleared first so a bit from an earlier
			// click does not linger.
			Result = LKPrint.status();
			checkBox1.Checked = false;
			checkBox2.Checked = false;					
			
			if ((Result & LKPrint.LK_STS_PAPER_EMPTY) == LKPrint.LK_STS_PAPER_EMPTY)
				checkBox1.Checked = true;
			if ((Result & LKPrint.LK_STS_COVER_OPEN) == LKPrint.LK_STS_COVER_OPEN)
				checkBox1.Checked = true;
			if ((Result & LKPrint.LK_STS_BATTERY_LOW) == LKPrint.LK_STS_BATTERY_LOW)
				checkBox2.Checked = true;
			
			// Any non-zero status, including a bit with no check box, skips printing. For example,
			// a status with only the battery-low bit checks checkBox2 and returns before any text
			// is sent.
			if (Result != 0)
				return;

			LKPrint.PrintNormal("Germany setting\n");
			// Each UserString call sits between two PrintNormal labels, so every label is printed
			// before the string that follows it is sent.
			LKPrint.UserString("\u001BR\u0002");
			LKPrint.PrintNormal("Arabia setting\n");
			LKPrint.UserString("\u001BR\u0011");
			LKPrint.PrintNormal("\u001B|cA\u001B|bC\u001B|2CReceipt\n");
			LKPrint.PrintNormal("\u001B|rATEL (123)-456-7890\n\n\n");
			LKPrint.PrintNormal("\u001B|cAThank you for coming to our shop!\n");
			LKPrint.PrintNormal("\u001B|cADate\n\n");			
			// The amounts are fixed text that agree with each other: 10 + 20 + 30 + 40 + 50 =
			// 150.00, 5% of 150 = 7.50, total 157.50, and 200.00 − 157.50 = 42.50 change. Editing
			// one line means editing the others to match.
			LKPrint.PrintNormal("Chicken                                   $10.00\n");
			LKPrint.PrintNormal("Hamburger                                 $20.00\n");
			LKPrint.PrintNormal("Pizza                                     $30.00\n");
			LKPrint.PrintNormal("Lemons                                    $40.00\n");
			LKPrint.PrintNormal("Drink                                     $50.00\n");
			LKPrint.PrintNormal("Excluded tax                             $150.00\n");
			LKPrint.PrintNormal("\u001B|uCTax(5%)                                    $7.50\n");
			LKPrint.PrintNormal("\u001B|bC\u001B|2CTotal            $157.50\n\n");
			LKPrint.PrintNormal("Payment                                  $200.00\n");
			LKPrint.PrintNormal("Change                                    $42.50\n\n");
			// The same string that closes every print handler also separates the two renderings
			// here.
			LKPrint.PrintNormal("\u001B|fP");
			// The second argument is 1, 2 or 0 and the fourth is 16 or 0 across these calls; the
			// underlined tax line instead passes LKPrint.LK_FNT_UNDERLINE as the third argument.
			LKPrint.PrintText("Receipt\n\n\n", 1, 0, 16);			
			LKPrint.PrintText("TEL (123)-456-7890\n", 2, 0, 0);				
			LKPrint.PrintText("Thank you for coming to our shop!\n", 1, 0, 0);				
			LKPrint.PrintText("Chicken                                   $10.00\n", 0, 0, 0);				
			LKPrint.PrintText("Hamburger                                 $20.00\n", 0, 0, 0);				
			LKPrint.PrintText("Pizza                                     $30.00\n", 0, 0, 0);				
			LKPrint.PrintText("Lemons                                    $40.00\n", 0, 0, 0);				
			LKPrint.PrintText("Drink                                     $50.00\n\n", 0, 0, 0);				
			LKPrint.PrintText("Excluded tax                             $150.00\n", 0, 0, 0);				
			LKPrint.PrintText("Tax(5%)                                    $7.50\n", 0, LKPrint.LK_FNT_UNDERLINE, 0);				
			LKPrint.PrintText("Total            $157.50\n\n", 0, 0, 16);				
			LKPrint.PrintText("Payment                                  $200.00\n", 0, 0, 0);				
			LKPrint.PrintText("Change                                    $42.50\n\n", 0, 0, 0);				
			LKPrint.PrintNormal("\u001B|fP");				
		}

		private void btnPrintBitmap_Click(object sender, System.EventArgs e)
		{
			long Result;
			// The same check-then-status gate as in btnPrintText_Click; any non-zero status
			// returns before printing.
			Result=LKPrint.PrinterCheck();
			switch (Result)
			{
				case -2: MessageBox.Show("Fail to Read Printer Status"); break;
				case -1: MessageBox.Show("Write Error");		break;
			}
						
			Result = LKPrint.status();
			checkBox1.Checked = false;
			checkBox2.Checked = false;					
			
			if ((Result & LKPrint.LK_STS_PAPER_EMPTY) == LKPrint.LK_STS_PAPER_EMPTY)
				checkBox1.Checked = true;
			if ((Result & LKPrint.LK_STS_COVER_OPEN) == LKPrint.LK_STS_COVER_OPEN)
				checkBox1.Checked = true;
			if ((Result & LKPrint.LK_STS_BATTERY_LOW) == LKPrint.LK_STS_BATTERY_LOW)
				checkBox2.Checked = true;

			if (Result != 0)
				return;

			// The relative path resolves against the process's current directory, not the
			// executable's folder. The call's return value is not checked, so a missing file shows
			// no message.
			LKPrint.PrintBitmap(@".\Logo.bmp",  0, 0);
			LKPrint.PrintNormal("\u001B|fP");
		}

		private void btnPrintBarCode_Click(object sender, System.EventArgs e)
		{
			long Result;
			// The same check-then-status gate as the other print handlers.
			Result=LKPrint.PrinterCheck();
			switch (Result)
			{
				case -2: MessageBox.Show("Fail to Read Printer Status"); break;
				case -1: MessageBox.Show("Write Error");		break;
			}
						
			Result = LKPrint.status();
			checkBox1.Checked = false;
			checkBox2.Checked = false;					
			
			if ((Result & LKPrint.LK_STS_PAPER_EMPTY) == LKPrint.LK_STS_PAPER_EMPTY)
				checkBox1.Checked = true;
			if ((Result & LKPrint.LK_STS_COVER_OPEN) == LKPrint.LK_STS_COVER_OPEN)
				checkBox1.Checked = true;
			if ((Result & LKPrint.LK_STS_BATTERY_LOW) == LKPrint.LK_STS_BATTERY_LOW)
				checkBox2.Checked = true;

			if (Result != 0)
				return;

			LKPrint.PrintNormal("-----start of barcode-----\n");			
			
			LKPrint.PrintNormal("3 of 9 barcode\n");										
			// Every barcode uses the same last four arguments (40, 576, 1, 2); only the data and
			// the LK_BCS_ symbology constant change.
			LKPrint.PrintBarCode("1234567890", LKPrint.LK_BCS_Code39, 40, 576, 1, 2);

			LKPrint.PrintNormal("Code 93 barcode\n");										
			LKPrint.PrintBarCode("0123498765", LKPrint.LK_BCS_Code93, 40, 576, 1, 2);

			LKPrint.PrintNormal("Interleaved 2 of 5 barcode\n");										
			LKPrint.PrintBarCode("0987654321", LKPrint.LK_BCS_ITF, 40, 576, 1, 2);

			LKPrint.PrintNormal("Code 128 A barcode\n");										
			// The three Code 128 samples begin their data with "{A", "{B" and "{C", matching the
			// A, B and C in the labels printed above them.
			LKPrint.PrintBarCode("{ACODE 128", LKPrint.LK_BCS_Code128, 40, 576, 1, 2);

			LKPrint.PrintNormal("Code 128 B barcode\n");										
			LKPrint.PrintBarCode("{BCode 128", LKPrint.LK_BCS_Code128, 40, 576, 1, 2);

			LKPrint.PrintNormal("Code 128 C barcode\n");										
			LKPrint.PrintBarCode("{C12345", LKPrint.LK_BCS_Code128, 40, 576, 1, 2);

			LKPrint.PrintNormal("Codabar barcode\n");										
			LKPrint.PrintBarCode("A1029384756A", LKPrint.LK_BCS_Codabar, 40, 576, 1, 2);

			LKPrint.PrintNormal("\n-----end of barcode-----\n\n");

			LKPrint.PrintNormal("\u001B|fP");					
		}

		private void btnPrintSample_Click(object sender, System.EventArgs e)
		{					
			long Result;
			// The same check-then-status gate as the other print handlers.
			Result=LKPrint.PrinterCheck();
			switch (Result)
			{
				case -2: MessageBox.Show("Fail to Read Printer Status"); break;
				case -1: MessageBox.Show("Write Error");		break;
			}
						
			Result = LKPrint.status();
			checkBox1.Checked = false;
			checkBox2.Checked = false;					
			
			if ((Result & LKPrint.LK_STS_PAPER_EMPTY) == LKPrint.LK_STS_PAPER_EMPTY)
				checkBox1.Checked = true;
			if ((Result & LKPrint.LK_STS_COVER_OPEN) == LKPrint.LK_STS_COVER_OPEN)
				checkBox1.Checked = true;
			if ((Result & LKPrint.LK_STS_BATTERY_LOW) == LKPrint.LK_STS_BATTERY_LOW)
				checkBox2.Checked = true;

			if (Result != 0)
				return;

			LKPrint.PrintNormal("----True-Type Font Printing.----\n");
						
			LKPrint.PrintNormal("Print Normal(24x24)\n");
			// Each size block repeats five attribute values. The italic block adds 16 to each
			// normal value and the underline block adds 32 (0→16→32, 136→152→168). Size 24 is
			// paired with a last argument of 2, 28 with 1 and 32 with 0.
			LKPrint.PrintText2Image("Arial Font", "Arial", 0, 24, 2);
			LKPrint.PrintText2Image("Arial Font", "Arial", 5, 24, 2);
			LKPrint.PrintText2Image("Arial Font", "Arial", 6, 24, 2);
			LKPrint.PrintText2Image("Arial Font", "Arial", 8, 24, 2); 
			LKPrint.PrintText2Image("Arial Font", "Arial", 136, 24, 2);
						
			LKPrint.PrintNormal("Print Italic(24x24)\n");
			LKPrint.PrintText2Image("Arial Font", "Arial", 16, 24, 2);
			LKPrint.PrintText2Image("Arial Font", "Arial", 21, 24, 2);
			LKPrint.PrintText2Image("Arial Font", "Arial", 22, 24, 2);
			LKPrint.PrintText2Image("Arial Font", "Arial", 24, 24, 2);
			LKPrint.PrintText2Image("Arial Font", "Arial", 152, 24, 2);

			LKPrint.PrintNormal("Print Underline(24x24)\n");
			LKPrint.PrintText2Image("Arial Font", "Arial", 32, 24, 2);
			LKPrint.PrintText2Image("Arial Font", "Arial", 37, 24, 2);
			LKPrint.PrintText2Image("Arial Font", "Arial", 38, 24, 2);
			LKPrint.PrintText2Image("Arial Font", "Arial", 40, 24, 2);
			LKPrint.PrintText2Image("Arial Font", "Arial", 168, 24, 2);
						
			LKPrint.PrintNormal("Print Normal(28x28)\n");
			LKPrint.PrintText2Image("Arial Font", "Arial", 0, 28, 1);
			LKPrint.PrintText2Image("Arial Font", "Arial", 5, 28, 1);
			LKPrint.PrintText2Image("Arial Font", "Arial", 6, 28, 1);
			LKPrint.PrintText2Image("Arial Font", "Arial", 8, 28, 1);
			LKPrint.PrintText2Image("Arial Font", "Arial", 136, 28, 1);
						
			LKPrint.PrintNormal("Print Italic(28x28)\n");
			LKPrint.PrintText2Image("Arial Font", "Arial", 16, 28, 1);
			LKPrint.PrintText2Image("Arial Font", "Arial", 21, 28, 1);
			LKPrint.PrintText2Image("Arial Font", "Arial", 22, 28, 1);
			LKPrint.PrintText2Image("Arial Font", "Arial", 24, 28, 1);
			LKPrint.PrintText2Image("Arial Font", "Arial", 152, 28, 1);

			LKPrint.PrintNormal("Print Underline(28x28)\n");
			LKPrint.PrintText2Image("Arial Font", "Arial", 32, 28, 1);
			LKPrint.PrintText2Image("Arial Font", "Arial", 37, 28, 1);
			LKPrint.PrintText2Image("Arial Font", "Arial", 38, 28, 1);
			LKPrint.PrintText2Image("Arial Font", "Arial", 40, 28, 1);
			LKPrint.PrintText2Image("Arial Font", "Arial", 168, 28, 1);
			
			LKPrint.PrintNormal("Print Normal(32x32)\n");
			LKPrint.PrintText2Image("Arial Font", "Arial", 0, 32, 0);
			LKPrint.PrintText2Image("Arial Font", "Arial", 5, 32, 0);
			LKPrint.PrintText2Image("Arial Font", "Arial", 6, 32, 0);
			LKPrint.PrintText2Image("Arial Font", "Arial", 8, 32, 0);
			LKPrint.PrintText2Image("Arial Font", "Arial", 136, 32, 0);
						
			LKPrint.PrintNormal("Print Italic(32x32)\n");
			LKPrint.PrintText2Image("Arial Font", "Arial", 16, 32, 0);
			LKPrint.PrintText2Image("Arial Font", "Arial", 21, 32, 0);
			LKPrint.PrintText2Image("Arial Font", "Arial", 22, 32, 0);
			LKPrint.PrintText2Image("Arial Font", "Arial", 24, 32, 0);
			LKPrint.PrintText2Image("Arial Font", "Arial", 152, 32, 0);
						
			LKPrint.PrintNormal("Print Underline(32x32)\n");
			LKPrint.PrintText2Image("Arial Font", "Arial", 32, 32, 0);
			LKPrint.PrintText2Image("Arial Font", "Arial", 37, 32, 0);
			LKPrint.PrintText2Image("Arial Font", "Arial", 38, 32, 0);
			LKPrint.PrintText2Image("Arial Font", "Arial", 40, 32, 0);
			LKPrint.PrintText2Image("Arial Font", "Arial", 168, 32, 0);

			LKPrint.PrintNormal("--True-Type Font Printing End.--\n\n");
						
			LKPrint.PrintNormal("\u001B|fP");						
		}
	
		/// <summary>
		/// Disposes the form itself, which releases its controls through base.Dispose. It does not
		/// call LKPrint.ClosePort.
		/// </summary>
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Dispose();	
		}

		private void btnPrint2DBarcode_Click(object sender, System.EventArgs e)
		{
			long Result;
			// The same check-then-status gate as the other print handlers.
			Result=LKPrint.PrinterCheck();			

			switch (Result)
			{
				case -2: MessageBox.Show("Fail to Read Printer Status"); break;
				case -1: MessageBox.Show("Write Error");		break;
			}
						
			Result = LKPrint.status();
			checkBox1.Checked = false;
			checkBox2.Checked = false;						
			
			if ((Result & LKPrint.LK_STS_PAPER_EMPTY) == LKPrint.LK_STS_PAPER_EMPTY)
				checkBox1.Checked = true;
			if ((Result & LKPrint.LK_STS_COVER_OPEN) == LKPrint.LK_STS_COVER_OPEN)
				checkBox1.Checked = true;
			if ((Result & LKPrint.LK_STS_BATTERY_LOW) == LKPrint.LK_STS_BATTERY_LOW)
				checkBox2.Checked = true;

			if (Result != 0)
				return;

			LKPrint.PrintNormal("PDF417 Column=3, Cell Width = 2\n");	
			// The third and fourth arguments track the Column and Cell Width in each label; the
			// last argument is 1 except in the two calls that pass 0 and 2.
			LKPrint.PrintPDF417("TELRADOR MOBILEPRINTER", 0, 3, 2, 1);
						
			LKPrint.PrintNormal("PDF417 Column=4, Cell Width = 2\n");
			LKPrint.PrintPDF417("TELRADOR MOBILEPRINTER", 0, 4, 2, 1);
					
			LKPrint.PrintNormal("PDF417 Column=5, Cell Width = 2\n");
			LKPrint.PrintPDF417("TELRADOR MOBILEPRINTER", 0, 5, 2, 1);
							
			LKPrint.PrintNormal("PDF417 Column=6, Cell Width = 2\n");
			LKPrint.PrintPDF417("TELRADOR MOBILEPRINTER", 0, 6, 2, 1);
					
			LKPrint.PrintNormal("PDF417 Column=7, Cell Width=2\n");	
			LKPrint.PrintPDF417("TELRADOR MOBILEPRINTER", 0, 7, 2, 1);
					
			LKPrint.PrintNormal("PDF417 Column=8, Cell Width=2\n");	
			LKPrint.PrintPDF417("TELRADOR MOBILEPRINTER", 0, 8, 2, 1);
					
			LKPrint.PrintNormal("PDF417 Column=4, Cell Width = 2\n");
			LKPrint.PrintPDF417("TELRADOR MOBILEPRINTER", 0, 4, 2, 0);
				
			LKPrint.PrintNormal("PDF417 Column=4, Cell Width = 3\n");
			LKPrint.PrintPDF417("TELRADOR MOBILEPRINTER", 0, 4, 3, 1);
					
			LKPrint.PrintNormal("PDF417 Column=3, Cell Width = 4\n");
			LKPrint.PrintPDF417("TELRADOR MOBILEPRINTER", 0, 3, 4, 2);
					
			LKPrint.PrintNormal("QRCode Left Alignment\n");
			// The three QR calls differ only in the last argument, 0, 1 and 2, which the labels
			// call left, center and right alignment.
			LKPrint.PrintQRCode("TELRADOR MOBILEPRINTER", 0, 3, 0, 0);
					
			LKPrint.PrintNormal("QRCode Center Alignment\n");
			LKPrint.PrintQRCode("TELRADOR MOBILEPRINTER", 0, 3, 0, 1);
					
			LKPrint.PrintNormal("QRCode Right Alignment\n");
			LKPrint.PrintQRCode("TELRADOR MOBILEPRINTER", 0, 3, 0, 2);

			LKPrint.PrintNormal("\u001B|fP");
		}

        private void cboPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the TCP/IP entry at index 10 enables txtIP; choosing a COM or USB entry
            // disables it again without clearing the address.
            switch (cboPort.SelectedIndex)
            {
                case 10:  // TCP/IP interface
                    txtIP.Enabled = true;
                    break;
                default:
                    txtIP.Enabled = false;
                    break;
            }
        }
	}
}
