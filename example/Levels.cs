// The host's part: builds levels 0-15 in code as the scenes would, with each script's fields set.
using System.Reflection;
using UnityEngine;
using UnityStandardAssets.Utility;

public static class Levels
{
	static readonly string[] clips = { "Take 001", "Take 0010", "Take 0011", "Take 0012", "Take 0013" };

	/// <summary>
	/// Lays out the build settings and loads level 0, as the player does at launch.
	/// </summary>
	public static void Start()
	{
		Engine.Reset();
		Engine.levels.Add(("Level0", Menu));
		for (int i = 1; i <= 15; i++)
		{
			int level = i;
			Engine.levels.Add(("Level" + level, () => Play(level)));
		}
		Engine.Load(0);
	}

	static void Menu()
	{
		new GameObject("Admanager").AddComponent<AdManager>();
		new GameObject("AdMob").AddComponent<AdMobManager>();
		new GameObject("Leaderboard").AddComponent<Leaderboard>();
		MenuButtons();
		new GameObject("Dialog").AddComponent<dialoge>().img = new GameObject("DialogImage");
		var instructions = new GameObject("Instructions").AddComponent<inst>();
		instructions.firstpan = new GameObject("FirstPanel");
		instructions.secpan = new GameObject("SecondPanel");
	}

	/// <summary>
	/// Persons 1-4 stand apart, only the first shown; the camera follows them in turn. The level's
	/// timeline is meiqat2, tawaf, sae2 or mina, in that order from level 1 on.
	/// </summary>
	static void Play(int level)
	{
		var persons = new GameObject[4];
		for (int i = 0; i < persons.Length; i++)
		{
			persons[i] = Walker("Person" + (i + 1));
			persons[i].transform.position = new Vector3(20 * i, 0, 10 * i);
			persons[i].transform.eulerAngles = new Vector3(0, 90 * i, 0);
			persons[i].SetActive(i == 0);
		}
		var camera = new GameObject("MainCamera") { tag = "MainCamera" };
		camera.transform.position = new Vector3(0, 5, -10);
		var follow = camera.AddComponent<SmoothFollow>();
		Set(follow, "target", persons[0].transform);
		follow.target2 = persons[1].transform;
		follow.target3 = persons[2].transform;
		follow.target4 = persons[3].transform;
		follow.target5 = persons[3].transform;
		Set(follow, "distance", 8f);
		Set(follow, "height", 3f);
		Set(follow, "rotationDamping", 3f);
		Set(follow, "heightDamping", 2f);

		MenuButtons();
		var pausing = new GameObject("Pause").AddComponent<pause>();
		pausing.buttonpause = new GameObject("PauseButton");
		pausing.buttonplay = new GameObject("PlayButton");
		new GameObject("Sky").AddComponent<Logic>().skies = new[] { new Material { name = "Sky1" }, new Material { name = "Sky2" }, new Material { name = "Sky3" } };

		var timeline = new GameObject("Timeline");
		switch ((level - 1) % 4)
		{
		case 0:
			var m = timeline.AddComponent<meiqat2>();
			(m.first, m.sec, m.third, m.forth) = (persons[0], persons[1], persons[2], persons[3]);
			break;
		case 1:
			var t = timeline.AddComponent<tawaf>();
			(t.firstperson, t.secperson, t.third) = (persons[0], persons[1], persons[2]);
			break;
		case 2:
			var s = timeline.AddComponent<sae2>();
			(s.firstperson, s.secperson, s.thirdperson) = (persons[0], persons[1], persons[2]);
			break;
		default:
			var n = timeline.AddComponent<mina>();
			(n.firstperson, n.secperson) = (persons[0], persons[1]);
			break;
		}

		// The pace and slow-motion scripts sit on objects that carry their clips.
		switch (level)
		{
		case 2:
			persons[0].AddComponent<slow>().slow1 = persons[0];
			break;
		case 3:
			var walker = Walker("Walker");
			walker.AddComponent<fastwalking>().run = walker;
			break;
		case 4:
			var s2 = persons[0].AddComponent<slow2>();
			(s2.slow3, s2.slow4, s2.slow5, s2.slow6) = (persons[0], persons[1], persons[2], persons[3]);
			break;
		case 5:
			var s3 = persons[0].AddComponent<slow3>();
			(s3.slow2, s3.slow6, s3.slow4, s3.slow5) = (persons[0], persons[1], persons[2], persons[3]);
			break;
		case 6:
			persons[0].AddComponent<slowfe>().slow1 = persons[0];
			break;
		}
	}

	static void MenuButtons()
	{
		var menu = new GameObject("Menu");
		var loading = new GameObject("Loading");
		loading.SetActive(false);
		menu.AddComponent<Loadlevel>().loading = loading;
		menu.AddComponent<ScreenChanger>();
	}

	static GameObject Walker(string name)
	{
		var walker = new GameObject(name);
		var animation = walker.AddComponent<Animation>();
		foreach (var clip in clips)
			animation.AddClip(clip);
		return walker;
	}

	// Sets a [SerializeField] private field, as a scene does.
	static void Set(object script, string field, object value)
	{
		script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(script, value);
	}
}
