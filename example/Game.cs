// The engine's part, done on the stand-in in stubs/: the scenes are built from the table below,
// the frames run here and the commands typed to the game are played here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Game
{
	/// <summary>The scenes that hold one object with one behaviour; every other scene is a level.</summary>
	static readonly Dictionary<string, Type> screens = new Dictionary<string, Type>
	{
		{ "Menu", typeof(MenuMouseHandler) }, { "levels", typeof(levels) }, { "help", typeof(help) }, { "GameEnd", typeof(gameEndScore) },
	};

	/// <summary>The engine's and the scripts' static values at launch.</summary>
	static Dictionary<FieldInfo, object> launch;

	/// <summary>A new start of the game, in Menu: the statics as at launch, no saved values.</summary>
	public Game()
	{
		if (launch == null)
			launch = typeof(GUI).Assembly.GetTypes().Concat(typeof(scores).Assembly.GetTypes())
				.SelectMany(type => type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				.Where(field => !field.IsLiteral && !field.IsInitOnly && (field.FieldType.IsValueType || field.FieldType == typeof(string)))
				.ToDictionary(field => field, field => field.GetValue(null));
		foreach (KeyValuePair<FieldInfo, object> value in launch)
			value.Key.SetValue(null, value.Value);
		PlayerPrefs.DeleteAll();
		Input.axes.Clear();
		Application.log.Clear();
		Load("Menu");
	}

	public bool quit { get { return Application.quitting; } }

	public void Load(string scene)
	{
		GameObject.scene.Clear();
		Application.loadedLevelName = scene;
		if (screens.ContainsKey(scene))
			Make(screens[scene].Name, null, screens[scene]);
		else
			BuildLevel();
		foreach (GameObject gameObject in GameObject.scene)
			foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>())
				Fill(behaviour);
		Broadcast("Awake");
		Broadcast("Start");
		Application.log.Add("load " + scene);
	}

	static void BuildLevel()
	{
		GameObject car = Make("CarWithTurbine 1 1", null, typeof(Car), typeof(animation), typeof(Animation));
		car.animation.AddClip("Default Take", 2);
		Make("JetCarExport", car, typeof(Animation)).animation.AddClip("Default Take", 2);
		((PauseMenu)Make("HUD", null, typeof(scores), typeof(PauseMenu)).GetComponent(typeof(PauseMenu))).mainMenuSceneName = "Menu";
		Make("FinishLine", null, typeof(finishLine));
		for (int i = 1; i <= 5; i++)
			Make("Particles", Make("Pickup " + i, null, typeof(Pickup)), typeof(ParticleAnimator));
		Make("Turbine", null, typeof(turbine_rotate));
		Make("Crane", null, typeof(Rigidbody), typeof(crane));
		Make("TurboSound", null, typeof(AudioSource), typeof(TurboSound));
		Make("SoundZone", null, typeof(SoundToggler));
		Make("SoundController", null, typeof(AudioSource), typeof(SoundController));
	}

	static GameObject Make(string name, GameObject parent, params Type[] components)
	{
		GameObject gameObject = new GameObject(name, parent);
		foreach (Type type in components)
			gameObject.AddComponent(type);
		return gameObject;
	}

	/// <summary>
	/// Fills the behaviour's fields as the engine fills them from a scene: styles and skins named
	/// after their fields, blank textures, a few colours, and references to the objects at hand.
	/// </summary>
	static void Fill(MonoBehaviour behaviour)
	{
		foreach (FieldInfo field in behaviour.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
		{
			Type type = field.FieldType;
			if (type == typeof(GUIStyle))
				field.SetValue(behaviour, new GUIStyle { name = field.Name });
			else if (type == typeof(GUISkin))
				field.SetValue(behaviour, new GUISkin { name = field.Name });
			else if (type == typeof(Texture2D))
				field.SetValue(behaviour, new Texture2D(200, 70) { name = field.Name });
			else if (type == typeof(Color[]))
				field.SetValue(behaviour, new[] { new Color(1, 0, 0, 1), new Color(1, 1, 0, 1), new Color(0, 0, 1, 1) });
			else if (typeof(Component).IsAssignableFrom(type))
				field.SetValue(behaviour, behaviour.gameObject.GetComponent(type));
			else if (type == typeof(GameObject))
				field.SetValue(behaviour, GameObject.scene.FirstOrDefault(o => o.parent == behaviour.gameObject));
		}
	}

	/// <summary>One frame: FixedUpdate, Update, the coroutines, OnGUI with the click if any, then a scene load.</summary>
	void Frame(float[] click)
	{
		Broadcast("FixedUpdate");
		Broadcast("Update");
		MonoBehaviour.RunCoroutines();
		OnGUI(click);
		Input.keysDown.Clear();
		Input.keysUp.Clear();
		string scene = Application.levelToLoad;
		Application.levelToLoad = null;
		if (scene != null)
			Load(scene);
	}

	static void OnGUI(float[] click)
	{
		GUI.drawn.Clear();
		GUI.click = click;
		Broadcast("OnGUI");
		GUI.click = null;
	}

	static void Broadcast(string message)
	{
		foreach (GameObject gameObject in GameObject.scene.ToList())
			Send(gameObject, message, null);
	}

	/// <summary>The engine's message, by name, to each behaviour of the object; one that returns IEnumerator runs as a coroutine.</summary>
	static void Send(GameObject gameObject, string message, object argument)
	{
		foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>().ToList())
		{
			MethodInfo method = behaviour.GetType().GetMethod(message);
			if (method == null || !GameObject.scene.Contains(gameObject))
				continue;
			IEnumerator routine = method.Invoke(behaviour, method.GetParameters().Length == 0 ? null : new[] { argument }) as IEnumerator;
			if (routine != null)
				behaviour.StartCoroutine(routine);
		}
	}

	/// <summary>Plays one command and gives what it showed, then the screen.</summary>
	public string Run(string command)
	{
		string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string shown = "";
		switch (words.FirstOrDefault())
		{
		case "click":
			Frame(new[] { float.Parse(words[1]), float.Parse(words[2]) });
			break;
		case "down":
			Input.keysDown.Add(words[1]);
			Frame(null);
			break;
		case "up":
			Input.keysUp.Add(words[1]);
			Frame(null);
			break;
		case "axis":
			Input.axes[words[1]] = float.Parse(words[2]);
			break;
		case "wait":
			for (int frames = (int)Math.Round(float.Parse(words[1]) / Time.unscaledDeltaTime); frames > 0 && !quit; frames--)
				Frame(null);
			break;
		case "send":
			// send OBJECT MESSAGE [INT]: the object's name may hold spaces.
			int number;
			bool hasNumber = int.TryParse(words.Last(), out number);
			int at = words.Length - (hasNumber ? 2 : 1);
			string target = string.Join(" ", words.Skip(1).Take(at - 1));
			foreach (GameObject gameObject in GameObject.scene.Where(o => o.name == target || o.components.Any(c => c.GetType().Name == target)).ToList())
				Send(gameObject, words[at], hasNumber ? (object)number : null);
			break;
		case "screen":
			Screen.width = int.Parse(words[1]);
			Screen.height = int.Parse(words[2]);
			break;
		case "look":
			shown = Look(string.Join(" ", words.Skip(1)));
			break;
		default:
			shown = "commands: click X Y, down KEY, up KEY, axis NAME VALUE, wait SECONDS, send OBJECT MESSAGE [INT], screen W H, look OBJECT\n";
			break;
		}
		return shown + Show();
	}

	static string Look(string name)
	{
		GameObject gameObject = GameObject.Find(name);
		if (gameObject == null)
			return "no object " + name + "\n";
		string text = name + " rotation " + gameObject.transform.eulerAngles + "\n";
		foreach (Rigidbody body in gameObject.components.OfType<Rigidbody>())
			text += "rigidbody rotation " + body.rotation + "\n";
		foreach (AudioSource sound in gameObject.components.OfType<AudioSource>())
			text += "sound playing " + sound.isPlaying + " volume " + sound.volume + "\n";
		foreach (Animation animation in gameObject.components.OfType<Animation>())
			foreach (AnimationState clip in animation.clips)
				text += "clip " + clip.name + " speed " + clip.speed + " time " + clip.time + " playing " + clip.enabled + "\n";
		return text;
	}

	/// <summary>The scenes loaded, links opened and quit since the last time, then the controls of a repaint pass.</summary>
	public string Show()
	{
		OnGUI(null);
		string text = string.Concat(Application.log.Concat(GUI.drawn.Select(c => c.ToString())).Select(line => line + "\n"));
		Application.log.Clear();
		return text;
	}
}
