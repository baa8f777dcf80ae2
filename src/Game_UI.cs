/*
 * Runs the in-game HUD buttons: pause, resume, replay, next, home, sound and the instruction
 * panel, each called from UI events. Start applies the bus colour chosen in the main menu and
 * shows the banner ad. Pause handlers nearly freeze time, mute all audio and turn off wheel
 * steering on the car, while resume handlers restore time scale and volume. Ad calls are skipped
 * whenever the saved "remove_ads" key is 1. Home and Next load scene index 0, and Replay loads
 * scene index 1.
 */
using UnityEngine;

public class Game_UI : MonoBehaviour
{
	/// <summary>
	/// Set back to false on every Start of this component.
	/// </summary>
	public static bool LoadRef = false;
	public GameObject car;

	public GameObject cf_Pause;

	public GameObject cf_Complete;

	public GameObject I_Penal;

	public GameObject Pause_penal;

	public GameObject soundon;

	public GameObject soundoff;

	public GameObject ins1;

	public GameObject ins2;

	public GameObject timer;
    public GameObject Tutorial1;
	public GameObject audio;
	public Material bus;

	public Texture yellow;

	public Texture red;

	public Texture blue;

	private int i;

	/// <summary>
	/// Set to 1 by Next just before the scene reload; being static, the value survives the load.
	/// </summary>
	public static int x;

	public static int z;

	private void Start()
	{
		
		ConsoliAds.Instance.initialize(true);
		ConsoliAds.Instance.ShowBanner(1);
		LoadRef = false;
		// Restores normal speed, since the pause and fail handlers can leave the time scale near
		// zero across a scene load.
		Time.timeScale = 1;
		// Main_Menu.T picks the skin: 1 red, 2 blue, 3 yellow; any other value leaves the
		// material's texture as it was.
		if (Main_Menu.T == 1)
		{
			this.bus.mainTexture=red;
			UnityEngine.Debug.Log("red");
		}
		if (Main_Menu.T == 2)
		{
			this.bus.mainTexture=blue;
			UnityEngine.Debug.Log("blue");
		}
		if (Main_Menu.T == 3)
		{
			this.bus.mainTexture =yellow;
			UnityEngine.Debug.Log("yellow");
		}
	}
    public void Tutorial()
    {
		Tutorial1.SetActive(false);
    }

	private void Update()
	{
	}

	public void Instruction_Ok()
	{
        this.audio.SetActive(true);
		this.timer.SetActive(true);
		this.I_Penal.SetActive(false);
		this.ins1.SetActive(false);
		this.ins2.SetActive(false);
	}

	public void Home()
	{
	    AudioListener.volume=1;
		Application.LoadLevel(0);
	}

	public void cf_pause()
	{
		// A tiny positive scale instead of zero nearly stops the game: at 0.00001, one second of
		// game time takes 100000 real seconds, about 27.8 hours.
		Time.timeScale = 0.00001f;
		this.cf_Pause.SetActive(true);
		this.car.GetComponent<RCCCarControllerV2>().steeringWheelControl = false;
		// Mutes all audio through the global listener volume; cf_resume and Resume set it back to
		// 1.
		AudioListener.volume = 0;
		// GetInt returns 0 for a missing key, so ads run unless the key holds exactly 1.
		if (UnityEngine.PlayerPrefs.GetInt("remove_ads") == 1)
		{
		  UnityEngine.Debug.Log("Ads not run");
		}
		else
		{
		  ConsoliAds.Instance.ShowBanner(1);
		  ConsoliAds.Instance.HideBanner();
		  ConsoliAds.Instance.initialize(true);
		  ConsoliAds.Instance.ShowInterstitial(1);
		  UnityEngine.Debug.Log("showinterstitial");
		}
	}

	public void Next()
	{
		// Records the next-level request both in a static field and in the saved "ClickNext" key
		// before returning to scene 0.
		Game_UI.x=1;
		UnityEngine.PlayerPrefs.SetInt("ClickNext",1);
		Application.LoadLevel(0);
		// AudioListener.volume is global, so setting it after the load call still carries into the
		// next scene.
		AudioListener.volume=1;
	}

	public void Replay()
	{
		 if (UnityEngine.PlayerPrefs.GetInt("remove_ads") == 1)
		{
		  UnityEngine.Debug.Log("Ads not run");
		}
		else
		{
		  ConsoliAds.Instance.initialize(true);
		  ConsoliAds.Instance.LoadRewarded(1);
		}
		// Reloads scene 1; the rewarded ad above is only loaded, not shown.
		Application.LoadLevel(1);
		AudioListener.volume=1;
	}

	public void Pause()
	{
		AudioListener.volume=0;
		if (UnityEngine.PlayerPrefs.GetInt("remove_ads") == 1)
		{
		  UnityEngine.Debug.Log("Ads not run");
		}
		else
		{
		  ConsoliAds.Instance.initialize(true);
		  ConsoliAds.Instance.ShowInterstitial(1);
		  UnityEngine.Debug.Log("showinterstitial");
		  ConsoliAds.Instance.HideBanner();
		}
		Time.timeScale = 0.00001f;
		this.Pause_penal.SetActive(true);
		this.car.GetComponent<RCCCarControllerV2>().steeringWheelControl = false;
	}

	/// <summary>
	/// Undoes cf_pause's time scale, panel and volume changes, and makes no ad call.
	/// </summary>
	public void cf_resume()
	{
		Time.timeScale = 1;
		this.cf_Pause.SetActive(false);
		AudioListener.volume=1;
	}

	public void Resume()
	{
		Time.timeScale = 1;
		this.Pause_penal.SetActive(false);
		AudioListener.volume=1;
		if (UnityEngine.PlayerPrefs.GetInt("remove_ads") == 1)
		{
		  UnityEngine.Debug.Log("Ads not run");
		}
		else
		{
		  ConsoliAds.Instance.initialize(true);
		  ConsoliAds.Instance.ShowBanner(1);
		}
	}

	/// <summary>
	/// The sound buttons swap which of soundon and soundoff is visible and set the global volume; a
	/// later pause or resume overrides that volume.
	/// </summary>
	public void SoundOn()
	{
		AudioListener.volume= 1;
		this.soundon.SetActive(true);
		this.soundoff.SetActive(false);
	}

	public void SoundOff()
	{
		AudioListener.volume= 0;
		this.soundon.SetActive(false);
		this.soundoff.SetActive(true);
	}
}
