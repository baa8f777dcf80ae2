/*
 * Tests for the bus stops: two pick-up zones, the drop-off zone and the level-complete arrival.
 * Each check covers freezing the bus, switching between the main and stop cameras, enabling the
 * passengers' movers and animators, and releasing everything afterwards.
 */
using UnityEngine;
using SWS;
using Xunit;

public class StopTests : Play
{
	/// <summary>
	/// The passenger prefix is joined with a number, so "pickpassangers" names the objects
	/// "pickpassangers1" and "pickpassangers3".
	/// </summary>
	[Theory]
	[InlineData("pickpassanger", "pickpassangers", "startrccafterpick")]
	[InlineData("PickPessenger2", "pickpassangers2", "StartPick2")]
	public void PickUpHoldsTheBusUntilThePassengersAreIn(string trigger, string passenger, string picked)
	{
		Load(1, 2);
		Enter(trigger);
		Assert.True(Frozen && Enabled<Camera>("dummycam") && !Enabled<Camera>("maincam") && !On(trigger));
		Assert.True(Enabled<splineMove>(passenger + 1) && Enabled<Animator>(passenger + 3));
		// Only the second stop enables the door3 animator.
		Assert.Equal(trigger == "PickPessenger2", Enabled<Animator>("door3"));
		// Sending "picked" stands in for the passengers reaching the bus, which should unfreeze
		// the bus and restore the main camera.
		Get(picked).SendMessage("picked", null);
		Assert.False(On(passenger + 1) || Frozen || Enabled<Camera>("dummycam"));
		Assert.True(Enabled<Camera>("maincam"));
	}

	[Fact]
	public void DropLetsThePassengersOffAfterTwoSeconds()
	{
		Load(1, 2);
		Enter("droppassangers");
		Assert.True(Enabled<AudioSource>("droppassangers") && Frozen && Enabled<Camera>("dummycam") && !Enabled<Camera>("maincam"));
		// The passenger is still idle before the wait, so the next step shows the delay.
		Assert.False(Enabled<splineMove>("droppassanger1"));
		Engine.Step(2);
		Assert.True(Enabled<splineMove>("droppassanger1") && Enabled<Animator>("droppassanger3") && Enabled<SkinnedMeshRenderer>("dropmesh2"));
		Assert.False(On("droppassangers"));
	}

	[Fact]
	public void DropIgnoresAColliderThatIsNotTheBus()
	{
		Load(1, 2);
		var other = new GameObject("other");
		other.AddComponent<Rigidbody>();
		Get("droppassangers").SendMessage("OnTriggerEnter", other.AddComponent<Collider>());
		Engine.Step(2);
		// The foreign rigidbody stays non-kinematic and no stop effect starts, even after the full
		// wait.
		Assert.False(other.GetComponent<Rigidbody>().isKinematic || Enabled<AudioSource>("droppassangers") || Enabled<Camera>("dummycam"));
		Assert.True(On("droppassangers"));
	}

	[Fact]
	public void ArrivalSnapsTheBusToThePickPointThenCompletesTheLevel()
	{
		Load(1, 2);
		Enter("Level_Complete");
		Assert.Equal(Get("Pick_Position").transform.position, Bus.transform.position);
		Assert.True(On("pessenger1") && !On("Door1") && On("door2") && On("PessengerCam") && !On("rccCam") && Frozen);
		// The completion panel must still be hidden after 14 steps and appear by 16, with the bus
		// unfrozen and one interstitial requested.
		Engine.Step(14);
		Assert.False(On("Level_Completa"));
		Engine.Step(2);
		Assert.True(On("Level_Completa") && !Frozen);
		Assert.Equal(1, Asked("ShowInterstitial 1"));
	}
}
