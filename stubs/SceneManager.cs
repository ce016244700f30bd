// Stand-in for Unity's SceneManager: a load drops the old scene's objects and coroutines, then raises
// sceneLoaded so that the host builds the new scene. Scenes are numbered in the order first loaded.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static event System.Action<Scene> sceneLoaded;
		internal static List<string> scene_names = new List<string> ();
		static Scene active_scene;

		public static Scene GetActiveScene ()
		{
			return active_scene;
		}

		public static void LoadScene (string scene_name)
		{
			Engine.objects.Clear ();
			Engine.to_start.Clear ();
			Engine.routines.Clear ();
			if (!scene_names.Contains (scene_name)) {
				scene_names.Add (scene_name);
			}
			active_scene = new Scene (scene_name, scene_names.IndexOf (scene_name));
			if (sceneLoaded != null) {
				sceneLoaded (active_scene);
			}
		}

		public static AsyncOperation LoadSceneAsync (string scene_name)
		{
			AsyncOperation load = new AsyncOperation (scene_name);
			Engine.loads.Add (load);
			return load;
		}
	}
}
