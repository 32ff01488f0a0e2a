using System;
using System.Collections.Generic;

/// <summary>
/// The game's debug console: commands register here and typed lines run them by name.
/// </summary>
public static class KAConsole
{
	public abstract class Command
	{
		public string mName;

		public Command(string name)
		{
			mName = name;
		}

		public abstract string Help();
		public abstract void Execute(string[] args);
	}

	private static List<Command> mCommands = new List<Command>();

	public static void AddCommand(Command cmd)
	{
		mCommands.Add(cmd);
	}

	public static void WriteLine(string text)
	{
		Console.WriteLine(text);
	}

	/// <summary>
	/// Runs the command whose name starts the line, as whole words in any case, with the words after
	/// the name; a line that names no command prints each command's help.
	/// </summary>
	public static void Execute(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		foreach (Command cmd in mCommands)
		{
			int count = cmd.mName.Split(' ').Length;
			if (words.Length >= count &&
				string.Join(" ", words, 0, count).Equals(cmd.mName, StringComparison.OrdinalIgnoreCase))
			{
				cmd.Execute(words[count..]);
				return;
			}
		}

		foreach (Command cmd in mCommands)
			WriteLine(cmd.Help());
	}
}
