// Stand-in for Unity's Sprite: art is not here, a sprite is only its name.
namespace UnityEngine {
	public class Sprite : Object {
	}
}
