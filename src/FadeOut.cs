/*
 * Loads the named scene at once through SceneManager, with no transition.
 */
using UnityEngine.SceneManagement;

public static class FadeOut
{
	public static void LoadScene(string scene)
	{
		SceneManager.LoadScene(scene);
	}
}
