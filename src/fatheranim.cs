using UnityEngine;

public class fatheranim : MonoBehaviour {

	private Animator anim;
	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () {

		anim.SetBool ("idle",false);
		anim.SetBool ("walk", true);
	}
} 
