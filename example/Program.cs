using System;
using UnityEngine;

/// <summary>
/// The start: does the engine's part, then hands each typed line to the console.
/// </summary>
public class Program
{
	public static void Main()
	{
		GameObject obj = new GameObject();
		obj.AddComponent<IAPConsole>();
		obj.AddComponent<PhotoConsoleCommands>();
		obj.SendMessage("Start");

		string line;
		while ((line = Console.ReadLine()) != null)
		{
			try
			{
				KAConsole.Execute(line);
			}
			catch (Exception e)
			{
				// As the engine logs a script's exception and goes on.
				Console.WriteLine(e.Message);
			}
		}
	}
}
