using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Move : MonoBehaviour {


	public Animator anim;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
	/// <summary>
	/// A collider tagged Start runs Wait, which only waits eight seconds.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		if (col.CompareTag ("Start")) {
			StartCoroutine (Wait ());
		}
	}
	IEnumerator Wait()
	{
		yield return new WaitForSeconds (8);
	}
}
