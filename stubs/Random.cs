// Stand-in for Unity's Random: Range over ints excludes its upper bound.
namespace UnityEngine {
	public static class Random {
		static System.Random generator = new System.Random ();

		public static int Range (int min, int max)
		{
			return generator.Next (min, max);
		}
	}
}
