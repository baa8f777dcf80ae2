/*
 * Runs the main menu by switching UI panels on and off: Play leads to vehicle selection, and
 * Selectcehical leads to the city levels. Mode1 and Mode2 instead open the city or offroad level
 * list. Static fields keep the chosen mode (y) and bus colour step (T) after the menu object is
 * destroyed. Start reads them, along with Game_UI.x and the ClickNext pref, to reopen the right
 * panel when returning from gameplay. Select_Level stores the level number in PlayerPrefs and
 * hands loading of Scene1 to the scene loader. Ad calls are skipped whenever the remove_ads pref
 * is 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
/// <summary>
/// Main menu. 
/// </summary>

public class Main_Menu : MonoBehaviour {

	public GameObject MainPannel;
	public GameObject Levels;
	public GameObject Levels2;
	public GameObject Mode_Selection;
	public GameObject Quit_penel;
	public GameObject vehicleselection;
	public GameObject info1;
	public GameObject info2;
	public GameObject info3;

	/// <summary>
	/// A shared material asset, so every renderer using it shows the texture chosen by the colour
	/// buttons.
	/// </summary>
	public  Material Bus;

	public bl_SceneLoader loading;

	public  Texture yellow;
	public  Texture red;
	public  Texture blue;


	/// <summary>
	/// Colour step: NEXT1 and PREVIOUS2 set 1 (red), NEXT2 sets 2 (blue), PREVIOUS1 sets 3
	/// (yellow).
	/// </summary>
	public static int T=0;

	int i;

	/// <summary>
	/// 1 means city levels (Levels), 2 means offroad levels (Levels2); any other value reopens
	/// nothing in Start.
	/// </summary>
	public static int y;

	public static int x;

	public GameObject N1;
	public GameObject N2;
	public GameObject P1;
	public GameObject P2;
	// Use this for initialization
	void Start () {
		// Reset each time the menu scene starts.
		x = 0;
		// When Game_UI.x is 1, the level panel for the last chosen mode is reopened once. y is
		// static, so the value set by Mode1 or Mode2 lasts across scene loads.
		if(Game_UI.x == 1)
		{
			if(y == 1)
			{
				Levels.SetActive (true);
			}
			if(y == 2)
			{
				Levels2.SetActive (true);
			}
			Game_UI.x = 0;
		}

		// A ClickNext value of 1 jumps past the main panel to Levels; it is cleared at once so the
		// jump happens only on this load.
		if(PlayerPrefs.GetInt("ClickNext")==1)
		{
			MainPannel.SetActive (false);
			Levels.SetActive(true);
			PlayerPrefs.SetInt("ClickNext",0);
		}
		
	}
	
	// Update is called once per frame
	void Update () {

}

	public void Play()
	{
		MainPannel.SetActive (false);
		vehicleselection.SetActive (true);
	}
	public void Selectcehical()
	{
		vehicleselection.SetActive (false);
		Levels.SetActive (true);
	}
	public void vehicleback()
	{
		MainPannel.SetActive (true);
		vehicleselection.SetActive (false);
		// When remove_ads is 1 no ad code runs; otherwise the SDK is initialised and rewarded slot
		// 0 is loaded before the player leaves the menu.
		if (PlayerPrefs.GetInt("remove_ads")==1) {
			Debug.Log("Ads not run");
		} else {
			ConsoliAds.Instance.initialize(true);
			ConsoliAds.Instance.LoadRewarded(0);
			print ("rewarde add");
		}

	}



	public void offroad_Back()
	{
		Mode_Selection.SetActive (true);
		Levels2.SetActive (false);
	}

	public void City_Back()
	{
		if (PlayerPrefs.GetInt ("remove_ads") == 1) {
			Debug.Log ("Ads not run");
		} else {
			ConsoliAds.Instance.initialize (true);
			ConsoliAds.Instance.LoadRewarded (0);
			print ("rewarde add");

		
		
		}
		MainPannel.SetActive (true);
		Levels.SetActive (false);

	}

	public void Select_Level(int Level)
	{
		
			// The level number is saved before the load begins, so it is already in PlayerPrefs
			// when Scene1 starts.
			PlayerPrefs.SetInt ("Levels", Level);
			Levels.SetActive (false);
			ConsoliAds.Instance.initialize (true);
			ConsoliAds.Instance.ShowBanner (0);
			loading.LoadLevel ("Scene1");
	
	}


	IEnumerator Wait()
	{
		yield return new WaitForSeconds (0.5f);
		Application.LoadLevel(1);

	}



	
	//Button Next................. 
	public void NEXT1()
	{
		// The N and P arrow buttons are shown or hidden so that only moves that exist from the
		// current colour page stay visible.
		T = 1;
		info1.SetActive (false);
		info2.SetActive (true);
		Bus.mainTexture = red;
		N1.SetActive (false);
		P1.SetActive (true);
		N2.SetActive (true);
	}
	public void NEXT2()
	{
		T = 2;
		info2.SetActive (false);
		info3.SetActive (true);
		Bus.mainTexture = blue;
		N2.SetActive (false);
		P1.SetActive (false);
		P2.SetActive (true);
		
	}
	//Button Previous..............
	public void PREVIOUS1()
	{
		// Returning to yellow stores 3, not 0, so T alone still tells which button was last
		// pressed.
		T = 3;
		info1.SetActive (true);
		info2.SetActive (false);
		Bus.mainTexture = yellow;
		N1.SetActive (true);
		N2.SetActive (false);
		P1.SetActive (false);


	}
	public void PREVIOUS2()
	{
		T = 1;
		info2.SetActive (true);
		info3.SetActive (false);
		Bus.mainTexture = red;
		N2.SetActive (true);
		P2.SetActive (false);
		P1.SetActive (true);
	}
	public void Mode1()
	{
		y = 1;
		Mode_Selection.SetActive (false);
		Levels.SetActive (true);
	}
	public void Mode2()
	{
		y = 2;
		Mode_Selection.SetActive (false);
		Levels2.SetActive (true);
	}
	public void Quit()
	{
		// Quit only shows the confirmation panel; yes exits the app and No restores the main
		// panel.
		MainPannel.SetActive (false);
		Quit_penel.SetActive (true);
	}
	public void yes()
	{
		Application.Quit ();
	}
	public void No()
	{
		MainPannel.SetActive (true);
		Quit_penel.SetActive (false);
	}
	public void Moreapps()
	{
		Application.OpenURL ("https://play.google.com/store/apps/dev?id=0000000000000000000");
	}
	public void Rateus()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.ValroNia.PoliceBusPrisonerTransportSimulator");
	}
	


}
