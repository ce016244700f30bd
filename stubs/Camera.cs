// Stand-in for Unity's Camera: main is the camera on the active object tagged MainCamera.
namespace UnityEngine {
	public class Camera : Behaviour {
		public static Camera main {
			get {
				GameObject found = GameObject.FindGameObjectWithTag ("MainCamera");
				return found == null ? null : found.GetComponent<Camera> ();
			}
		}
	}
}
