// The example host: it plays the engine's part. It loads the menu, then carries out one command a
// line from standard input and prints what each changed:
//   Script.Method [number]  a button or animation event: that public method of that script, on the
//                           active object of the loaded scene that holds it
//   enter NAME, exit NAME   the bus drives into or out of the trigger on the object NAME
//   click NAME              a click on the Button of the object NAME, for a script that listens to it
//   wait SECONDS            frames at 60 a second
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using SWS;

public static class Program
{
	const float Frame = 1 / 60f;
	static Dictionary<string, string> globals = new Dictionary<string, string>(), objects;

	public static void Main()
	{
		Scenes.Register();
		Application.LoadLevel(0);
		Report();
		for (string line; !Engine.Quitting && (line = Console.ReadLine()) != null;)
		{
			Console.WriteLine("> " + line);
			try
			{
				Run(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
			}
			catch (Exception e)
			{
				Console.WriteLine("can't: " + ((e as TargetInvocationException)?.InnerException ?? e).Message);
			}
			Report();
		}
	}

	static void Run(string[] words)
	{
		if (words.Length == 0) return;
		if (words[0] == "wait")
		{
			for (int i = 0; i < Math.Round(double.Parse(words[1], CultureInfo.InvariantCulture) / Frame); i++) Engine.Step(Frame);
			return;
		}
		if (words[0] == "enter" || words[0] == "exit")
		{
			var trigger = GameObject.Find(words[1]) ?? throw new ArgumentException("no active object " + words[1]);
			var bus = GameObject.FindWithTag("Player") ?? throw new ArgumentException("no bus in this scene");
			trigger.SendMessage(words[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", bus.GetComponent<Collider>());
			return;
		}
		if (words[0] == "click")
		{
			(GameObject.Find(words[1])?.GetComponent<Button>() ?? throw new ArgumentException("no active button " + words[1])).onClick.Invoke();
			return;
		}
		var name = words[0].Split('.');
		if (name.Length != 2) throw new ArgumentException("unknown command " + words[0]);
		var script = Engine.Objects.Where(o => o.activeSelf).SelectMany(o => o.Components).FirstOrDefault(c => c.GetType().Name == name[0])
			?? throw new ArgumentException("no active " + name[0] + " in this scene");
		var method = script.GetType().GetMethod(name[1]) ?? throw new ArgumentException(name[0] + " has no public " + name[1]);
		var args = words.Skip(1).Select(w => Convert.ChangeType(double.Parse(w, CultureInfo.InvariantCulture), method.GetParameters()[0].ParameterType));
		method.Invoke(script, args.ToArray());
	}

	/// <summary>Loads a scene that was asked for and runs its first frame, then prints what changed.</summary>
	static void Report()
	{
		if (Engine.Flush())
		{
			Console.WriteLine("scene loaded: " + Engine.Scene);
			objects = SceneState();
			Engine.Step(Frame);
		}
		Print(ref globals, Globals());
		Print(ref objects, SceneState());
	}

	static void Print(ref Dictionary<string, string> before, Dictionary<string, string> now)
	{
		foreach (var (key, value) in now)
			if (!before.TryGetValue(key, out var old) || old != value) Console.WriteLine($"  {key}: {value}");
		before = now;
	}

	/// <summary>What outlives a scene: the scene's name, time, volume, the bus colour and the saved values.</summary>
	static Dictionary<string, string> Globals()
	{
		var state = new Dictionary<string, string>();
		state["scene"] = Engine.Scene;
		state["time scale"] = Time.timeScale.ToString(CultureInfo.InvariantCulture);
		state["volume"] = AudioListener.volume.ToString(CultureInfo.InvariantCulture);
		state["Main_Menu.T"] = Main_Menu.T.ToString();
		state["bus texture"] = Scenes.BusMaterial.mainTexture?.name;
		foreach (var (key, value) in Engine.PlayerPrefs) state["PlayerPrefs " + key] = value.ToString();
		return state;
	}

	/// <summary>Each object of the loaded scene: on or off, place, turn, scale and its components' state.</summary>
	static Dictionary<string, string> SceneState()
	{
		var state = new Dictionary<string, string>();
		foreach (var o in Engine.Objects)
		{
			state[o.name] = o.activeSelf ? "on" : "off";
			state[o.name + " at"] = o.transform.position.ToString();
			state[o.name + " turned"] = o.transform.rotation.ToString();
			state[o.name + " scale"] = o.transform.localScale.ToString();
			foreach (var c in o.Components)
			{
				var key = o.name + "." + c.GetType().Name;
				if (c is Behaviour b) state[key] = b.enabled ? "enabled" : "disabled";
				state[key + " state"] = c switch
				{
					Rigidbody r => r.isKinematic ? "kinematic" : "free",
					Text t => t.text,
					AudioSource a => "played " + string.Join(", ", a.played),
					Animator a => string.Join(", ", a.Bools.Select(p => p.Key + " " + p.Value)),
					Button button => button.interactable ? "interactable" : "not interactable",
					splineMove m => m.paused ? "paused" : "moving",
					RCCCarControllerV2 car => $"steering wheel {car.steeringWheelControl}, accelerometer {car.useAccelerometerForSteer}",
					_ => null,
				};
			}
		}
		return state;
	}
}
