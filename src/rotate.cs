using UnityEngine;
/// <summary>
/// Used to rotate beecn umberrella in car environment
/// </summary>


public class rotate : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Turns 2 degrees about Y per frame, which is 120 degrees per second at 60 fps.
		transform.Rotate(0, 2, 0);
	}
}
