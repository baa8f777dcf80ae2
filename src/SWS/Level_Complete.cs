/*
 * Handles arrival at the pickup point. When a Player-tagged collider enters this trigger, the bus
 * snaps to Pick_Position and the passenger camera replaces the car camera. The player body is
 * frozen for 15 seconds, and then the completion panel and an ad appear. Update refreshes Bus
 * every frame, so it is set before any trigger fires.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;




namespace SWS
{
	public class Level_Complete : MonoBehaviour
	{
		/// <summary>
		/// Static flag set to true on arrival; this class never clears it.
		/// </summary>
		public static bool Move;

		public GameObject player;
		public GameObject pessenger1;
		public GameObject rccCam;
		public GameObject PessengerCam;
		public GameObject Level_Completa;
		GameObject Bus;
		public GameObject Pick_Position;
		public GameObject Door1;
		public GameObject door2;
		void Start()
		{
			
		}
		void Update()
		{
			Bus = GameObject.FindWithTag("Player");
		}

		void OnTriggerEnter(Collider col)
		{
			if (col.CompareTag("Player"))
			{
				pessenger1.SetActive(true);
				Door1.SetActive(false);
				door2.SetActive(true);
				Bus.transform.position = Pick_Position.transform.position;
				Bus.transform.rotation = Pick_Position.transform.rotation;
				print("Bushdhdhd");
				PessengerCam.SetActive(true);
				rccCam.SetActive(false);
				Move = true;
				print("Move");
				// A kinematic body is not moved by physics, so the player stays put until Wait
				// sets this back.
				player.transform.GetComponent<Rigidbody>().isKinematic = true;
				StartCoroutine(Wait());
			}


		}

	IEnumerator Wait()
	{
		// WaitForSeconds counts scaled time, so a near-zero time scale stretches this delay.
		yield return new WaitForSeconds(15f);
		player.transform.GetComponent<Rigidbody>().isKinematic = false;
		Level_Completa.SetActive(true);
		if (UnityEngine.PlayerPrefs.GetInt("remove_ads") == 1)
		{
		  UnityEngine.Debug.Log("Ads not run");
		}
		else
		{
		  ConsoliAds.Instance.initialize(true);
		  ConsoliAds.Instance.ShowInterstitial(1);
		}
	}
	}
}
