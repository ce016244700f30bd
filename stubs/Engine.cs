// Not Unity's: the frame loop that the Unity player runs, for the stand-in. Step(frames) runs, per
// frame, pending scene loads, Start once for new behaviours, Update, due coroutines, then advances Time.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public static class Engine {
		internal static List<GameObject> objects = new List<GameObject> ();
		internal static List<MonoBehaviour> to_start = new List<MonoBehaviour> ();
		internal static List<(MonoBehaviour owner, IEnumerator routine, int frame, float time)> routines = new List<(MonoBehaviour, IEnumerator, int, float)> ();
		internal static List<AsyncOperation> loads = new List<AsyncOperation> ();
		static int frame = 0;

		public static void Step (int frames)
		{
			for (int i = 0; i < frames; i++) {
				frame++;
				foreach (AsyncOperation load in loads.ToArray ()) {
					load.step ();
				}
				foreach (MonoBehaviour behaviour in to_start.ToArray ()) {
					if (behaviour.gameObject.activeSelf && to_start.Remove (behaviour)) {
						behaviour.receive ("Start", null);
					}
				}
				foreach (MonoBehaviour behaviour in Object.FindObjectsOfType (typeof(MonoBehaviour))) {
					if (behaviour.gameObject.activeSelf && objects.Contains (behaviour.gameObject) && !to_start.Contains (behaviour)) {
						behaviour.receive ("Update", null);
					}
				}
				foreach (var routine in routines.ToArray ()) {
					if (frame >= routine.frame && Time.time >= routine.time && routines.Remove (routine)) {
						run (routine.owner, routine.routine);
					}
				}
				// Scaled time advances a fixed timeScale/60 each frame, while Unity's Time.time
				// follows real frame durations.
				Time.time += Time.timeScale / 60f;
			}
		}

		internal static void run (MonoBehaviour owner, IEnumerator routine)
		{
			if (routine.MoveNext ()) {
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				routines.Add ((owner, routine, frame + 1, Time.time + (wait == null ? 0 : wait.seconds)));
			}
		}
	}
}
