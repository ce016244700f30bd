/*
 * Static levels per mission, five; scenes.fill sizes _levels arrays from it.
 */
using UnityEngine;

public class mission_sel_locking : MonoBehaviour {
	public static int levels_in_mission = 5;
}
