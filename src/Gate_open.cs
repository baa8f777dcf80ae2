/*
 * Plays a gate animation while an object tagged "Player" is inside this trigger, setting the
 * animator's "open" bool true on entry and false on exit.
 */
using UnityEngine;

public class Gate_open : MonoBehaviour
{
	public Animator anim;

	// Update is called once per frame
	private void Update()
	{
	}

	private void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Player")
		{
			this.anim.SetBool("open", true);
		}
	}

	private void OnTriggerExit(Collider col)
	{
		if (col.gameObject.tag == "Player")
		{
			this.anim.SetBool("open", false);
		}
	}
}
