// A plain stand-in for the Unity engine, which can't be had here: only the members that the
// game's scripts call, plus what the example needs to drive them (the scene, the input of a
// frame, the controls drawn, the coroutines). The example does the engine's part.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum KeyCode { T, Escape }

	public enum TextAnchor { UpperCenter, MiddleLeft, MiddleCenter }

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r; this.g = g; this.b = b; this.a = a;
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x; this.y = y; this.width = width; this.height = height;
		}

		public override string ToString() { return "(" + x + ", " + y + ", " + width + ", " + height + ")"; }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x; this.y = y; this.z = z;
		}

		public static Vector3 operator *(Vector3 v, float d) { return new Vector3(v.x * d, v.y * d, v.z * d); }

		public static Vector3 operator /(Vector3 v, float d) { return new Vector3(v.x / d, v.y / d, v.z / d); }

		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x; this.y = y; this.z = z; this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		/// <summary>Rotates about z, then x, then y, by the given degrees.</summary>
		public static Quaternion Euler(Vector3 degrees)
		{
			Quaternion x = Axis(degrees.x, 1, 0, 0), y = Axis(degrees.y, 0, 1, 0), z = Axis(degrees.z, 0, 0, 1);
			return y * x * z;
		}

		static Quaternion Axis(float degrees, float ax, float ay, float az)
		{
			double half = degrees * Math.PI / 360;
			float s = (float)Math.Sin(half);
			return new Quaternion(ax * s, ay * s, az * s, (float)Math.Cos(half));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public override string ToString() { return "(" + x.ToString("F5") + ", " + y.ToString("F5") + ", " + z.ToString("F5") + ", " + w.ToString("F5") + ")"; }
	}

	public class Object
	{
		public string name;

		public static Object FindObjectOfType(Type type)
		{
			return GameObject.scene.SelectMany(o => o.components).FirstOrDefault(type.IsInstanceOfType);
		}

		/// <summary>Takes a game object, with its children, out of the scene.</summary>
		public static void Destroy(Object obj)
		{
			GameObject gameObject = (GameObject)obj;
			GameObject.scene.RemoveAll(o => o == gameObject || o.IsChildOf(gameObject));
		}
	}

	public class GameObject : Object
	{
		/// <summary>Every object of the loaded scene, parents before their children.</summary>
		public static List<GameObject> scene = new List<GameObject>();

		public GameObject parent;

		public List<Component> components = new List<Component>();

		public Transform transform;

		public GameObject(string name, GameObject parent)
		{
			this.name = name;
			this.parent = parent;
			scene.Add(this);
			transform = (Transform)AddComponent(typeof(Transform));
		}

		public Animation animation { get { return (Animation)GetComponent(typeof(Animation)); } }

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}

		public bool IsChildOf(GameObject ancestor)
		{
			return parent != null && (parent == ancestor || parent.IsChildOf(ancestor));
		}

		/// <summary>Finds an object by its name, or by a path of names such as "parent/child".</summary>
		public static GameObject Find(string path)
		{
			return scene.FirstOrDefault(o => Path(o) == path || !path.Contains('/') && o.name == path);
		}

		static string Path(GameObject o)
		{
			return o.parent == null ? o.name : Path(o.parent) + "/" + o.name;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public Rigidbody rigidbody { get { return (Rigidbody)gameObject.GetComponent(typeof(Rigidbody)); } }

		public Animation animation { get { return gameObject.animation; } }
	}

	public class Transform : Component
	{
		public Vector3 eulerAngles;

		public void Rotate(float x, float y, float z)
		{
			eulerAngles = new Vector3(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
		}
	}

	public class Rigidbody : Component
	{
		public Quaternion rotation = Quaternion.identity;

		public void MoveRotation(Quaternion rot)
		{
			rotation = rot;
		}
	}

	public class Collider : Component
	{
	}

	public class AudioSource : Component
	{
		public bool isPlaying;

		public float volume = 1;

		public void Play() { isPlaying = true; }

		public void Stop() { isPlaying = false; }
	}

	public class AnimationState
	{
		public string name;

		public float speed = 1, time, length;

		public bool enabled;
	}

	public class Animation : Component
	{
		public List<AnimationState> clips = new List<AnimationState>();

		public AnimationState this[string name] { get { return clips.FirstOrDefault(c => c.name == name); } }

		public void AddClip(string name, float length)
		{
			clips.Add(new AnimationState { name = name, length = length });
		}

		/// <summary>Plays the default clip, the first one.</summary>
		public void Play()
		{
			clips[0].enabled = true;
		}
	}

	public class ParticleAnimator : Component
	{
		public Color[] colorAnimation;
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class MonoBehaviour : Component
	{
		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public float wait;
		}

		static List<Routine> running = new List<Routine>();

		/// <summary>Runs the coroutine to its first yield now, and on in RunCoroutines.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Routine started = new Routine { owner = this, steps = routine };
			if (Step(started))
				running.Add(started);
		}

		/// <summary>
		/// One frame of the coroutines: a null yield waits a frame, a WaitForSeconds that much game
		/// time. Those of objects no longer in the scene end.
		/// </summary>
		public static void RunCoroutines()
		{
			foreach (Routine routine in running.ToList())
			{
				routine.wait -= Time.deltaTime;
				if (!GameObject.scene.Contains(routine.owner.gameObject) || routine.wait <= 0 && !Step(routine))
					running.Remove(routine);
			}
		}

		static bool Step(Routine routine)
		{
			if (!routine.steps.MoveNext())
				return false;
			WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
			routine.wait = wait == null ? 0 : wait.seconds;
			return true;
		}
	}

	public class Texture2D : Object
	{
		public int width, height;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class Font : Object
	{
	}

	public class GUIStyleState
	{
		public Texture2D background;
	}

	public class GUIStyle
	{
		public static GUIStyle none = new GUIStyle { name = "none" };

		public string name;

		public int fontSize;

		public Font font;

		public TextAnchor alignment;

		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUISkin : Object
	{
		public GUIStyle box = new GUIStyle(), button = new GUIStyle();
	}

	/// <summary>
	/// Records each control drawn in an OnGUI pass. The click handed in for a pass goes to the
	/// first button or slider whose rect holds it, and is used up there.
	/// </summary>
	public class GUI
	{
		public class Control
		{
			public string kind, content, style;

			public Rect rect;

			public override string ToString() { return kind + " " + rect + " \"" + content.Replace("\n", "\\n") + "\" " + style; }
		}

		public static GUISkin skin = new GUISkin { name = "skin" };

		public static List<Control> drawn = new List<Control>();

		public static float[] click;

		static bool Draw(string kind, Rect rect, string content, string style)
		{
			drawn.Add(new Control { kind = kind, rect = rect, content = content ?? "", style = style });
			bool hit = click != null && kind != "Box" && kind != "DrawTexture" && click[0] >= rect.x && click[0] < rect.x + rect.width && click[1] >= rect.y && click[1] < rect.y + rect.height;
			if (!hit)
				return false;
			click = null;
			return true;
		}

		public static bool Button(Rect position, string text) { return Draw("Button", position, text, skin.name + ".button"); }

		public static bool Button(Rect position, string text, GUIStyle style) { return Draw("Button", position, text, style.name); }

		public static bool Button(Rect position, Texture2D image, GUIStyle style) { return Draw("Button", position, image.name, style.name); }

		public static void Box(Rect position, string text) { Draw("Box", position, text, skin.name + ".box"); }

		public static void Box(Rect position, string text, GUIStyle style) { Draw("Box", position, text, style.name); }

		public static void DrawTexture(Rect position, Texture2D image) { Draw("DrawTexture", position, image.name, ""); }

		/// <summary>A click on the slider gives the value under it: leftValue on its first pixel, rightValue on its last.</summary>
		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
		{
			float x = click == null ? 0 : click[0];
			if (Draw("HorizontalSlider", position, value.ToString(), skin.name + ".slider"))
				return leftValue + (rightValue - leftValue) * (x - position.x) / (position.width - 1);
			return value;
		}
	}

	public class Screen
	{
		public static int width = 960, height = 640;

		public static bool showCursor = true;
	}

	public class Time
	{
		public static float timeScale = 1;

		/// <summary>The frame's real time; the example sets it.</summary>
		public static float unscaledDeltaTime = 0.02f;

		public static float deltaTime { get { return unscaledDeltaTime * timeScale; } }
	}

	public class AudioListener
	{
		public static float volume = 1;
	}

	/// <summary>Answers from the keys pressed and released in this frame and the axes, all set by the example.</summary>
	public class Input
	{
		public static HashSet<string> keysDown = new HashSet<string>(), keysUp = new HashSet<string>();

		public static Dictionary<string, float> axes = new Dictionary<string, float>();

		public static bool GetKeyDown(string name) { return keysDown.Contains(name); }

		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key.ToString().ToLower()); }

		public static bool GetKeyUp(KeyCode key) { return keysUp.Contains(key.ToString().ToLower()); }

		public static float GetAxis(string axisName)
		{
			float value;
			return axes.TryGetValue(axisName, out value) ? value : 0;
		}
	}

	public class Application
	{
		public static string loadedLevelName;

		/// <summary>The scene to load at the end of the frame.</summary>
		public static string levelToLoad;

		/// <summary>Scenes loaded, links opened and the quit, for the example to show.</summary>
		public static List<string> log = new List<string>();

		public static bool quitting;

		public static void LoadLevel(string name) { levelToLoad = name; }

		public static void OpenURL(string url) { log.Add("open " + url); }

		public static void Quit()
		{
			log.Add("quit");
			quitting = true;
		}
	}

	public class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value) { values[key] = value; }

		public static void DeleteAll() { values.Clear(); }
	}

	public class Handheld
	{
		public static void StartActivityIndicator() { }
	}

	public class Random
	{
		static System.Random random = new System.Random();

		public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }

		/// <summary>Leaves out max.</summary>
		public static int Range(int min, int max) { return random.Next(min, max); }
	}
}
