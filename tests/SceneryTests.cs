/*
 * Play-mode tests that check the scenery of the scene loaded through the base class's helpers:
 * traffic and tyres pausing at trigger zones, the gate animator flag, the horn button's audio, and
 * the steering-mode buttons. Each test drives triggers or UI calls, then advances frames and
 * asserts on components found by object name.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using SWS;
using Xunit;

public class SceneryTests : Play
{
	[Fact]
	public void TrafficHonksAndWaitsWhileTheBusPasses()
	{
		Load(1, 2);
		Enter("traffic");
		Assert.Equal("horn", Get("horn").GetComponent<AudioSource>().played.Single().name);
		Assert.True(Get("traffic").GetComponent<splineMove>().paused);
		var tyre = Get("tyre").transform;
		// The rotation is captured after entering, so an unchanged value one frame later shows the
		// tyre has stopped turning.
		var turned = tyre.rotation;
		Frame();
		Assert.Equal(turned, tyre.rotation);
		Exit("traffic");
		Frame();
		Assert.False(Get("traffic").GetComponent<splineMove>().paused);
		Assert.NotEqual(turned, tyre.rotation);
	}

	[Fact]
	public void SteeringModeButtonsShareOneSwitch()
	{
		Application.LoadLevel(1);
		Engine.Flush();
		var car = Bus.GetComponent<RCCCarControllerV2>();
		// Both steering flags and the saved mode start switched on, so the assertion after one
		// frame shows the scene clears all three on start.
		car.useAccelerometerForSteer = car.steeringWheelControl = true;
		PlayerPrefs.SetInt("modeselect", 1);
		Frame();
		Assert.False(car.useAccelerometerForSteer || car.steeringWheelControl || PlayerPrefs.GetInt("modeselect") == 1);
		// The trace is: ButtonMode turns on accelerometer steering, modeSelection turns everything
		// off, a second modeSelection turns on wheel steering, and ButtonMode then turns
		// everything off. Either button clears a mode left on by the other.
		var mode = Script<nnn>();
		mode.ButtonMode();
		Assert.True(car.useAccelerometerForSteer && PlayerPrefs.GetInt("modeselect") == 1);
		mode.modeSelection();
		Assert.False(car.useAccelerometerForSteer || car.steeringWheelControl || PlayerPrefs.GetInt("modeselect") == 1);
		mode.modeSelection();
		Assert.True(car.steeringWheelControl && PlayerPrefs.GetInt("modeselect") == 1);
		mode.ButtonMode();
		Assert.False(car.useAccelerometerForSteer || car.steeringWheelControl || PlayerPrefs.GetInt("modeselect") == 1);
	}

	[Fact]
	public void GateIsOpenWhileTheBusIsInside()
	{
		Load(1, 2);
		Enter("gate");
		Assert.True(Get("gate").GetComponent<Animator>().GetBool("open"));
		Exit("gate");
		Assert.False(Get("gate").GetComponent<Animator>().GetBool("open"));
	}

	[Fact]
	public void HornButtonPlaysItsClip()
	{
		Load(1, 2);
		var source = Get("hornbutton").GetComponent<AudioSource>();
		// With playOnAwake off, the single played clip can only come from the click below.
		Assert.False(source.playOnAwake);
		Get("hornbutton").GetComponent<Button>().onClick.Invoke();
		Assert.Equal("horn", source.played.Single().name);
	}

	[Fact]
	public void SceneryTurnsAndTyresStopAtTheStoppedCar()
	{
		Load(1, 2);
		// The rotations differ from identity after loading, which shows both rotators have already
		// turned.
		Assert.NotEqual(Quaternion.identity, Get("rotate").transform.rotation);
		Assert.NotEqual(Quaternion.identity, Get("tyrerotate").transform.rotation);
		var father = Get("fatheranim").GetComponent<Animator>();
		Assert.True(father.GetBool("walk") && !father.GetBool("idle"));
		var tyres = Get("TyreRotation").transform;
		Enter("stopcar");
		var turned = tyres.rotation;
		Frame();
		Assert.Equal(turned, tyres.rotation);
		Exit("stopcar");
		Frame();
		Assert.NotEqual(turned, tyres.rotation);
	}
}
