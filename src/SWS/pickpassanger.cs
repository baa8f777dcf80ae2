/*
 * Pickup trigger for the first passenger group. A Player entering freezes the bus, switches to the
 * dummy camera, and starts every pickpassangers object on its spline with animation. It then
 * disables itself so the pickup runs once. startrccafterpick.picked restores the camera and
 * physics.
 */
using UnityEngine;
using SWS;
/// <summary>
/// Destination scripts for the pickpassanger scene. 
/// </summary>
namespace SWS
{
	public class pickpassanger : MonoBehaviour
	{

		public GameObject[] passangers;
		public GameObject dummycam;
		public GameObject maincam;

		// Use this for initialization
		void Start ()
		{

		}

		// Update is called once per frame
		void Update ()
		{

		}

		void OnTriggerEnter (Collider other)
		{
			if (other.tag == "Player") {
				other.gameObject.GetComponent<Rigidbody> ().isKinematic = true;
				passangers = GameObject.FindGameObjectsWithTag ("pickpassangers");
				maincam = GameObject.FindGameObjectWithTag ("MainCamera");
				dummycam = GameObject.FindGameObjectWithTag ("dummycam");
				dummycam.GetComponent<Camera> ().enabled = true;
				maincam.GetComponent<Camera> ().enabled = false;
				foreach (GameObject pass in passangers) {
					pass.GetComponent<splineMove> ().enabled = true;
					pass.GetComponent<Animator> ().enabled = true;
				}
				gameObject.SetActive (false);
			}
		}
	}
}
