// Stand-in for Unity's UI Image: its fill and sprite.
namespace UnityEngine.UI {
	public class Image : Behaviour {
		public float fillAmount = 1;
		public Sprite sprite;
	}
}
