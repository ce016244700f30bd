// Stand-in for Unity's UnityEngine.Object: names, the null test and the finds over the active scene.
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public string name;

		/// <summary>
		/// Only null counts as false here; Unity's also returns false for destroyed objects.
		/// </summary>
		public static implicit operator bool (Object value)
		{
			return value != null;
		}

		public static Object FindObjectOfType (System.Type type)
		{
			Object[] found = FindObjectsOfType (type);
			return found.Length > 0 ? found[0] : null;
		}

		public static Object[] FindObjectsOfType (System.Type type)
		{
			List<Component> found = new List<Component> ();
			foreach (GameObject item in Engine.objects) {
				if (item.activeSelf) {
					found.AddRange (item.components.FindAll (type.IsInstanceOfType));
				}
			}
			System.Array typed = System.Array.CreateInstance (type, found.Count);
			System.Array.Copy (found.ToArray (), typed, found.Count);
			return (Object[])typed;
		}
	}
}
