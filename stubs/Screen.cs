// Stand-in for Unity's Screen: the HUD's native size, 1280 by 800.
namespace UnityEngine {
	public static class Screen {
		public static int width = 1280;
		public static int height = 800;
		public static int sleepTimeout;
		public static ScreenOrientation orientation;
	}
}
