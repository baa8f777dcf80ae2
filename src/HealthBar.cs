using UnityEngine;

/// <summary>
/// Holds no behaviour; only its presence on an object matters.
/// </summary>
public class HealthBar : MonoBehaviour
{
	// Use this for initialization
	private void Start()
	{
	}

	// Update is called once per frame
	private void Update()
	{
	}
}
