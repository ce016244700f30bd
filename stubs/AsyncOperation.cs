// Stand-in for Unity's AsyncOperation of a scene load: progress climbs each frame and holds at 0.9
// while allowSceneActivation is false; once allowed, the scene loads at the next frame.
using UnityEngine.SceneManagement;

namespace UnityEngine {
	public class AsyncOperation {
		public float progress { get; private set; }
		public bool isDone { get; private set; }
		public bool allowSceneActivation = true;
		string scene_name;

		internal AsyncOperation (string scene_name)
		{
			this.scene_name = scene_name;
		}

		internal void step ()
		{
			if (progress < 0.9f) {
				progress = System.Math.Min (progress + 0.1f, 0.9f);
			} else if (allowSceneActivation) {
				Engine.loads.Remove (this);
				progress = 1;
				isDone = true;
				SceneManager.LoadScene (scene_name);
			}
		}
	}
}
