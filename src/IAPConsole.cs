using System;
using UnityEngine;

public class IAPConsole : MonoBehaviour
{
	/// <summary>
	/// Static so purchase code can read these flags without a reference to this component; both
	/// stay false until the console sets them.
	/// </summary>
	public static bool _BlockSyncWithServer = false;
	public static bool _ReceiptIncomplete = false;

	void Start()
	{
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

			// args[0] is read before the length check, so an empty argument array throws here; a
			// lone keyword with no value does nothing.
			if (args[0].Equals("BlockSync", StringComparison.OrdinalIgnoreCase) &&
				args.Length > 1)
			{
				bool block = UtStringUtil.Parse(args[1], false);
				IAPConsole._BlockSyncWithServer = block;
				KAConsole.WriteLine("Block Sync With Server " + block.ToString());
			}

			if (args[0].Equals("ReceiptIncomplete", StringComparison.OrdinalIgnoreCase) &&
				args.Length > 1)
			{
				bool doIncomplete = UtStringUtil.Parse(args[1], false);
				IAPConsole._ReceiptIncomplete = doIncomplete;
				KAConsole.WriteLine("Receipt Incomplete " + doIncomplete.ToString());
			}
		}
	}
}
