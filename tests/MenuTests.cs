/*
 * Drives the Menu scene through Play: Main_Menu's panel buttons, the colour buttons that paint the
 * shared bus material, and level selection, which saves "Levels" and asks for Scene1. It also
 * checks the lock scripts, which read saved progress when the menu loads. Main_Menu.T and y are
 * static, so they keep their values across a scene load inside one test; Play's constructor sets
 * them back to 0 before each test.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void MenuButtonsOpenAndCloseTheirPanels()
	{
		Load(0);
		var menu = Script<Main_Menu>();
		menu.Play();
		Assert.True(On("vehicleselection") && !On("MainPannel"));
		menu.Selectcehical();
		Assert.True(On("Levels") && !On("vehicleselection"));
		menu.vehicleback();
		Assert.True(On("MainPannel") && !On("vehicleselection"));
		menu.Mode2();
		Assert.True(On("Levels2") && Main_Menu.y == 2);
		menu.offroad_Back();
		Assert.True(On("Mode_Selection") && !On("Levels2"));
		menu.Mode1();
		Assert.True(On("Levels") && !On("Mode_Selection") && Main_Menu.y == 1);
		menu.City_Back();
		Assert.True(On("MainPannel") && !On("Levels"));
		// Two loaded rewarded ads from the menu, scene 0, come from the button calls above.
		Assert.Equal(2, Asked("LoadRewarded 0"));
		menu.Quit();
		Assert.True(On("Quit_penel") && !On("MainPannel"));
		menu.No();
		Assert.True(On("MainPannel") && !On("Quit_penel"));
		menu.Moreapps();
		menu.Rateus();
		// The stub's OpenURL prints "open " and the link; only the start of each link is checked.
		Assert.Contains("open https://play.google.com/store/apps/dev?id=", Out.ToString());
		Assert.Contains("open https://play.google.com/store/apps/details?id=", Out.ToString());
		menu.yes();
		// yes ends in Application.Quit, which in the stub only sets Engine.Quitting.
		Assert.True(Engine.Quitting);
	}

	[Fact]
	public void NextFromALevelReopensTheLevelPanels()
	{
		Load(0);
		Script<Main_Menu>().Mode2();
		Load(1, 2);
		Script<Game_UI>().Next();
		// y is still 2 from Mode2 after the trip through Scene1, and this frame's Start opens both
		// level panels.
		Frame();
		Assert.True(On("Levels") && On("Levels2") && !On("MainPannel"));
		Assert.Equal(0, PlayerPrefs.GetInt("ClickNext"));
	}

	[Fact]
	public void BusColourButtonsPaintTheBusAndTheLevelKeepsIt()
	{
		Load(0);
		var menu = Script<Main_Menu>();
		menu.NEXT1();
		Assert.True(Main_Menu.T == 1 && Texture == "red" && On("info2") && !On("info1") && On("N2") && On("P1") && !On("N1"));
		menu.NEXT2();
		Assert.True(Main_Menu.T == 2 && Texture == "blue" && On("info3") && !On("info2") && On("P2") && !On("N2") && !On("P1"));
		menu.PREVIOUS2();
		Assert.True(Main_Menu.T == 1 && Texture == "red" && On("info2") && !On("info3") && On("N2") && On("P1") && !On("P2"));
		menu.PREVIOUS1();
		// PREVIOUS1 from colour 1 wraps round to 3, yellow.
		Assert.True(Main_Menu.T == 3 && Texture == "yellow" && On("info1") && !On("info2") && On("N1") && !On("N2") && !On("P1"));
		// Clearing the texture shows that Scene1 repaints the bus from T = 3 by itself.
		Scenes.BusMaterial.mainTexture = null;
		Load(1, 1);
		Assert.Equal("yellow", Texture);
	}

	static string Texture => Scenes.BusMaterial.mainTexture?.name;

	[Fact]
	public void SelectLevelSavesItAndLoadsScene1()
	{
		Load(0);
		Script<Main_Menu>().Select_Level(5);
		Assert.Equal(5, PlayerPrefs.GetInt("Levels"));
		Assert.Equal(1, Asked("ShowBanner 0"));
		Assert.True(Engine.Flush());
		Assert.Equal("Scene1", Engine.Scene);
	}

	[Fact]
	public void CompletedLevelsUnlockTheirButtons()
	{
		PlayerPrefs.SetInt("Unlock", 3);
		PlayerPrefs.SetInt("count", 2);
		PlayerPrefs.SetInt("lvlcount", 4);
		Load(0);
		// With Unlock 3, UnlockStatus becomes 3: Lock1 to Lock4 go off and Lock5 stays on; level
		// button index 2 (level 3) is unlocked but index 3 is not, and compare takes lvlcount's 4.
		Assert.Equal(3, PlayerPrefs.GetInt("UnlockStatus"));
		Assert.True(!On("Lock1") && !On("Lock4") && On("Lock5"));
		Assert.True(On("b3") && !On("lock3") && !On("b4") && On("lock4"));
		var levels = Script<LevelHandler>().lvl;
		Assert.True(levels[2].interactable && !levels[3].interactable);
		Assert.Equal(4, PlayerPrefs.GetInt("compare"));
	}

	[Fact]
	public void UnlockStatusNeverFalls()
	{
		PlayerPrefs.SetInt("UnlockStatus", 5);
		PlayerPrefs.SetInt("Unlock", 2);
		Load(0);
		// An UnlockStatus of 5 is kept even though Unlock is only 2, so Lock6 is still off.
		Assert.Equal(5, PlayerPrefs.GetInt("UnlockStatus"));
		Assert.False(On("Lock6"));
	}

	[Fact]
	public void LockManagerUnlocksEveryLevelUpToTheSavedOne()
	{
		PlayerPrefs.SetInt("Unlock", 10);
		Load(0);
		// Range(2, 9) covers levels 2 to 10.
		Assert.All(Enumerable.Range(2, 9), i => Assert.True(On("b" + i) && !On("lock" + i)));
	}
}
