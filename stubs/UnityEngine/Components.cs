// Stand-in for the Unity engine: the engine's own components, kept as plain data. Nothing is drawn or
// played: a renderer keeps its material, an audio source the clips it was asked to play.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		/// <summary>
		/// Unity builds a Texture2D from a width and height; this one takes only a name and holds
		/// no pixels.
		/// </summary>
		public Texture2D(string name) { this.name = name; }
	}

	public class Shader : Object
	{
		/// <summary>
		/// Any name gives a new shader here, whereas Unity's Shader.Find gives null for a name it
		/// cannot find.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Material
	{
		public Texture mainTexture;
		public Color color = Color.white;
		public Shader shader;
		Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
		Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		Dictionary<string, Vector2> scales = new Dictionary<string, Vector2>();

		public void SetTexture(string propertyName, Texture texture) { textures[propertyName] = texture; }
		public Texture GetTexture(string propertyName) { return textures.TryGetValue(propertyName, out Texture t) ? t : null; }
		public void SetTextureOffset(string propertyName, Vector2 offset) { offsets[propertyName] = offset; }
		public void SetTextureScale(string propertyName, Vector2 scale) { scales[propertyName] = scale; }
		/// <summary>
		/// A property whose scale was never set throws KeyNotFoundException here, whereas Unity
		/// returns the material's scale for it.
		/// </summary>
		public Vector2 GetTextureScale(string propertyName) { return scales[propertyName]; }

		internal Material Copy()
		{
			var m = (Material)MemberwiseClone();
			m.textures = new Dictionary<string, Texture>(textures);
			m.offsets = new Dictionary<string, Vector2>(offsets);
			m.scales = new Dictionary<string, Vector2>(scales);
			return m;
		}
	}

	public class Renderer : Component
	{
		public Material material = new Material();
		public bool enabled = true;
		internal override Component ShallowCopy() { var r = (Renderer)base.ShallowCopy(); r.material = material.Copy(); return r; }
	}

	public class AudioClip : Object
	{
		public AudioClip(string name) { this.name = name; }
	}

	public class AudioSource : Behaviour
	{
		public bool mute;
		/// <summary>The clips asked for, newest last; the host may read them.</summary>
		public List<AudioClip> played = new List<AudioClip>();
		public void PlayOneShot(AudioClip clip) { played.Add(clip); }
		internal override Component ShallowCopy() { var a = (AudioSource)base.ShallowCopy(); a.played = new List<AudioClip>(); return a; }
	}

	public class TextMesh : Component
	{
		public string text = "";
		public int fontSize;
		public Color color = Color.white;
	}

	public class ParticleEmitter : Component
	{
		public bool emit;
		public Vector3 localVelocity;
	}

	public class ParticleAnimator : Component
	{
		public Color[] colorAnimation = new Color[5];
	}

	/// <summary>An orthographic camera placed and turned by its transform.</summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;

		public static Camera main
		{
			get
			{
				foreach (GameObject g in GameObject.FindGameObjectsWithTag("MainCamera"))
					if (g.camera != null) return g.camera;
				return null;
			}
		}

		Vector3 Right { get { return transform.rotation * new Vector3(1f, 0f, 0f); } }
		Vector3 Up { get { return transform.rotation * new Vector3(0f, 1f, 0f); } }
		Vector3 Forward { get { return transform.rotation * new Vector3(0f, 0f, 1f); } }
		float HalfWidth { get { return orthographicSize * Screen.width / Screen.height; } }

		public Vector3 ViewportToWorldPoint(Vector3 v)
		{
			return transform.position + Right * ((v.x - 0.5f) * 2f * HalfWidth) + Up * ((v.y - 0.5f) * 2f * orthographicSize) + Forward * v.z;
		}

		public Vector3 ScreenToWorldPoint(Vector3 s)
		{
			return ViewportToWorldPoint(new Vector3(s.x / Screen.width, s.y / Screen.height, s.z));
		}

		public Vector3 WorldToScreenPoint(Vector3 w)
		{
			Vector3 d = w - transform.position;
			return new Vector3((Vector3.Dot(d, Right) / (2f * HalfWidth) + 0.5f) * Screen.width,
				(Vector3.Dot(d, Up) / (2f * orthographicSize) + 0.5f) * Screen.height, Vector3.Dot(d, Forward));
		}

		public Ray ScreenPointToRay(Vector3 s)
		{
			return new Ray(ScreenToWorldPoint(new Vector3(s.x, s.y, 0f)), Forward);
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
		internal virtual Vector3 HalfExtents { get { return new Vector3(0f, 0f, 0f); } }
	}

	/// <summary>A box of size times the transform's scale, turned by its rotation, centred on its position.</summary>
	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1f, 1f, 1f);

		internal override Vector3 HalfExtents
		{
			get
			{
				Vector3 s = transform.localScale;
				Vector3 h = new Vector3(Math.Abs(size.x * s.x) / 2f, Math.Abs(size.y * s.y) / 2f, Math.Abs(size.z * s.z) / 2f);
				Quaternion q = transform.rotation;
				Vector3 ax = q * new Vector3(h.x, 0f, 0f), ay = q * new Vector3(0f, h.y, 0f), az = q * new Vector3(0f, 0f, h.z);
				return new Vector3(Math.Abs(ax.x) + Math.Abs(ay.x) + Math.Abs(az.x), Math.Abs(ax.y) + Math.Abs(ay.y) + Math.Abs(az.y),
					Math.Abs(ax.z) + Math.Abs(ay.z) + Math.Abs(az.z));
			}
		}
	}
}
