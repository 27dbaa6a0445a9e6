using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LKCSharpSamplePrint.Tests
{
	/// <summary>
	/// The printer stand-in from stubs/ for the time of one test: on 127.0.0.1:9100 and on COM1
	/// beside the tests, answering status requests with the status byte it is given.
	/// </summary>
	sealed class Printer : IDisposable
	{
		public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
		readonly string record = Path.Combine(Dir, "received.bin");
		readonly Process process;

		public Printer(int status = 0)
		{
			Environment.CurrentDirectory = Dir;
			File.Delete(record);
			process = Process.Start(new ProcessStartInfo(Path.Combine(Dir, "../../../../stubs/printer"), "-s " + status + " received.bin COM1") { UseShellExecute = false });
			while (!File.Exists(record))
				Thread.Sleep(50);
		}

		/// <summary>What it has received, once no more comes, a char a byte.</summary>
		public string Received()
		{
			long size;
			do
			{
				size = new FileInfo(record).Length;
				Thread.Sleep(300);
			} while (size != new FileInfo(record).Length);
			return Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(record));
		}

		public void Dispose()
		{
			process.Kill();
			process.WaitForExit();
		}
	}
}
