using UnityEngine;
/// <summary>
/// Script for rotating tyres in om scene.
/// </summary>
namespace SWS
{
	public class TyreRotation : MonoBehaviour {

		// Use this for initialization
		void Start () {
	
		}
	
		// Update is called once per frame
		void Update () {
			// Tyres turn 5 degrees about X per frame unless BreakONBusColision.IsCarStop is set.
			if (!BreakONBusColision.IsCarStop)
			{
				transform.Rotate (5, 0, 0);
			}
		}
	}
}
