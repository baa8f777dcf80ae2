using UnityEngine;

/// <summary>
/// Only moves the bus and pick point to the origin when the saved "Levels" key is 0 or absent; any
/// other value leaves them where the scene put them.
/// </summary>
public class Game_Paly1 : MonoBehaviour
{
	
	public GameObject Bus;

	public GameObject Pick;

	public GameObject Drop;

	private int level;


	// Use this for initialization
	private void Start()
	{
		Bus = GameObject.FindGameObjectWithTag("Player");
		this.level = PlayerPrefs.GetInt("Levels", 0);
		if (this.level == 0)
		{
			this.Bus.transform.position = new Vector3(0, 0, 0);
			this.Pick.transform.position = new Vector3(0, 0, 0);
		}
	}

	// Update is called once per frame
	private void Update()
	{

	}
}
