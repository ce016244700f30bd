// Stand-in for Unity's Scene: its name and build index.
namespace UnityEngine.SceneManagement {
	public struct Scene {
		public string name { get; }
		public int buildIndex { get; }

		internal Scene (string name, int build_index)
		{
			this.name = name;
			buildIndex = build_index;
		}
	}
}
