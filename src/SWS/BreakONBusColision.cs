using UnityEngine;

namespace SWS
{
	/// <summary>
	/// Sits on a car's trigger. IsCarStop is true while the bus is at that car, so TyreRotation's
	/// tyres stop.
	/// </summary>
	public class BreakONBusColision : MonoBehaviour {

		public static bool IsCarStop;

		void OnTriggerEnter(Collider other)
		{
			if (other.tag == "Player") {
				IsCarStop = true;
			}
		}
		void OnTriggerExit(Collider other){
			if (other.tag == "Player") {
				IsCarStop = false;
			}
		}
	}
}
