// Stand-in for Unity's Time: the time scale, and the scaled time that Engine advances.
namespace UnityEngine {
	public static class Time {
		public static float timeScale = 1;
		internal static float time = 0;
	}
}
