// Stand-in for the SWS waypoint mover: it keeps only whether its movement is paused.
using UnityEngine;

namespace SWS
{
	public class splineMove : MonoBehaviour
	{
		public bool paused;

		/// <summary>Stops the movement until Resume. The game's only call passes 0 seconds.</summary>
		public void Pause(float seconds) => paused = true;

		public void Resume() => paused = false;
	}
}
