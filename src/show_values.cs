/*
 * Sets the sibling Animator's show flag, which describe prints as [show].
 */
using UnityEngine;

public class show_values : MonoBehaviour {

	public void show()
	{
		GetComponent<Animator> ().SetBool ("show", true);
	}
}
