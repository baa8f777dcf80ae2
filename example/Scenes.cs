// The two scenes, which are not written: the example host builds them from the game's own scripts,
// with their fields filled as the scenes fill them. The art is blank placeholders.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using SWS;

/// <summary>
/// Builds each scene by hand: Register ties index 0 to Menu and index 1 to Scene1, and each builder
/// fills made from scratch, adds the game's scripts and wires their fields, so every scene load
/// starts from a new set of objects.
/// </summary>
public static class Scenes
{
	// Assets, which outlive a scene.
	public static readonly Material BusMaterial = new Material { name = "Bus" };
	/// <summary>
	/// These textures and BusMaterial are static, so they outlive scene loads; Main_Menu and
	/// Game_UI get the same three, and the printed state and tests compare them by name.
	/// </summary>
	static readonly Texture red = new Texture { name = "red" }, blue = new Texture { name = "blue" }, yellow = new Texture { name = "yellow" };
	static readonly AudioClip horn = new AudioClip { name = "horn" };
	/// <summary>
	/// Maps names to the current scene's objects; Menu and Scene1 replace it first, so Obj and
	/// Script work only inside a build, and an alias such as made["car"] makes a field of that name
	/// resolve to an existing object.
	/// </summary>
	static Dictionary<string, GameObject> made;

	public static void Register()
	{
		Engine.Register(0, "Menu", Menu);
		Engine.Register(1, "Scene1", Scene1);
	}

	/// <summary>The scene's object of that name, made switched off the first time it is named.</summary>
	static GameObject Obj(string name)
	{
		// Only the first mention creates the object, and it starts off; "timer", for example, is
		// only named by Obj, so it stays off until a script turns it on.
		if (!made.TryGetValue(name, out var o))
		{
			made[name] = o = new GameObject(name);
			o.SetActive(false);
		}
		return o;
	}

	static GameObject Show(string name, string tag = null)
	{
		var o = Obj(name);
		o.SetActive(true);
		if (tag != null) o.tag = tag;
		return o;
	}

	static void ShowAll(params string[] names)
	{
		foreach (var name in names) Show(name);
	}

	/// <summary>Adds T on a shown object and fills its unset object fields with the objects named after them.</summary>
	static T Script<T>(string name = null) where T : MonoBehaviour, new()
	{
		// The object is named after the type unless a name is given; GetFields sees only public
		// instance fields, and a GameObject field that is still null gets the object of its own
		// name, made off if new, so any alias has to be in made before this call.
		var script = Show(name ?? typeof(T).Name).AddComponent<T>();
		foreach (var field in typeof(T).GetFields())
			if (field.FieldType == typeof(GameObject) && field.GetValue(script) == null) field.SetValue(script, Obj(field.Name));
		return script;
	}

	/// <summary>
	/// The camera's tag is its own name, except that maincam gets "MainCamera".
	/// </summary>
	static void Cam(string name, bool on) => Show(name, name == "maincam" ? "MainCamera" : name).AddComponent<Camera>().enabled = on;

	/// <summary>Passengers stand still: their splineMove and Animator are off until a stop starts them.</summary>
	static void Passengers(string tag)
	{
		// Makes three passengers named tag1 to tag3, each carrying the tag itself.
		for (int i = 1; i <= 3; i++)
		{
			var passenger = Show(tag + i, tag);
			passenger.AddComponent<splineMove>().enabled = false;
			passenger.AddComponent<Animator>().enabled = false;
		}
	}

	static void Menu()
	{
		made = new Dictionary<string, GameObject>();
		var menu = Script<Main_Menu>();
		menu.Bus = BusMaterial;
		menu.red = red;
		menu.blue = blue;
		menu.yellow = yellow;
		menu.loading = Script<bl_SceneLoader>();
		ShowAll("MainPannel", "info1", "N1");
		Script<unlock>().Locks = Enumerable.Range(1, 16).Select(i => Show("Lock" + i)).ToArray();
		Script<LOCKMANAGERSCRIPT>();
		for (int i = 1; i <= 10; i++) Show("lock" + i);
		var levels = Script<LevelHandler>();
		levels.lvl = Enumerable.Range(1, 16).Select(i => Show("level" + i).AddComponent<Button>()).ToArray();
		// Every level button starts locked; only the lock scripts make one interactable again,
		// from the saved progress.
		foreach (var button in levels.lvl) button.interactable = false;
	}

	static void Scene1()
	{
		made = new Dictionary<string, GameObject>();
		var bus = Show("Bus", "Player");
		// The bus keeps this start point unless the level's layout moves it; the test for level 17
		// expects (10, 0, 10).
		bus.transform.position = new Vector3(10, 0, 10);
		bus.AddComponent<Rigidbody>();
		bus.AddComponent<Collider>();
		bus.AddComponent<RCCCarControllerV2>();
		// Both aliases point at the bus, so script fields named car or player get it instead of a
		// new empty object.
		made["car"] = made["player"] = bus;
		Cam("maincam", true);
		Cam("planeCam", false);
		Cam("dummycam", false);
		// Start points RL1 to RL16 lie 100 apart along x and stay off; RL1, for example, is at
		// (100, 0, 0), where level 1 puts the bus.
		for (int i = 1; i <= 16; i++) Obj("RL" + i).transform.position = new Vector3(100 * i, 0, 0);
		Obj("audio").AddComponent<AudioSource>();
		ShowAll("plane", "plane2", "canvas1", "busonoff", "Steer_camerea", "gas", "revarse", "left", "right", "handbrake");
		var level = Script<Level_Manager>();
		level.Timertext = Obj("timer").AddComponent<Text>();
		level.test = true;

		var ui = Script<Game_UI>();
		ui.bus = BusMaterial;
		ui.red = red;
		ui.blue = blue;
		ui.yellow = yellow;
		ShowAll("I_Penal", "soundon", "Tutorial1");
		// The complete panel starts at zero scale and is shown by scaling it to (1, 1, 1), not by
		// switching it on.
		Show("complete", "complete").transform.localScale = new Vector3(0, 0, 0);
		Script<LevelComplete>();
		Script<nnn>();
		// Fields named Pick resolve to Pick_Position, which has to be aliased before
		// Script<Game_Paly1> fills its fields.
		var pick = made["Pick"] = Obj("Pick_Position");
		pick.transform.position = new Vector3(50, 0, 50);
		Script<Game_Paly1>();

		Script<pickpassanger>();
		Passengers("pickpassangers");
		Script<PickPessenger2>();
		Passengers("pickpassangers2");
		Show("door3", "door3").AddComponent<Animator>().enabled = false;
		Script<startrccafterpick>();
		Script<StartPick2>();
		Script<droppassangers>().gameObject.AddComponent<AudioSource>().enabled = false;
		Passengers("droppassanger");
		for (int i = 1; i <= 2; i++) Show("dropmesh" + i, "dropmesh").AddComponent<SkinnedMeshRenderer>().enabled = false;
		Script<Level_Complete>();
		ShowAll("Door1", "rccCam");

		var horn = Script<playhorn>("horn");
		horn.audio = horn.gameObject.AddComponent<AudioSource>();
		horn.impact = Scenes.horn;
		var traffic = Script<avoidtrafic>("traffic");
		// The traffic script's car field is its own object, which also gets the splineMove and the
		// mycar alias.
		traffic.car = traffic.gameObject;
		traffic.gameObject.AddComponent<splineMove>();
		made["mycar"] = traffic.gameObject;
		Script<rotatetyre>("tyre");
		// made["gate"] already exists here, because Script shows the object named "gate" before
		// returning.
		Script<Gate_open>("gate").anim = made["gate"].AddComponent<Animator>();
		var button = Script<hornsound>("hornbutton");
		button.Sound = Scenes.horn;
		button.gameObject.AddComponent<Button>();

		Script<rotate>();
		Script<tyrerotate>();
		Script<TyreRotation>();
		Script<BreakONBusColision>("stopcar");
		Script<fatheranim>().gameObject.AddComponent<Animator>();
		Script<Move>().anim = made["Move"].AddComponent<Animator>();
	}
}
