// Stand-in for the loading-screen scene loader: it shows no loading screen and loads the scene
// through the engine stand-in.
using UnityEngine;
using UnityEngine.SceneManagement;

public class bl_SceneLoader : MonoBehaviour
{
	public void LoadLevel(string level) => SceneManager.LoadScene(level);
}
