/*
 * Makes a traffic car yield to the player. Entering its trigger plays the horn and pauses its
 * spline movement; leaving resumes it. The walk flag tracks this state and is read by rotatetyre
 * to stop the wheels.
 */
using UnityEngine;

namespace SWS
{
	public class avoidtrafic : MonoBehaviour {

		public GameObject horn;
		public GameObject car;
		public bool walk;
		// Use this for initialization
		void Start () {
			walk = true;
		}
		
		// Update is called once per frame

		void Update () {

		}

		public void stop1(){
			walk = false;
			car.GetComponent<splineMove> ().Pause (0);
		}

		public void play1()
		{
			car.GetComponent<splineMove> ().Resume ();
		}
		void OnTriggerEnter(Collider other)
		{
			if (other.tag == "Player") {
				// Looked up by name on every entry, so exactly one object must be named horn.
				horn = GameObject.Find ("horn");
				horn.gameObject.GetComponent<playhorn> ().playhorn1 ();
				stop1 ();
			}
		}
		void OnTriggerExit(Collider other){
			if (other.tag == "Player") {
				walk = true;
				play1 ();
			}
		}
	}
}
