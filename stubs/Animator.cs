// Stand-in for Unity's Animator: only its bool parameters.
using System.Collections.Generic;

namespace UnityEngine {
	public class Animator : Behaviour {
		Dictionary<string, bool> bools = new Dictionary<string, bool> ();

		public void SetBool (string name, bool value)
		{
			bools[name] = value;
		}

		public bool GetBool (string name)
		{
			return bools.ContainsKey (name) && bools[name];
		}
	}
}
