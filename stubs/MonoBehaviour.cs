// Stand-in for Unity's MonoBehaviour: Awake and OnEnable on activation, coroutines, Invoke and print.
using System.Collections;

namespace UnityEngine {
	public class MonoBehaviour : Behaviour {
		bool awoken = false;

		internal void activate ()
		{
			if (!awoken) {
				awoken = true;
				receive ("Awake", null);
			}
			receive ("OnEnable", null);
		}

		/// <summary>
		/// Returns nothing here, while Unity's StartCoroutine returns a Coroutine.
		/// </summary>
		public void StartCoroutine (IEnumerator routine)
		{
			Engine.run (this, routine);
		}

		public void Invoke (string method_name, float time)
		{
			StartCoroutine (invoke_after (method_name, time));
		}

		IEnumerator invoke_after (string method_name, float time)
		{
			yield return new WaitForSeconds (time);
			receive (method_name, null);
		}

		public static void print (object message)
		{
			Debug.Log (message);
		}
	}
}
