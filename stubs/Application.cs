// Stand-in for Unity's Application: OpenURL prints the address; levels load by build index.
using UnityEngine.SceneManagement;

namespace UnityEngine {
	public static class Application {
		public static int loadedLevel {
			get { return SceneManager.GetActiveScene ().buildIndex; }
		}

		public static void OpenURL (string url)
		{
			Debug.Log ("OpenURL: " + url);
		}

		public static void LoadLevel (int index)
		{
			SceneManager.LoadScene (SceneManager.scene_names[index]);
		}
	}
}
