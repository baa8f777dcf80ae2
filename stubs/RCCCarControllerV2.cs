// Stand-in for the RCC car controller: the bus's driving script, with the two steering switches
// that the game sets. It does not drive.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
	public bool steeringWheelControl;
	public bool useAccelerometerForSteer;
}
