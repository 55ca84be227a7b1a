using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// The example host: loads scene 0, runs the frames at 60 a second of game time and reads one command a
/// line, then prints what the screen shows.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Engine.loadScene = Scenes.Build;
		Engine.Load(0);
		Engine.Frame();
		Console.WriteLine(Screen());
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0) continue;
			if (w[0] == "quit") break;
			if (!Run(w)) Console.WriteLine("? commands: frames N, key NAME, click NAME, drag NAME DX, touch NAME, lang LANGUAGE, quit");
			Console.WriteLine(Screen());
		}
	}

	static bool Run(string[] w)
	{
		string arg = w.Length > 1 ? w[1] : "";
		switch (w[0])
		{
			case "frames":
				Frames(int.TryParse(arg, out int n) ? n : 1);
				return true;
			case "key":
				if (!Enum.TryParse(arg, out KeyCode key)) { Console.WriteLine("no key named " + arg); return true; }
				Key(key);
				return true;
			case "lang":
				if (!Enum.TryParse(arg, out SystemLanguage language)) { Console.WriteLine("no language named " + arg); return true; }
				Application.systemLanguage = language;
				return true;
			case "click":
			case "drag":
			case "touch":
				Vector3? at = Point(arg);
				if (at == null) { Console.WriteLine("no object named " + arg + " on the screen"); return true; }
				if (w[0] == "touch") Touch(at.Value);
				else Press(at.Value, w[0] == "drag" && w.Length > 2 && float.TryParse(w[2], out float dx) ? dx : 0f);
				return true;
		}
		return false;
	}

	public static void Frames(int n)
	{
		for (int i = 0; i < n; i++) Engine.Frame();
	}

	/// <summary>A key down for one frame.</summary>
	public static void Key(KeyCode key)
	{
		Input.keysDown.Add(key);
		Engine.Frame();
	}

	/// <summary>The active object of that name, or a copy of it.</summary>
	public static GameObject Find(string name)
	{
		return GameObject.Find(name) ?? GameObject.Find(name + "(Clone)");
	}

	/// <summary>Where an active object of that name (or a copy of it) shows on the screen; null when it is not on it.</summary>
	public static Vector3? Point(string name)
	{
		GameObject g = Find(name);
		if (g == null || UnityEngine.Camera.main == null) return null;
		Vector3 p = UnityEngine.Camera.main.WorldToScreenPoint(g.transform.position);
		return p.x >= 0f && p.x <= UnityEngine.Screen.width && p.y >= 0f && p.y <= UnityEngine.Screen.height ? p : (Vector3?)null;
	}

	/// <summary>The mouse pressed at a point for one frame, moved dx pixels over eight more if dx is not 0, then released.</summary>
	public static void Press(Vector3 at, float dx)
	{
		Input.mousePosition = at;
		Input.mouseHeld = true;
		Engine.Frame();
		for (int i = 1; dx != 0f && i <= 8; i++)
		{
			Input.mousePosition = new Vector3(at.x + dx * i / 8f, at.y, 0f);
			Engine.Frame();
		}
		Input.mouseHeld = false;
		Engine.Frame();
	}

	/// <summary>A touch that begins at a point.</summary>
	public static void Touch(Vector3 at)
	{
		Input.touches = new[] { new UnityEngine.Touch { position = at, phase = TouchPhase.Began } };
		Engine.Frame();
	}

	/// <summary>One line of what the screen shows.</summary>
	public static string Screen()
	{
		GameObject hero = GameObject.Find("Lindomarsprite");
		if (hero != null)
		{
			var lm = hero.GetComponent<LindomarMovement>();
			GameObject popup = Engine.objects.FirstOrDefault(g => g.GetComponent<Tutorialclose>() != null || g.name == "ratemenu(Clone)");
			return string.Format("game: score {0:0} HP {1} gold {2} speed {3:0.0} energy {4} combo {5}{6}{7} {8}{9}", lm.score, lm.HP, PlayerPrefs.GetInt("gold"),
				lm.gamespeed, lm.Hitboxdetection.energy, lm.Hitboxdetection.contador, lm.pause ? " paused" : "", lm.gameover ? " GAME OVER" : "", lm.scoresave.text,
				popup != null ? " | popup " + popup.name.Replace("(Clone)", "") : "");
		}
		GameObject gold = GameObject.Find("Goldcountermenu");
		if (gold != null)
		{
			Vector3 c = UnityEngine.Camera.main.transform.position;
			string view = c.x == Scenes.ShopView.x && c.y == Scenes.ShopView.y ? "shop" : c.x == Scenes.OptionsView.x && c.y == Scenes.OptionsView.y ? "options" : "menu";
			GameObject dialog = GameObject.Find("confirmpurchase");
			string confirm = dialog.transform.position.y > 0f ? " | confirm: " + GameObject.Find("upgrade").GetComponent<TextMesh>().text : "";
			string items = view == "shop" ? ", items " + string.Join(" ", Scenes.ShopTags.Where(t => Point(t) != null)) : "";
			return "menu: screen " + view + ", gold" + gold.GetComponent<TextMesh>().text + items + confirm;
		}
		return GameObject.Find("Optionback") != null ? "scene 2" : "loading";
	}
}
