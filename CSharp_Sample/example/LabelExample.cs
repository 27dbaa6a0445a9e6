using System;
namespace CSharp_Sample
{
	/// <summary>
	/// Prints one label through LKPrint: LabelExample HOST-OR-PORT BAUDRATE-OR-TCP-PORT
	/// (e.g. 127.0.0.1 9100, or COM1: 19200)
	/// </summary>
	public class LabelExample
	{
		/// <summary>
		/// Expects two arguments, and args[1] must parse as an int: 9100 for TCP, or a baud rate
		/// such as 19200 for a COM port. Otherwise an exception is thrown before any port is
		/// opened.
		/// </summary>
		public static int Main(string[] args)
		{
			if (LKPrint.OpenPort(args[0], int.Parse(args[1])) != LKPrint.LK_SUCCESS)
			{
				Console.WriteLine("Open Port Failed");
				return 1;
			}

			// A failed check is only reported here. The status read below still decides whether to
			// print.
			switch (LKPrint.PrinterCheck())
			{
				case -2: Console.WriteLine("Fail to Read Printer Status"); break;
				case -1: Console.WriteLine("Write Error"); break;
			}
			int Result = LKPrint.status();
			// Any nonzero status aborts the print, and the port is closed before returning.
			if (Result != LKPrint.LK_STS_NORMAL)
			{
				Console.WriteLine("Printer status: 0x" + Result.ToString("X2"));
				LKPrint.ClosePort();
				return 1;
			}

			LKPrint.SetForm("0", 200, 200, "400", 1);
			LKPrint.CPCLPrintText(LKPrint.LK_CPCL_NO_ROTATION, 4, 0, "20", "20", "LK label", 0);
			LKPrint.CPCLPrintBarCode(LKPrint.LK_CPCL_NO_ROTATION, LKPrint.LK_CPCL_BCS_128, 1, LKPrint.LK_CPCL_BCS_1RATIO, 50, "20", "80", "1234567890", 0);
			LKPrint.CPCL2DPrintBarCode(LKPrint.LK_CPCL_NO_ROTATION, LKPrint.LK_CPCL_BCS_QRCODE, "400", "20", 4, 4, 0, LKPrint.LK_QRCODE_EC_LEVEL_M, "LK label");
			LKPrint.PrintBox(10, 10, 560, 390, 2);
			LKPrint.PrintLine(10, 150, 560, 150, 2);
			LKPrint.CPCLPrintBitmap("Logo.bmp", "20", "170");
			LKPrint.CPCLPrintText2Image(0, "20", "250", "Arial", LKPrint.LK_TTF_BOLD, 24, "TrueType text", LKPrint.LK_TTF_REVERSE_NO);
			LKPrint.PrintForm();
			LKPrint.ClosePort();
			return 0;
		}
	}
}
