// A plain stand-in for the Unity engine, not Unity itself: only the members that the game's scripts
// call, plus Engine, through which a host registers and loads scenes and steps frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>The host's side of the engine: scenes by index and name, the loaded scene's objects, frames.</summary>
	public static class Engine
	{
		static readonly List<(int index, string name, Action build)> scenes = new List<(int, string, Action)>();
		static readonly List<(MonoBehaviour owner, IEnumerator routine, double wake)> routines = new List<(MonoBehaviour, IEnumerator, double)>();
		static (int index, string name, Action build)? pending;
		static double clock;

		/// <summary>Every object of the loaded scene, in the order they were made.</summary>
		public static readonly List<GameObject> Objects = new List<GameObject>();
		public static string Scene { get; private set; }
		public static bool Quitting { get; internal set; }
		internal static readonly Dictionary<string, int> Prefs = new Dictionary<string, int>();
		public static IReadOnlyDictionary<string, int> PlayerPrefs => Prefs;

		public static void Register(int index, string name, Action build) => scenes.Add((index, name, build));

		/// <summary>Forgets scenes, objects, saved values and time, as a fresh start of the program.</summary>
		public static void Reset()
		{
			scenes.Clear(); routines.Clear(); Objects.Clear(); Prefs.Clear();
			pending = null; Scene = null; Quitting = false; clock = 0;
			Time.timeScale = 1; AudioListener.volume = 1;
		}

		internal static void Load(object scene)
		{
			var found = scenes.FirstOrDefault(s => s.index.Equals(scene) || s.name.Equals(scene));
			// An unknown scene throws here; Unity does not throw for a scene outside the build, it
			// logs an error.
			pending = found.build != null ? found : throw new ArgumentException("no scene " + scene);
		}

		/// <summary>Carries out a load asked for since the last call: the loaded scene's objects go and the new scene is built.</summary>
		public static bool Flush()
		{
			if (pending is not { } scene) return false;
			pending = null;
			Objects.Clear(); routines.Clear();
			Scene = scene.name;
			scene.build();
			return true;
		}

		/// <summary>One frame of the given length: Start where due, Update, then coroutines whose wait is over.</summary>
		public static void Step(float frame)
		{
			Flush();
			// Unity caps deltaTime at Time.maximumDeltaTime; this stub does not, so Step(7) is one
			// frame of 7 seconds.
			Time.deltaTime = frame * Time.timeScale;
			clock += Time.deltaTime;
			// This stub calls neither Awake nor OnEnable, which Unity calls before Start; only
			// Start and Update run here.
			foreach (var script in Scripts().Where(s => !s.started))
			{
				script.started = true;
				script.Call("Start");
			}
			foreach (var script in Scripts().Where(s => s.started)) script.Call("Update");
			foreach (var r in routines.ToArray())
			{
				if (!r.owner.gameObject.activeSelf) routines.Remove(r);
				else if (r.wake <= clock) { routines.Remove(r); Resume(r.owner, r.routine); }
			}
		}

		static List<MonoBehaviour> Scripts() =>
			Objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(s => s.enabled).ToList();

		internal static void Resume(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine.MoveNext()) routines.Add((owner, routine, clock + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
		}
	}

	public class Object
	{
		public string name;
		public override string ToString() => name;
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		bool active = true;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name = "GameObject")
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.Objects.Add(this);
		}

		public Transform transform { get; }
		public GameObject gameObject => this;
		public bool activeSelf => active;
		public IEnumerable<Component> Components => components;
		public void SetActive(bool value) => active = value;

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		/// <summary>Calls the method of that name on each script of this object, if the object is active.</summary>
		public void SendMessage(string methodName, object value)
		{
			// When no script has the method, Unity's default SendMessage logs an error; this stub
			// does nothing.
			if (active) foreach (var script in components.OfType<MonoBehaviour>().ToList()) script.Call(methodName, value);
		}

		public static GameObject Find(string name) => Engine.Objects.FirstOrDefault(o => o.active && o.name == name);
		public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);
		public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
		public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.Objects.Where(o => o.active && o.tag == tag).ToArray();
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public bool CompareTag(string tag) => gameObject.tag == tag;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public static void print(object message) => Debug.Log(message);

		public void StartCoroutine(IEnumerator routine) => Engine.Resume(this, routine);

		/// <summary>Calls the script's own method of that name, as the engine's messages do; what it throws is logged.</summary>
		internal void Call(string name, object arg = null)
		{
			var method = GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			try { method?.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { arg }); }
			catch (TargetInvocationException e) { Debug.Log(e.InnerException); }
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public void Rotate(float x, float y, float z) => rotation = rotation * Quaternion.Euler(x, y, z);
		public void Rotate(Vector3 eulers) => Rotate(eulers.x, eulers.y, eulers.z);
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 right => new Vector3(1, 0, 0);
		public static Vector3 operator *(Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);
		public override string ToString() => $"({x:0.0}, {y:0.0}, {z:0.0})";
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity => new Quaternion(0, 0, 0, 1);

		/// <summary>Turns about z, then x, then y, by the given degrees.</summary>
		public static Quaternion Euler(float x, float y, float z) => Axis(0, 1, 0, y) * Axis(1, 0, 0, x) * Axis(0, 0, 1, z);

		static Quaternion Axis(float ax, float ay, float az, float degrees)
		{
			var half = degrees * Math.PI / 360;
			var s = (float)Math.Sin(half);
			return new Quaternion(ax * s, ay * s, az * s, (float)Math.Cos(half));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
			a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		public override string ToString() => $"({x:0.000}, {y:0.000}, {z:0.000}, {w:0.000})";
	}

	public class Collider : Component { }

	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public class Camera : Behaviour { }

	public class SkinnedMeshRenderer : Behaviour { }

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public void SetBool(string name, bool value) => bools[name] = value;
		public bool GetBool(string name) => bools.TryGetValue(name, out var value) && value;
		public IReadOnlyDictionary<string, bool> Bools => bools;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool playOnAwake = true;
		/// <summary>Each clip played, in order: there is no sound device.</summary>
		public readonly List<AudioClip> played = new List<AudioClip>();
		public void PlayOneShot(AudioClip clip, float volumeScale = 1) => played.Add(clip);
	}

	public class AudioClip : Object { }
	public class Texture : Object { }

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Saved values live only in memory until Reset and are not written to disk as in Unity.
		/// </summary>
		public static int GetInt(string key, int defaultValue = 0) => Engine.Prefs.TryGetValue(key, out var value) ? value : defaultValue;
		public static void SetInt(string key, int value) => Engine.Prefs[key] = value;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Application
	{
		public static void LoadLevel(int index) => Engine.Load(index);
		public static void OpenURL(string url) => Console.WriteLine("open " + url);

		public static void Quit()
		{
			Console.WriteLine("quit");
			Engine.Quitting = true;
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName) => Engine.Load(sceneName);
	}
}

namespace UnityEngine.UI
{
	public class Button : Behaviour
	{
		public bool interactable = true;
		public readonly ButtonClickedEvent onClick = new ButtonClickedEvent();

		public class ButtonClickedEvent
		{
			readonly List<Action> listeners = new List<Action>();
			public void AddListener(Action call) => listeners.Add(call);
			public void Invoke() => listeners.ForEach(call => call());
		}
	}

	public class Text : Behaviour
	{
		public string text;
	}
}
