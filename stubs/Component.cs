// Stand-in for Unity's Component: its object, its siblings and the messages sent to it.
using System.Collections;
using System.Reflection;

namespace UnityEngine {
	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		/// <summary>
		/// Transform is not a Component in this stub, unlike Unity, where it is.
		/// </summary>
		public Transform transform {
			get { return gameObject.transform; }
		}

		public Component GetComponent (System.Type type)
		{
			return gameObject.GetComponent (type);
		}

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}

		public void SendMessage (string method_name)
		{
			gameObject.SendMessage (method_name);
		}

		public void SendMessage (string method_name, SendMessageOptions options)
		{
			gameObject.SendMessage (method_name, options);
		}

		internal bool receive (string method_name, object value)
		{
			MethodInfo method = GetType ().GetMethod (method_name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null) {
				return false;
			}
			object[] arguments = method.GetParameters ().Length == 0 ? null : new object[] { value };
			object result = method.Invoke (this, BindingFlags.DoNotWrapExceptions, null, arguments, null);
			if (result is IEnumerator) {
				((MonoBehaviour)this).StartCoroutine ((IEnumerator)result);
			}
			return true;
		}
	}
}
