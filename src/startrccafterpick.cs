using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Picked script for the destination pickup scene. 
/// </summary>

public class startrccafterpick : MonoBehaviour {

	public GameObject[] passangers;
	public GameObject Bus;
	public GameObject dummycam;
	public GameObject maincam;
	public GameObject fade;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}
	/// <summary>
	/// Ends the pickpassangers stop. It hides those passengers, gives the bus back to physics and
	/// returns to the main camera. If no passengers are found, the bus stays kinematic.
	/// </summary>
	public void picked()
	{
		passangers = GameObject.FindGameObjectsWithTag ("pickpassangers");
		Bus = GameObject.FindGameObjectWithTag ("Player");
		foreach (GameObject pass in passangers) {
			pass.SetActive (false);
			pass.GetComponent<Animator> ().enabled = false;
			Bus.gameObject.GetComponent<Rigidbody> ().isKinematic = false;
		}
		dummycam = GameObject.FindGameObjectWithTag ("dummycam");
		maincam = GameObject.FindGameObjectWithTag ("MainCamera");
		dummycam.GetComponent<Camera> ().enabled = false;
		maincam.GetComponent<Camera> ().enabled = true;
	}
}
