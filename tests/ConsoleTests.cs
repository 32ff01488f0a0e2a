/*
 * Drives the console end to end: each test feeds typed lines to Program.Main through swapped
 * standard input and output, then compares what was printed.
 */
using System;
using System.IO;
using Xunit;

public class ConsoleTests
{
	/// <summary>
	/// Runs the start on typed lines; returns what it printed.
	/// </summary>
	private static string Run(params string[] lines)
	{
		StringWriter output = new StringWriter();
		// After the last line ReadLine returns null, which ends Main's read loop.
		Console.SetIn(new StringReader(string.Join("\n", lines)));
		Console.SetOut(output);
		Program.Main();
		// Normalizing line endings lets expected strings use "\n" on every platform.
		return output.ToString().Replace(Environment.NewLine, "\n");
	}

	[Fact]
	public void IAPSetsFlagsAndIgnoresLinesWithoutValue()
	{
		Assert.Equal("Block Sync With Server True\nReceipt Incomplete False\n",
			Run("IAP BlockSync 1", "iap receiptincomplete false", "IAP BlockSync", "IAP"));
		Assert.True(IAPConsole._BlockSyncWithServer);
	}

	[Fact]
	public void LineNamingNoCommandPrintsHelp()
	{
		// Help lines come out in the order the commands were added.
		Assert.StartsWith("IAP BlockSync <1|0> | ReceiptIncomplete <1|0>\nGet Photo Info #\n", Run("Hello"));
	}

	[Fact]
	public void GetPhotoInfoListsSavedObjects()
	{
		// pPath is static, so this folder stays in use for later runs in the same process.
		ImageData.pPath = Directory.CreateTempSubdirectory().FullName;
		File.WriteAllLines(Path.Combine(ImageData.pPath, "Photo2.txt"), new[] { "Dragon", "Tree" });
		// "x" does not parse and no Photo0.txt exists, so that photo lists no objects.
		Assert.Equal("--- Getting photo info. #= 2\n- Photo 2 -\n---- in object = Dragon\n---- in object = Tree\n" +
			"- -------------\n--- Getting photo info. #= 0\n- Photo 0 -\n- -------------\n",
			Run("Get Photo Info 2", "Get Photo Info x"));
	}
}
