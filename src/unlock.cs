using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// using to unlo ck  buttons. 
/// </summary>
public class unlock : MonoBehaviour {

	public GameObject[] Locks;
	int loci;

	// Use this for initialization
	void Start () {
		// UnlockStatus only rises to match Unlock and never falls.
		if (PlayerPrefs.GetInt ("UnlockStatus") < PlayerPrefs.GetInt ("Unlock")) {
			PlayerPrefs.SetInt ("UnlockStatus", PlayerPrefs.GetInt ("Unlock"));
		}
		// Hides locks 0 through UnlockStatus inclusive, capped at Locks.Length. For example, a
		// status of 2 hides Locks[0] to Locks[2].
		for (int i = 0; i <= PlayerPrefs.GetInt ("UnlockStatus") && i < Locks.Length; i++) {
			Locks [i].SetActive (false);
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
