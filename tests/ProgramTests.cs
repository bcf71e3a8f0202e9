/*
 * Runs the built SortedNumbers program as a child process, feeds it text on standard input, and
 * checks its exact standard output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

public class ProgramTests
{
	private static String Run(String input)
	{
		ProcessStartInfo info = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "SortedNumbers.dll"));
		info.RedirectStandardInput = true;
		info.RedirectStandardOutput = true;
		info.RedirectStandardError = true;
		using Process process = Process.Start(info);
		process.StandardInput.Write(input);
		process.StandardInput.Close();
		// Reading starts before the wait, so a full output pipe cannot stall the child while the
		// test waits for it to exit.
		Task<String> output = process.StandardOutput.ReadToEndAsync();
		if (!process.WaitForExit(30000))
		{
			process.Kill();
		}
		return output.Result;
	}

	[Fact]
	public void SortsNumbersAndReportsBadLines()
	{
		String bad = "That was not a number!\n";
		// Three lines get the error message: abc, 2147483648 and " end". End then stops the input,
		// so the valid 5, -2 and 5 print sorted.
		Assert.Equal(bad + bad + bad + "-2\n5\n5\n", Run("5\n-2\nabc\n5\n2147483648\n end\nEnd\n"));
	}

	[Fact]
	public void StopsWhenInputEndsWithoutEndWord()
	{
		Assert.Equal("-2\n5\n", Run("5\n-2\n"));
	}
}
