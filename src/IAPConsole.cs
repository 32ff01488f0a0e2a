/*
 * Registers an "IAP" console command when the component starts, so two public static flags can be
 * switched at runtime. Execute matches a keyword, parses the value that follows it, stores the
 * result in the matching static field and echoes it to the console.
 */
using System;
using UnityEngine;

public class IAPConsole : MonoBehaviour
{
	public static bool _BlockSyncWithServer = false;
	public static bool _ReceiptIncomplete = false;

	void Start()
	{
		// Registration happens in Start, so the command exists only after an IAPConsole component
		// has started.
		KAConsole.AddCommand(new IAPCommands());
	}

	class IAPCommands : KAConsole.Command
	{
		public IAPCommands() : base("IAP")
		{
		}

		public override string Help()
		{
			return "IAP BlockSync <1|0> | ReceiptIncomplete <1|0>";
		}

		public override void Execute(string[] args)
		{

			// The length is checked before args[0] is read; a lone keyword with no value does nothing.
			if (args.Length > 1 &&
				args[0].Equals("BlockSync", StringComparison.OrdinalIgnoreCase))
			{
				bool block = UtStringUtil.Parse(args[1], false);
				IAPConsole._BlockSyncWithServer = block;
				KAConsole.WriteLine("Block Sync With Server " + block.ToString());
			}

			// This check is independent of the one above; keyword matching ignores case.
			if (args.Length > 1 &&
				args[0].Equals("ReceiptIncomplete", StringComparison.OrdinalIgnoreCase))
			{
				bool doIncomplete = UtStringUtil.Parse(args[1], false);
				IAPConsole._ReceiptIncomplete = doIncomplete;
				KAConsole.WriteLine("Receipt Incomplete " + doIncomplete.ToString());
			}
		}
	}
}
