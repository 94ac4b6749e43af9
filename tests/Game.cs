using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine's state is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the example host as a player would: the game starts at level 0, and commands run as
/// typed, their output returned.
/// </summary>
static class Game
{
	public static void Start(int level)
	{
		Levels.Start();
		if (level > 0)
		{
			Application.LoadLevel(level);
			Program.Wait(Program.FrameTime);
		}
	}

	public static string Run(params string[] lines)
	{
		var output = new StringWriter();
		var console = Console.Out;
		Console.SetOut(output);
		try
		{
			foreach (var line in lines)
				Program.Run(line);
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}

	public static GameObject Object(string name)
	{
		return Engine.objects.Find(o => o.name == name);
	}

	public static T Field<T>(object script, string field)
	{
		return (T)script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(script);
	}
}
