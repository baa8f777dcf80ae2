/*
 * Restores the level-select screen from the saved "Unlock" number when the scene starts. Each
 * unlocklevelN enables button bN and hides lockN after first calling the method one below it. The
 * chain runs down to level 2, so a single call unlocks a whole range.
 */
using UnityEngine;

/// <summary>
/// Shows level button N and hides its lock for every level up to the saved "Unlock" value, which
/// LevelComplete writes.
/// </summary>
public class LOCKMANAGERSCRIPT : MonoBehaviour
{
	public GameObject b1;

	public GameObject b2;

	public GameObject b3;

	public GameObject b4;

	public GameObject b5;

	public GameObject b6;

	public GameObject b7;

	public GameObject b8;

	public GameObject b9;

	public GameObject b10;

	public GameObject lock1;

	public GameObject lock2;

	public GameObject lock3;

	public GameObject lock4;

	public GameObject lock5;

	public GameObject lock6;

	public GameObject lock7;

	public GameObject lock8;

	public GameObject lock9;

	public GameObject lock10;

	// Use this for initialization
	private void Start()
	{
		// Only values 2 through 10 match; 1, a missing key read as 0, or anything above 10, such
		// as the 11 to 16 that LevelComplete can store, leave every button as the scene set it.
		if (PlayerPrefs.GetInt("Unlock") == 2)
		{
			this.unlocklevel2();
		}
		else if (PlayerPrefs.GetInt("Unlock") == 3)
		{
			this.unlocklevel3();
		}
		else if (PlayerPrefs.GetInt("Unlock") == 4)
		{
			this.unlocklevel4();
		}
		else if (PlayerPrefs.GetInt("Unlock") == 5)
		{
			this.unlocklevel5();
		}
		else if (PlayerPrefs.GetInt("Unlock") == 6)
		{
			this.unlocklevel6();
		}
		else if (PlayerPrefs.GetInt("Unlock") == 7)
		{
			this.unlocklevel7();
		}
		else if (PlayerPrefs.GetInt("Unlock") == 8)
		{
			this.unlocklevel8();
		}
		else if (PlayerPrefs.GetInt("Unlock") == 9)
		{
			this.unlocklevel9();
		}
		else if (PlayerPrefs.GetInt("Unlock") == 10)
		{
			this.unlocklevel10();
		}
	}

	// Update is called once per frame
	private void Update()
	{
	}

	/// <summary>
	/// Bottom of the chain; b1 and lock1 are never touched by any method here.
	/// </summary>
	public void unlocklevel2()
	{
		this.b2.SetActive(true);
		this.lock2.SetActive(false);
	}

	public void unlocklevel3()
	{
		// Calling down first means unlocklevel5, for example, activates b2, b3, b4 and b5 in that
		// order and hides lock2 to lock5.
		this.unlocklevel2();
		this.b3.SetActive(true);
		this.lock3.SetActive(false);
	}

	public void unlocklevel4()
	{
		this.unlocklevel3();
		this.b4.SetActive(true);
		this.lock4.SetActive(false);
	}

	public void unlocklevel5()
	{
		this.unlocklevel4();
		this.b5.SetActive(true);
		this.lock5.SetActive(false);
	}

	public void unlocklevel6()
	{
		this.unlocklevel5();
		this.b6.SetActive(true);
		this.lock6.SetActive(false);
	}

	public void unlocklevel7()
	{
		this.unlocklevel6();
		this.b7.SetActive(true);
		this.lock7.SetActive(false);
	}

	public void unlocklevel8()
	{
		this.unlocklevel7();
		this.b8.SetActive(true);
		this.lock8.SetActive(false);
	}

	public void unlocklevel9()
	{
		this.unlocklevel8();
		this.b9.SetActive(true);
		this.lock9.SetActive(false);
	}

	public void unlocklevel10()
	{
		this.unlocklevel9();
		this.b10.SetActive(true);
		this.lock10.SetActive(false);
	}

	/// <summary>
	/// Performs the same steps as unlocklevel9, touching b2 through b9 and lock2 through lock9.
	/// </summary>
	public void unlocklevel11()
	{
		this.unlocklevel8();
		this.b9.SetActive(true);
		this.lock9.SetActive(false);
	}

	/// <summary>
	/// Performs the same steps as unlocklevel10, ending at b10 and lock10.
	/// </summary>
	public void unlocklevel12()
	{
		this.unlocklevel9();
		this.b10.SetActive(true);
		this.lock10.SetActive(false);
	}
}
