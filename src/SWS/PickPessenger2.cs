/*
 * Pickup trigger for the second passenger group. When the Player enters, the bus is frozen and the
 * view switches from the main camera to the tagged dummy camera. The door3 animator is then turned
 * on, and every object tagged pickpassangers2 starts its spline walk and animation.
 * StartPick2.picked later undoes the freeze and the camera switch.
 */
using UnityEngine;
using SWS;
/// <summary>
/// Destination script for the pickpessenger scene. 
/// </summary>
namespace SWS
{
public class PickPessenger2 : MonoBehaviour {

	public GameObject[] passangers;
	public GameObject dummycam;
	public GameObject maincam;
	public GameObject door;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player") {

			// Making the bus kinematic stops physics from moving it while passengers board.
			other.gameObject.GetComponent<Rigidbody> ().isKinematic = true;
			passangers = GameObject.FindGameObjectsWithTag ("pickpassangers2");
			maincam = GameObject.FindGameObjectWithTag ("MainCamera");
			dummycam = GameObject.FindGameObjectWithTag ("dummycam");
			dummycam.GetComponent<Camera> ().enabled = true;
			maincam.GetComponent<Camera> ().enabled = false;
			door = GameObject.FindGameObjectWithTag ("door3");
			door.GetComponent<Animator> ().enabled = true;
			foreach (GameObject pass in passangers) {
				pass.GetComponent<splineMove> ().enabled = true;
				pass.GetComponent<Animator> ().enabled = true;
			}
			// Deactivating the trigger means later entries cannot restart the pickup.
			gameObject.SetActive (false);
		}
			
	}
}
}
