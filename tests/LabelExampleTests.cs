using CSharp_Sample;
using Xunit;

namespace LKCSharpSamplePrint.Tests
{
	/// <summary>
	/// The label printer's CPCL API (CSharp_Sample.LKPrint), through its example.
	/// </summary>
	public class LabelExampleTests
	{
		[Fact]
		public void ExamplePrintsOneLabel()
		{
			using (var printer = new Printer())
			{
				Assert.Equal(0, LabelExample.Main(new[] { "127.0.0.1", "9100" }));
				Assert.Matches("^\u001Bv! 0 200 200 400 1\r\nTEXT 4 0 20 20 LK label\r\nBARCODE 128 1 1 50 20 80 1234567890\r\n"
					+ "BARCODE QR 400 20 M 2 U 4\r\nMA,LK label\r\nENDQR\r\nBOX 10 10 560 390 2\r\nLINE 10 150 560 150 2\r\n"
					+ "EG 32 64 20 170 0{4096}\r\nEG [0-9]+ [0-9]+ 20 250 [0-9A-F]+\r\nFORM\r\nPRINT\r\n$", printer.Received());
			}
		}

		[Fact]
		public void ExampleStopsOnAStatusThatIsNotNormal()
		{
			using (var printer = new Printer(0x20))
			{
				Assert.Equal(1, LabelExample.Main(new[] { "127.0.0.1", "9100" }));
				Assert.Equal("\u001Bv", printer.Received());
			}
		}
	}
}
