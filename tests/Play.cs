using System;
using System.IO;
using System.Linq;
using UnityEngine;
using SWS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts each test from a fresh engine with the example's scenes, and keeps what was written.</summary>
public abstract class Play
{
	protected readonly StringWriter Out = new StringWriter();

	protected Play()
	{
		Engine.Reset();
		Scenes.Register();
		Console.SetOut(Out);
		Main_Menu.T = Main_Menu.y = Game_UI.x = 0;
		BreakONBusColision.IsCarStop = false;
	}

	/// <summary>Loads the scene, with "Levels" at level for Scene1, and runs its first frame.</summary>
	protected static void Load(int scene, int level = 0)
	{
		PlayerPrefs.SetInt("Levels", level);
		Application.LoadLevel(scene);
		Frame();
	}

	protected static void Frame() => Engine.Step(1 / 60f);

	/// <summary>How many times the ad stand-in was asked for that ad.</summary>
	protected int Asked(string ad) => Out.ToString().Split('\n').Count(line => line.StartsWith("ad: " + ad));

	protected static GameObject Get(string name) => Engine.Objects.First(o => o.name == name);
	protected static T Script<T>() => Engine.Objects.SelectMany(o => o.Components).OfType<T>().First();
	protected static bool On(string name) => Get(name).activeSelf;
	protected static bool Enabled<T>(string name) where T : Behaviour => Get(name).GetComponent<T>().enabled;
	protected static GameObject Bus => GameObject.FindWithTag("Player");
	protected static bool Frozen => Bus.GetComponent<Rigidbody>().isKinematic;
	protected static void Enter(string name) => Get(name).SendMessage("OnTriggerEnter", Bus.GetComponent<Collider>());
	protected static void Exit(string name) => Get(name).SendMessage("OnTriggerExit", Bus.GetComponent<Collider>());
}
