using UnityEngine;

namespace SWS
{
	public class rotatetyre : MonoBehaviour
	{
		public GameObject mycar;
		// Use this for initialization
		void Start ()
		{

		}
	
		// Update is called once per frame
		void Update ()
		{
			// mycar must carry avoidtrafic. Tyres spin 10 degrees per frame only while walk is
			// true.
			if (mycar.GetComponent<avoidtrafic> ().walk) {
				transform.Rotate (Vector3.right * 10);
			}
		}
	}
}
