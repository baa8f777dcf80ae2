using UnityEngine;
/// <summary>
/// horn call scrpit for the sane roads traffic. 
/// </summary>

public class playhorn : MonoBehaviour {

	public AudioClip impact;
	public AudioSource audio;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	
	}
	public void playhorn1()
	{
		// PlayOneShot layers over any sound already playing on audio, at a 0.7 volume scale.
		audio.PlayOneShot (impact, 0.7F);
	}
}
