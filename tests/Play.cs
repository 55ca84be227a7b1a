using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs the scenes as the example joins them: a fresh host, prefs, a seed, then taps, keys and frames.</summary>
public static class Play
{
	public static StringWriter output;

	public static void Load(int scene, int seed = 1, params (string key, int value)[] prefs)
	{
		Engine.Reset();
		UnityEngine.Random.seed = seed;
		foreach (var (key, value) in prefs) PlayerPrefs.SetInt(key, value);
		output = new StringWriter();
		Console.SetOut(output);
		Engine.loadScene = Scenes.Build;
		Engine.Load(scene);
		Engine.Frame();
	}

	/// <summary>A run with the intro tutorial and the four popups already seen.</summary>
	public static LindomarMovement Run(int seed = 1, params (string key, int value)[] prefs)
	{
		Load(1, seed, prefs.Concat(new[] { ("tutorialcheck", 1), ("plataformatutorial", 4), ("estatuatutorial", 6), ("coletaveltutorial", 3), ("ragetutorial", 1) }).ToArray());
		return Hero;
	}

	public static LindomarMovement Hero { get { return Find("Lindomarsprite").GetComponent<LindomarMovement>(); } }

	public static GameObject Find(string name) { return Program.Find(name); }

	public static int Count(string name) { return Engine.objects.Count(g => g.name == name && g.activeInHierarchy); }

	/// <summary>Dead aliens shown, as Alienmovement.Mataralien names them.</summary>
	public static int Dead { get { return Engine.objects.Count(g => g.name.StartsWith("alienmorte")); } }

	public static void Frames(int n) { Program.Frames(n); }

	public static void Click(string name) { Program.Press(Program.Point(name).Value, 0f); }

	public static void Touch(string name) { Program.Touch(Program.Point(name).Value); }

	public static void Key(KeyCode key) { Program.Key(key); }

	/// <summary>Runs frames until the condition holds; false if it never did.</summary>
	public static bool Until(Func<bool> condition, int most)
	{
		for (int i = 0; i < most; i++)
		{
			if (condition()) return true;
			Engine.Frame();
		}
		return condition();
	}

	/// <summary>An alien made as the spawner makes one, at a point of the lane.</summary>
	public static GameObject Alien(float x, float z)
	{
		LindomarMovement lm = Hero;
		lm.alienspawnpointvector = new Vector3(x, -691.8f, z);
		var alien = (GameObject)UnityEngine.Object.Instantiate(lm.Alientesteprefab, lm.alienspawnpointvector, lm.alienspawnpoint.transform.rotation);
		alien.tag = "Alien";
		alien.name = "Alienclone";
		return alien;
	}
}
