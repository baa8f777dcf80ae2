/*
 * Drop-off trigger. When the Player enters, the bus is frozen, this object's AudioSource is
 * enabled, and the view switches to the dummy camera. Two seconds later the droppassanger
 * passengers start walking, and the renderers on dropmesh objects are shown. After that the
 * trigger deactivates itself.
 */
using UnityEngine;
using System.Collections;
using SWS;
/// <summary>
/// Destination script for the dro passemger scene. 
/// </summary>
namespace SWS
{
	public class droppassangers : MonoBehaviour
	{

		public GameObject[] passangers;
		public GameObject[] skinnedmesh;
		public GameObject dummycam;
		public GameObject maincam;

		/// <summary>
		/// Only a Player starts Wait and gets the sound, kinematic freeze and camera switch below.
		/// </summary>
		void OnTriggerEnter(Collider other)
		{
			if (other.tag == "Player") {
				// The coroutine runs only up to its first yield here, so passangers is already
				// assigned below by the time the loop after the 2-second wait reads it.
				StartCoroutine (Wait ());
			gameObject.GetComponent<AudioSource> ().enabled = true;
			other.gameObject.GetComponent<Rigidbody> ().isKinematic = true;
			passangers = GameObject.FindGameObjectsWithTag ("droppassanger");
			maincam = GameObject.FindGameObjectWithTag ("MainCamera");
			dummycam = GameObject.FindGameObjectWithTag ("dummycam");
			dummycam.GetComponent<Camera> ().enabled = true;
			maincam.GetComponent<Camera> ().enabled = false;
			}
		}

		IEnumerator Wait()
		{
			yield return new WaitForSeconds (2);
			foreach (GameObject pass in passangers) {
				pass.GetComponent<splineMove> ().enabled = true;
				pass.GetComponent<Animator> ().enabled = true;
			}
			// The dropmesh renderers are found only after the delay, so they appear when the
			// passengers start moving.
			skinnedmesh = GameObject.FindGameObjectsWithTag ("dropmesh");
			foreach (GameObject dropmesh in skinnedmesh) {
				dropmesh.GetComponent<SkinnedMeshRenderer> ().enabled = true;
				gameObject.SetActive (false);
			}

				gameObject.SetActive (false);
		}
	}
}
