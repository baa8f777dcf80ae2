/*
 * Sets up the chosen level at scene start and runs its countdown. Start reads the saved "Levels"
 * number and, for levels 1 to 16, activates that level's object LN and sets its time limit. It
 * moves either the bus or, on levels 3, 7, 11 and 15, the plane to the matching RLN marker. Update
 * then subtracts frame time from the limit and prints it to Timertext. Once the limit reaches
 * zero, Update shows the fail panel and freezes the game a single time.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
namespace SWS
{
	public class Level_Manager : MonoBehaviour
	{
		public GameObject Bus;
		public GameObject FailPenal;
		public GameObject car;
		public GameObject plane;
		public GameObject gas;
		public GameObject revarse;
		public GameObject left;
		public GameObject right;
		public GameObject handbrake;
		public GameObject Steer_camerea;
		public GameObject audio;
		public GameObject arrow1, arrow2, arrow3, arrow4;
		/// <summary>
		/// LN holds a level's objects and RLN the start pose for the same level number; only the
		/// pair matching the saved level is used.
		/// </summary>
		public GameObject L1, L2, L3, L4, L5, L6, L7, L8, L9, L10, L11, L12, L13, L14, L15, L16;
		public GameObject RL1, RL2, RL3, RL4, RL5, RL6, RL7, RL8, RL9, RL10, RL11, RL12, RL13, RL14, RL15, RL16;

		public Text Timertext;
		/// <summary>
		/// Seconds remaining. Start overwrites it for levels 1 to 16; for any other level the
		/// inspector value counts down.
		/// </summary>
		public float time;
		public GameObject maincam;
		public GameObject planeCam;
		public GameObject rcc;
		public GameObject canvas1;
		public GameObject Taturail_IMage;
		public GameObject busonoff;
		public GameObject plane2;
		public GameObject ins1;
        public GameObject ins2;
		/// <summary>
		/// Arms the fail check. It must be true for the timeout to fire, and Update clears it so
		/// the fail panel is shown only once.
		/// </summary>
		public bool test;

		private int level;

		private void Start()
		{
			Time.timeScale = 1;
			// A missing key reads as 0, which matches no branch, so no level object is activated
			// and nothing is moved.
			level = PlayerPrefs.GetInt("Levels");
			UnityEngine.Debug.Log("a = " + PlayerPrefs.GetInt("Levels"));
			if (level == 1)
			{
        // Limits by level: 180 for levels 1 and 2, 220 for each plane level, 170 for levels 4 and
        // 16, 140 for level 5, 160 for level 14 and 150 for the rest.
        time = 180;
				L1.SetActive(true);
         ins1.SetActive(true);
				// On driving levels the bus takes its start pose from the marker; on plane levels
				// the bus is left where the scene put it.
				Bus.transform.position = RL1.transform.position;
				Bus.transform.rotation = RL1.transform.rotation;
				this.canvas1.SetActive(false);
        this.plane2.SetActive(false);
				this.Taturail_IMage.SetActive(true);
				// Only level 1 shows the tutorial image, which wait2 hides after seven seconds.
				StartCoroutine(wait2());
			}
			if (level == 2)
			{
        time = 180;
				L2.SetActive(true);
        ins1.SetActive(true);
				Bus.transform.position = RL2.transform.position;
				Bus.transform.rotation = RL2.transform.rotation;
				this.canvas1.SetActive(false);
 				this.plane2.SetActive(false);

				UnityEngine.Debug.Log("2");
			}
			if (level == 3)
			{
         // Level 3 is a plane level: the plane is placed at RL3 instead of the bus, and the
         // cameras and on-screen controls switch to the plane setup.
         time = 220;
				L3.SetActive(true);
         ins2.SetActive(true);
				this.Steer_camerea.SetActive(false);
				this.arrow1.SetActive(true);
				this.audio.gameObject.GetComponent<AudioSource>().enabled = false;
				this.plane.transform.position = RL3.transform.position;
				this.plane.transform.rotation = RL3.transform.rotation;
				// Disables the bus controller component for the whole plane level.
				Bus.GetComponent<RCCCarControllerV2>().enabled = false;
				busonoff.SetActive(false);
				// Cameras are found by tag here, replacing any inspector values; both tagged
				// objects must be active, or the GetComponent calls below throw.
				maincam = GameObject.FindGameObjectWithTag("MainCamera");
				planeCam = GameObject.FindGameObjectWithTag("planeCam");
				// Enabling one Camera component and disabling the other switches the rendered view
				// without deactivating either object.
				planeCam.GetComponent<Camera>().enabled = true;
				maincam.GetComponent<Camera>().enabled = false;
				canvas1.SetActive(true);
				// The driving buttons are hidden and canvas1 is shown; driving levels hide canvas1
				// instead.
				this.left.SetActive(false);
				this.right.SetActive(false);
				this.gas.SetActive(false);
				this.revarse.SetActive(false);
				this.handbrake.SetActive(false);
				UnityEngine.Debug.Log("3");
			}

			if (level == 4)
			{
        time = 170;
				L4.SetActive(true);
         ins1.SetActive(true);
				Bus.transform.position = RL4.transform.position;
				Bus.transform.rotation = RL4.transform.rotation;
				this.canvas1.SetActive(false);
				this.plane2.SetActive(false);
				UnityEngine.Debug.Log("4");
			}

			if (level == 5)
			{
         time = 140;
				L5.SetActive(true);
         ins1.SetActive(true);
				Bus.transform.position = RL5.transform.position;
				Bus.transform.rotation = RL5.transform.rotation;
				this.canvas1.SetActive(false);
 				this.plane2.SetActive(false);
				UnityEngine.Debug.Log("5");

			}
			if (level == 6)
			{
         time = 150;
				L6.SetActive(true);
         ins1.SetActive(true);
				Bus.transform.position = RL6.transform.position;
				Bus.transform.rotation = RL6.transform.rotation;
				this.canvas1.SetActive(false);
				this.plane2.SetActive(false);
				print("6");
			}

			if (level == 7)
			{
         time = 220;
				L7.SetActive(true);
         ins2.SetActive(true);
				this.Steer_camerea.SetActive(false);
				this.arrow2.SetActive(true);
				this.audio.gameObject.GetComponent<AudioSource>().enabled = false;
				this.plane.transform.position = RL7.transform.position;
				this.plane.transform.rotation = RL7.transform.rotation;
				Bus.GetComponent<RCCCarControllerV2>().enabled = false;
				UnityEngine.Debug.Log("On huwa bi hai k nahi ");
				busonoff.SetActive(false);
				maincam = GameObject.FindGameObjectWithTag("MainCamera");
				planeCam = GameObject.FindGameObjectWithTag("planeCam");
				planeCam.GetComponent<Camera>().enabled = true;
				maincam.GetComponent<Camera>().enabled = false;
				canvas1.SetActive(true);
				this.left.SetActive(false);
				this.right.SetActive(false);
				this.gas.SetActive(false);
				this.revarse.SetActive(false);
				this.handbrake.SetActive(false);
				UnityEngine.Debug.Log("7");
			}
			if (level == 8)
			{
        time = 150;
				L8.SetActive(true);
         ins1.SetActive(true);
				Bus.transform.position = RL8.transform.position;
				Bus.transform.rotation = RL8.transform.rotation;
				this.canvas1.SetActive(false);
				this.plane2.SetActive(false);
				UnityEngine.Debug.Log("8");
			}

			if (level == 9)
			{
        time = 150;
				L9.SetActive(true);
         ins1.SetActive(true);
				Bus.transform.position = RL9.transform.position;
				Bus.transform.rotation = RL9.transform.rotation;
				this.canvas1.SetActive(false);
				this.plane2.SetActive(false);
				UnityEngine.Debug.Log("9");
			}
			if (level == 10)
			{
        time = 150;
				L10.SetActive(true);
         ins1.SetActive(true);
				Bus.transform.position = RL10.transform.position;
				Bus.transform.rotation = RL10.transform.rotation;
				UnityEngine.Debug.Log("10");
				this.canvas1.SetActive(false);
				this.plane2.SetActive(false);
			}

			if (level == 11)
			{
         time = 220;
				L11.SetActive(true);
         ins2.SetActive(true);
				this.Steer_camerea.SetActive(false);
				this.arrow3.SetActive(true);
				this.audio.gameObject.GetComponent<AudioSource>().enabled = false;
				this.plane.transform.position = RL11.transform.position;
				this.plane.transform.rotation = RL11.transform.rotation;
				busonoff.SetActive(false);
				UnityEngine.Debug.Log("on huwa k nahi");
				Bus.GetComponent<RCCCarControllerV2>().enabled = false;
				maincam = GameObject.FindGameObjectWithTag("MainCamera");
				planeCam = GameObject.FindGameObjectWithTag("planeCam");
				planeCam.GetComponent<Camera>().enabled = true;
				maincam.GetComponent<Camera>().enabled = false;
				UnityEngine.Debug.Log("11");
				this.left.SetActive(false);
				this.right.SetActive(false);
				this.gas.SetActive(false);
				this.revarse.SetActive(false);
				canvas1.SetActive(true);
				this.handbrake.SetActive(false);
			}
			if (level == 12)
			{
        time = 150;
				L12.SetActive(true);
         ins1.SetActive(true);
				Bus.transform.position = RL12.transform.position;
				Bus.transform.rotation = RL12.transform.rotation;
				this.canvas1.SetActive(false);
				this.plane2.SetActive(false);
				UnityEngine.Debug.Log("12");
			}

			if (level == 13)
			{
        time = 150;
				L13.SetActive(true);
         ins1.SetActive(true);
				Bus.transform.position = RL13.transform.position;
				Bus.transform.rotation = RL13.transform.rotation;
				this.canvas1.SetActive(false);
				this.plane2.SetActive(false);
			}
			if (level == 14)
			{
        time = 160;
				L14.SetActive(true);
         ins1.SetActive(true);
				Bus.transform.position = RL14.transform.position;
				Bus.transform.rotation = RL14.transform.rotation;
				this.canvas1.SetActive(false);
				this.plane2.SetActive(false);
				UnityEngine.Debug.Log("14");

			}

			if (level == 15)
			{
        time = 220;
				L15.SetActive(true);
         ins2.SetActive(true);
				this.Steer_camerea.SetActive(false);
				this.arrow4.SetActive(true);
				this.audio.gameObject.GetComponent<AudioSource>().enabled = false;
				this.plane.transform.position = RL15.transform.position;
				this.plane.transform.rotation = RL15.transform.rotation;
				Bus.GetComponent<RCCCarControllerV2>().enabled = false;
				busonoff.SetActive(false);
				maincam = GameObject.FindGameObjectWithTag("MainCamera");
				planeCam = GameObject.FindGameObjectWithTag("planeCam");
				planeCam.GetComponent<Camera>().enabled = true;
				maincam.GetComponent<Camera>().enabled = false;
				canvas1.SetActive(true);
				this.left.SetActive(false);
				this.right.SetActive(false);
				this.gas.SetActive(false);
				this.revarse.SetActive(false);
				this.handbrake.SetActive(false);
				UnityEngine.Debug.Log("15");

			}
			if (level == 16)
			{
        time = 170;
				L16.SetActive(true);
         ins1.SetActive(true);
				Bus.transform.position = RL16.transform.position;
				Bus.transform.rotation = RL16.transform.rotation;
				this.canvas1.SetActive(false);
				this.plane2.SetActive(false);
				UnityEngine.Debug.Log("16");
			}
		}

		private void Update()
		{
			// deltaTime is scaled, so at the pause scale of 0.00001 the countdown barely moves,
			// and at 0 it stops.
			time -= Time.deltaTime;
	   	// Format "0" rounds to whole seconds, so 179.6 shows as 180; after the timeout, time keeps
	   	// falling below zero and shows negative numbers.
	   	Timertext.text = time.ToString("0");
		// Clearing test inside the branch makes the fail response run only on the first frame at
		// or below zero.
		if (time <= 0 && test)
		{test = false;
			  FailPenal.SetActive(true);
            car.GetComponent<RCCCarControllerV2>().steeringWheelControl = false;
			// A near-zero scale keeps Update running, so the timer text still refreshes.
			Time.timeScale = 0.00001f;
			AudioListener.volume = 0;
		}
		}

		IEnumerator wait2()
		{
			// The real wait depends on the time scale, since WaitForSeconds uses scaled time.
			yield return new WaitForSeconds(7f);
			this.Taturail_IMage.SetActive(false);
		}
    }
}
