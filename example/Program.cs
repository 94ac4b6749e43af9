// The host's part: starts the game at level 0, runs the frames and reads one command a line:
// wait SECONDS, click OBJECT METHOD [ARG], show [OBJECT].
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Each wait is cut into frames of this length: wait 0.1 gives Math.Round(0.1 / 0.02) = 5
	/// frames, and wait 0.01 gives 0.5, which rounds to even, so no frame runs.
	/// </summary>
	public const float FrameTime = 0.02f;

	public static void Main()
	{
		Levels.Start();
		string line;
		// The loop ends at the end of input, or once Application.Quit has set Engine.quit.
		while (!Engine.quit && (line = Console.ReadLine()) != null)
			Run(line);
	}

	public static void Run(string line)
	{
		// Repeated spaces leave no empty words, so a blank line gives zero words and is ignored.
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		try
		{
			if (words.Length == 0)
				return;
			// The number is read with the invariant culture, so "0.5" parses whatever the locale.
			// Click finds only active objects and passes null when ARG is missing; show OBJECT
			// searches every object, inactive ones too.
			if (words[0] == "wait" && words.Length == 2)
				Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
			else if (words[0] == "click" && (words.Length == 3 || words.Length == 4))
				Find(words[1], GameObject.Find(words[1])).SendMessage(words[2], words.ElementAtOrDefault(3));
			else if (words[0] == "show" && words.Length == 1)
				Show();
			else if (words[0] == "show" && words.Length == 2)
				Show(Find(words[1], Engine.objects.FirstOrDefault(o => o.name == words[1])));
			else
				Console.WriteLine("Commands: wait SECONDS, click OBJECT METHOD [ARG], show [OBJECT]");
		}
		catch (Exception e)
		{
			// A bad number, a missing object or an exception thrown out of the clicked method is
			// printed, and the loop goes on to the next line.
			Console.WriteLine("Error: " + e.Message);
		}
	}

	public static void Wait(float seconds)
	{
		// The loop also stops early if a frame quits the game.
		for (int frames = (int)Math.Round(seconds / FrameTime); frames > 0 && !Engine.quit; frames--)
			Engine.Frame(FrameTime);
	}

	static GameObject Find(string name, GameObject found)
	{
		// A failed lookup becomes an exception whose message Run prints.
		return found ?? throw new ArgumentException("no active object named " + name);
	}

	static void Show()
	{
		// The level's name comes from the build list, indexed by the loaded level.
		Console.WriteLine("Level " + Application.loadedLevel + " (" + Engine.levels[Application.loadedLevel].name + "), timeScale " + Time.timeScale
			+ ", skybox " + (RenderSettings.skybox ? RenderSettings.skybox.name : "none")
			+ ", volume " + AudioListener.volume + (AudioListener.pause ? ", audio paused" : ", audio playing"));
		foreach (var o in Engine.objects)
			Console.WriteLine("  " + o.name + (o.activeSelf ? " active" : " inactive"));
	}

	static void Show(GameObject o)
	{
		Console.WriteLine(o.name + ": position " + o.transform.position + ", rotation " + o.transform.eulerAngles);
		var animation = o.GetComponent<Animation>();
		// Objects made with clips list each clip's current speed, so slow-motion scripts can be
		// checked.
		if (animation != null)
			foreach (AnimationState clip in animation)
				Console.WriteLine("  " + clip.name + " speed " + clip.speed);
	}
}
