// Starts the game at its menu, or at the scene named on the command line, then reads one command a
// line from standard input and prints the screen after each (see Host).
using System;
using UnityEngine;

namespace Example
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			Console.Write(Host.Start(args.Length > 0 ? args[0] : null));
			string line;
			while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
				if (line.Trim().Length > 0) Console.Write(Host.Run(line));
			Engine.Quit();
		}
	}
}
