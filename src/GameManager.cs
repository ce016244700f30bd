/*
 * Static level number and kill counters; player_won calls game_is_ended(true) on the sibling
 * InGameGUI.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {
	public static int level_no = 1;
	public static int soldier_killed = 0;
	public static int humvee_destroyed = 0;
	public static int heli_destroyed = 0;

	void player_won()
	{
		((InGameGUI)GetComponent (typeof(InGameGUI))).game_is_ended (true);
	}
}
