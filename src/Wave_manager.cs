/*
 * A per-object survival flag, false unless other code sets it.
 */
using UnityEngine;

public class Wave_manager : MonoBehaviour {
	public bool is_survival_level = false;
}
