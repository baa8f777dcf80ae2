using UnityEngine;

public class tyrerotate : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Spins 5 degrees about X every frame with no stop condition.
		transform.Rotate (Vector3.right * 5);
	}

}
