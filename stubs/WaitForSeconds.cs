// Stand-in for Unity's WaitForSeconds: a coroutine waits that much scaled time.
namespace UnityEngine {
	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}
}
