using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Start is public, but both methods are empty.
/// </summary>
public class unlock2 : MonoBehaviour {

	// Use this for initialization
	public void Start () {


	}

	// Update is called once per frame
	void Update () {


	}

}
