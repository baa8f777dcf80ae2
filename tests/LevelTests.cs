/*
 * Drives the bus level through Play: each test saves "Levels", loads Scene1 and runs its first
 * frame of 1/60 s. It then calls the scripts' public methods, sends trigger messages or runs long
 * single frames. Afterwards it checks which objects are on, where they stand, the time, volume and
 * time scale, saved values, and the ad calls counted from the console output. Play's constructor
 * resets the engine and statics, so each test starts with no saved values.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using SWS;
using Xunit;

public class LevelTests : Play
{
	[Fact]
	public void BusLevelSetsTimeLayoutAndPlaceAndHidesTheTutorial()
	{
		Load(1, 1);
		// The clock has already run one frame: for level 1 it reads 180 - 1/60, about 179.983.
		Assert.Equal(180 - Time.deltaTime, Script<Level_Manager>().time);
		Assert.True(On("L1") && On("ins1") && On("Taturail_IMage") && !On("canvas1") && !On("plane2"));
		Assert.Equal(Get("RL1").transform.position, Bus.transform.position);
		// A single frame of 7 seconds, long enough for the tutorial image to go off.
		Engine.Step(7);
		Assert.False(On("Taturail_IMage"));
	}

	[Fact]
	public void PlaneLevelPlacesThePlaneAndSwitchesToPlaneCam()
	{
		Load(1, 3);
		Assert.Equal(Get("RL3").transform.position, Get("plane").transform.position);
		Assert.True(On("L3") && On("ins2"));
		Assert.True(Enabled<Camera>("planeCam"));
		Assert.False(Enabled<Camera>("maincam") || Enabled<RCCCarControllerV2>("Bus") || On("gas") || On("busonoff"));
		// Level 3 starts at 220 seconds, less the first frame.
		Assert.Equal(220 - Time.deltaTime, Script<Level_Manager>().time);
	}

	[Fact]
	public void LevelOutsideOneToSixteenSetsNoLayout()
	{
		Load(1, 17);
		Assert.False(Enumerable.Range(1, 16).Any(i => On("L" + i)) || On("ins1") || On("ins2"));
		// Level 17 has no layout, so the bus stays where Scenes put it.
		Assert.Equal(new Vector3(10, 0, 10), Bus.transform.position);
	}

	[Fact]
	public void UnsavedLevelPutsBusAndPickPointAtTheOrigin()
	{
		Load(1, 0);
		Assert.Equal(new Vector3(0, 0, 0), Bus.transform.position);
		Assert.Equal(new Vector3(0, 0, 0), Get("Pick_Position").transform.position);
	}

	[Fact]
	public void TimeRunningOutOpensTheFailPanelOnce()
	{
		Load(1, 5);
		Bus.GetComponent<RCCCarControllerV2>().steeringWheelControl = true;
		// One 139-second frame after the first frame leaves the timer at 1 and the fail panel off;
		// one more second runs the time out.
		Engine.Step(139);
		Assert.Equal("1", Get("timer").GetComponent<Text>().text);
		Assert.False(On("FailPenal"));
		Engine.Step(1);
		Assert.True(On("FailPenal"));
		Assert.False(Bus.GetComponent<RCCCarControllerV2>().steeringWheelControl);
		Assert.Equal(0.00001f, Time.timeScale);
		Assert.Equal(0, AudioListener.volume);
		// The panel is switched off and another frame runs, so the panel reopening would show a
		// second opening.
		Get("FailPenal").SetActive(false);
		Engine.Step(1);
		Assert.False(On("FailPenal"));
	}

	[Fact]
	public void InLevelButtonsPauseResumeMuteAndLeave()
	{
		Load(1, 2);
		var ui = Script<Game_UI>();
		ui.Instruction_Ok();
		Assert.True(On("timer") && On("audio") && !On("I_Penal") && !On("ins1") && !On("ins2"));
		ui.Tutorial();
		Assert.False(On("Tutorial1"));
		Bus.GetComponent<RCCCarControllerV2>().steeringWheelControl = true;
		ui.Pause();
		Assert.True(On("Pause_penal") && Time.timeScale == 0.00001f && AudioListener.volume == 0);
		Assert.False(Bus.GetComponent<RCCCarControllerV2>().steeringWheelControl);
		ui.Resume();
		Assert.True(!On("Pause_penal") && Time.timeScale == 1 && AudioListener.volume == 1);
		ui.cf_pause();
		Assert.True(On("cf_Pause") && Time.timeScale == 0.00001f && AudioListener.volume == 0);
		ui.cf_resume();
		Assert.True(!On("cf_Pause") && Time.timeScale == 1 && AudioListener.volume == 1);
		ui.SoundOff();
		Assert.True(On("soundoff") && !On("soundon") && AudioListener.volume == 0);
		ui.SoundOn();
		Assert.True(!On("soundoff") && On("soundon") && AudioListener.volume == 1);
		// Asked matches by line prefix, so "ShowBanner 1" counts only requests from scene 1, made
		// by the calls above in this test.
		Assert.Equal(new[] { 3, 2, 2 }, new[] { Asked("ShowBanner 1"), Asked("ShowInterstitial 1"), Asked("HideBanner") });
		ui.Replay();
		Assert.True(Engine.Flush() && Engine.Scene == "Scene1" && Asked("LoadRewarded 1") == 1);
		// Runs Start on the rebuilt scene's scripts before Home is called on the new Game_UI.
		Frame();
		Script<Game_UI>().Home();
		Assert.True(Engine.Flush() && Engine.Scene == "Menu");
	}

	[Fact]
	public void CompletingALevelSavesItAndShowsTheCompletePanel()
	{
		Load(1, 4);
		Script<LevelComplete>().LevelCmplte();
		Assert.Equal(4, PlayerPrefs.GetInt("Unlock"));
		Assert.Equal(new Vector3(1, 1, 1), Get("complete").transform.localScale);
		Assert.True(Time.timeScale == 0 && AudioListener.volume == 0);
		Assert.Equal(1, Asked("ShowInterstitial 1"));
	}

	[Fact]
	public void CompletingALevelOutsideOneToSixteenSavesNothing()
	{
		Load(1, 17);
		Script<LevelComplete>().LevelCmplte();
		Assert.False(Engine.PlayerPrefs.ContainsKey("Unlock"));
	}

	[Fact]
	public void RemovedAdsAreNotAskedFor()
	{
		PlayerPrefs.SetInt("remove_ads", 1);
		Load(0);
		Script<Main_Menu>().vehicleback();
		Script<Main_Menu>().City_Back();
		Load(1, 2);
		Enter("Level_Complete");
		Engine.Step(16);
		var ui = Script<Game_UI>();
		ui.Pause();
		ui.Resume();
		ui.cf_pause();
		Script<LevelComplete>().LevelCmplte();
		ui.Replay();
		// With no scene index, each prefix counts that kind of ad request from every scene in this
		// test.
		Assert.Equal(0, Asked("LoadRewarded") + Asked("ShowInterstitial") + Asked("HideBanner"));
		Assert.Equal(1, Asked("ShowBanner"));
	}
}
