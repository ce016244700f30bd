// Stand-in for Unity's Behaviour: the base of the engine's own components.
namespace UnityEngine {
	public class Behaviour : Component {
	}
}
