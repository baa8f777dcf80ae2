/*
 * Sets the steering input of the assigned car controller, with the modeselect pref as a 0/1 toggle
 * shared by both buttons. Start turns off both accelerometer and steering-wheel steering and
 * resets the toggle to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class nnn : MonoBehaviour {
	public GameObject car;

	void Start()
	{
		car.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
		car.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
		PlayerPrefs.SetInt ("modeselect",0);
	}
	/// <summary>
	/// Toggles accelerometer steering. mode is read once, so writing modeselect in the first branch
	/// does not also run the second.
	/// </summary>
	public void ButtonMode()
	{
		int mode = PlayerPrefs.GetInt ("modeselect") ;
		if (mode == 0) {
			car.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = true;
			PlayerPrefs.SetInt ("modeselect", 1);
		}
		if (mode == 1) {
			car.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			car.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			PlayerPrefs.SetInt ("modeselect", 0);
		}
	}
	/// <summary>
	/// The same toggle as ButtonMode, but the off-to-on step enables the steering wheel instead.
	/// Example: ButtonMode sets the toggle to 1, then modeSelection reads 1 and turns both inputs
	/// off. Values other than 0 or 1 change nothing.
	/// </summary>
	public void modeSelection()
	{
		int mode = PlayerPrefs.GetInt ("modeselect")  ;
		if (mode == 0) {
			car.GetComponent<RCCCarControllerV2> ().steeringWheelControl = true;
			PlayerPrefs.SetInt ("modeselect", 1);
		}
		if (mode == 1) {
			car.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			car.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			PlayerPrefs.SetInt ("modeselect", 0);
			}
	}
}
