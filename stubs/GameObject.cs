// Stand-in for Unity's GameObject: activation with Awake/OnEnable/OnDisable, components, tags and SendMessage.
using System.Collections.Generic;

namespace UnityEngine {
	public class GameObject : Object {
		public string tag = "Untagged";
		public Transform transform = new Transform ();
		internal List<Component> components = new List<Component> ();
		bool active = true;

		public GameObject (string name)
		{
			this.name = name;
			Engine.objects.Add (this);
		}

		public bool activeSelf {
			get { return active; }
		}

		public void SetActive (bool value)
		{
			if (active == value) {
				return;
			}
			active = value;
			foreach (Component item in components.ToArray ()) {
				MonoBehaviour behaviour = item as MonoBehaviour;
				if (behaviour == null) {
					continue;
				}
				if (value) {
					behaviour.activate ();
				} else {
					behaviour.receive ("OnDisable", null);
					Engine.routines.RemoveAll (routine => routine.owner == behaviour);
				}
			}
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			MonoBehaviour behaviour = component as MonoBehaviour;
			if (behaviour != null) {
				Engine.to_start.Add (behaviour);
				if (active) {
					behaviour.activate ();
				}
			}
			return component;
		}

		public Component GetComponent (System.Type type)
		{
			return components.Find (type.IsInstanceOfType);
		}

		public T GetComponent<T> () where T : Component
		{
			return (T)GetComponent (typeof(T));
		}

		public void SendMessage (string method_name)
		{
			SendMessage (method_name, null, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage (string method_name, object value)
		{
			SendMessage (method_name, value, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage (string method_name, SendMessageOptions options)
		{
			SendMessage (method_name, null, options);
		}

		public void SendMessage (string method_name, object value, SendMessageOptions options)
		{
			bool received = false;
			if (active) {
				foreach (Component item in components.ToArray ()) {
					received |= item.receive (method_name, value);
				}
			}
			if (!received && options == SendMessageOptions.RequireReceiver) {
				Debug.LogError ("SendMessage " + method_name + " has no receiver!");
			}
		}

		/// <summary>
		/// A tag that is not defined gives null in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag (string tag)
		{
			return Engine.objects.Find (item => item.active && item.tag == tag);
		}
	}
}
