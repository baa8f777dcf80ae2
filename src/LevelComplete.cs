/*
 * Records progress and shows the completion screen when LevelCmplte is called. The current
 * "Levels" value is copied to "Unlock", which the level-select lock manager reads. The game is
 * then frozen and muted, and an interstitial is shown unless ads are removed.
 */
using UnityEngine;

public class LevelComplete : MonoBehaviour
{
	public GameObject complete;

	private int level;

	public void start()
	{
		Time.timeScale = 1;
	}

	public void LevelCmplte()
	{
		this.level = PlayerPrefs.GetInt("Levels");
		UnityEngine.Debug.Log("a = " + PlayerPrefs.GetInt("Levels"));
		// Only levels 1 to 16 are written; for any other value, including a missing key read as 0,
		// the previous "Unlock" stays.
		if (this.level == 1)
		{
			PlayerPrefs.SetInt("Unlock", 1);
		}
		if (this.level == 2)
		{
			PlayerPrefs.SetInt("Unlock", 2);
		}
		if (this.level == 3)
		{
			PlayerPrefs.SetInt("Unlock", 3);
		}
		if (this.level == 4)
		{
			PlayerPrefs.SetInt("Unlock", 4);
		}
		if (this.level == 5)
		{
			PlayerPrefs.SetInt("Unlock", 5);
		}
		if (this.level == 6)
		{
			PlayerPrefs.SetInt("Unlock", 6);
		}
		if (this.level == 7)
		{
			PlayerPrefs.SetInt("Unlock", 7);
		}
		if (this.level == 8)
		{
			PlayerPrefs.SetInt("Unlock", 8);
		}
		if (this.level == 9)
		{
			PlayerPrefs.SetInt("Unlock", 9);
		}
		if (this.level == 10)
		{
			PlayerPrefs.SetInt("Unlock", 10);
		}
		if (this.level == 11)
		{
			PlayerPrefs.SetInt("Unlock", 11);
		}
		if (this.level == 12)
		{
			PlayerPrefs.SetInt("Unlock", 12);
		}
        if (this.level == 13)
		{
			PlayerPrefs.SetInt("Unlock", 13);
		}
        if (this.level == 14)
		{
			PlayerPrefs.SetInt("Unlock", 14);
		}
        if (this.level == 15)
		{
			PlayerPrefs.SetInt("Unlock", 15);
		}
        if (this.level == 16)
		{
			PlayerPrefs.SetInt("Unlock", 16);
		}
		
		// Looked up by tag at call time, replacing the inspector value; an active object tagged
		// "complete" must exist or the scale line below throws.
		this.complete = GameObject.FindGameObjectWithTag("complete");
		// Unlike the pause handlers, this is a full stop at zero.
		Time.timeScale = 0;
		// Sets the panel to full scale instead of toggling whether it is active.
		this.complete.transform.localScale = new Vector3(1, 1, 1);
		AudioListener.volume = 0;
		if (UnityEngine.PlayerPrefs.GetInt("remove_ads") == 1)
		{
		  UnityEngine.Debug.Log("Ads not run");
		}
		else
		{
		  ConsoliAds.Instance.initialize(true);
		  ConsoliAds.Instance.ShowInterstitial(1);
		}
	}
}
