using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// horn sound for theonscene stream bus. 
/// </summary>
public class hornsound : MonoBehaviour 
{

	/// <summary>
	/// Looked up on every access instead of being cached.
	/// </summary>
	private Button button
	{
		get { return GetComponent <Button> (); }
	}

	private AudioSource source
	{
		get { return GetComponent <AudioSource> (); }
	}
	public AudioClip Sound;
	// Use this for initialization
	void Start () 
	{

		// A new AudioSource is added on each Start. If one already existed, source returns
		// whichever one GetComponent finds first.
		gameObject.AddComponent <AudioSource>();

			source.clip = Sound;
			source.playOnAwake = false; 

		button.onClick.AddListener(() => playSound());
	
	}
	void playSound()
	{
		source.PlayOneShot (Sound);
	}
}
