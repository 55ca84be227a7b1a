// Stand-in for the Unity engine: time, input, prefs, the application, the log, the GUI and physics.
// The host sets the input for one frame at a time and reads what the game wrote.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime = 1f / 60f;
		public static float time;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public enum KeyCode { None, Space, UpArrow, DownArrow, LeftArrow, RightArrow, Escape, Return, A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z }

	public static class Input
	{
		public static Vector3 mousePosition;
		/// <summary>Set by the host: whether the left button is held this frame.</summary>
		public static bool mouseHeld;
		internal static bool mouseHeldBefore;
		/// <summary>Set by the host for one frame.</summary>
		public static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		public static Touch[] touches = new Touch[0];

		public static bool GetMouseButton(int button) { return button == 0 && mouseHeld; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseHeld && !mouseHeldBefore; }
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
	}

	/// <summary>Kept for the whole run, across scenes; a missing key reads 0.</summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public static int GetInt(string key) { return values.TryGetValue(key, out object v) && v is int i ? i : 0; }
		public static float GetFloat(string key) { return values.TryGetValue(key, out object v) && v is float f ? f : 0f; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static void DeleteKey(string key) { values.Remove(key); }
		public static void DeleteAll() { values.Clear(); }
	}

	public enum SystemLanguage { English, Portuguese, Spanish, French, German, Italian, Japanese, Chinese, Russian, Unknown }

	public static class Application
	{
		/// <summary>Set by the host.</summary>
		public static SystemLanguage systemLanguage = SystemLanguage.English;
		public static int targetFrameRate;
		internal static int levelToLoad = -1;
		public static bool isLoadingLevel { get { return levelToLoad >= 0; } }

		/// <summary>The scene is cleared at the end of the frame and the host builds scene n.</summary>
		public static void LoadLevel(int index)
		{
			Console.WriteLine("LoadLevel: " + index);
			levelToLoad = index;
		}

		public static void Quit() { Console.WriteLine("Application.Quit"); }
		public static void OpenURL(string url) { Console.WriteLine("OpenURL: " + url); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

	public static class GUI
	{
		/// <summary>What OnGUI drew this frame.</summary>
		public static List<Texture> drawn = new List<Texture>();
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) { drawn.Add(image); }
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			return Raycast(ray.origin, ray.direction, out hitInfo, float.PositiveInfinity);
		}

		/// <summary>The nearest active box that the ray enters within distance; a box the ray starts in is not hit.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit { distance = float.PositiveInfinity };
			foreach (Collider c in Engine.LiveColliders())
			{
				Vector3 p = c.transform.position, h = c.HalfExtents;
				float near = float.NegativeInfinity, far = float.PositiveInfinity;
				float[] o = { origin.x - p.x, origin.y - p.y, origin.z - p.z }, d = { direction.x, direction.y, direction.z }, e = { h.x, h.y, h.z };
				bool miss = false;
				for (int i = 0; i < 3 && !miss; i++)
				{
					if (d[i] == 0f) { miss = Math.Abs(o[i]) > e[i]; continue; }
					float t1 = (-e[i] - o[i]) / d[i], t2 = (e[i] - o[i]) / d[i];
					near = Math.Max(near, Math.Min(t1, t2));
					far = Math.Min(far, Math.Max(t1, t2));
				}
				if (miss || near > far || near < 0f || near > distance || near >= hitInfo.distance) continue;
				hitInfo = new RaycastHit { collider = c, distance = near };
			}
			return hitInfo.collider != null;
		}
	}
}
