// Stand-in for Unity's HideInInspector attribute: it only marks fields.
namespace UnityEngine {
	public class HideInInspector : System.Attribute {
	}
}
