/*
 * Keeps the three objects passed to set_objs as one private array.
 */
using UnityEngine;

public class ShootBehaviour : MonoBehaviour {
	GameObject[] shooting_objs;

	public void set_objs(GameObject first_obj, GameObject second_obj, GameObject third_obj)
	{
		shooting_objs = new GameObject[] { first_obj, second_obj, third_obj };
	}
}
