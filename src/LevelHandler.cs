/*
 * Enables the level buttons the player has reached and raises "compare" to at least the value of
 * "lvlcount".
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelHandler : MonoBehaviour
{
	public Button[] lvl;

	private int lvlCount;

	// Use this for initialization
	private void Start()
	{
		int savedCount = PlayerPrefs.GetInt("lvlcount");
		int compareValue = PlayerPrefs.GetInt("compare");
		if (compareValue < savedCount)
		{
			PlayerPrefs.SetInt("compare", savedCount);
		}
		this.lvlCount = PlayerPrefs.GetInt("count");
		// The loop is inclusive, so a saved "count" of 2 enables lvl[0], lvl[1] and lvl[2]; lvl
		// needs more entries than count.
		for (int i = 0; i <= this.lvlCount; i++)
		{
			this.lvl[i].interactable = true;
		}
	}

	// Update is called once per frame
	private void Update()
	{
	}
}
