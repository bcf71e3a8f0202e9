using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class ProgramTests
{
	[Fact]
	public void SortsNumbersAndReportsBadLines()
	{
		ProcessStartInfo info = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "SortedNumbers.dll"));
		info.RedirectStandardInput = true;
		info.RedirectStandardOutput = true;
		info.RedirectStandardError = true;
		using Process process = Process.Start(info);
		process.StandardInput.Write("5\n-2\nabc\n5\n2147483648\n end\nEnd\n");
		process.StandardInput.Close();
		String output = process.StandardOutput.ReadToEnd();
		process.WaitForExit();
		String bad = "That was not a number!\n";
		Assert.Equal(bad + bad + bad + "-2\n5\n5\n", output);
	}
}
