/*
 * Static instance and end flag; ist_weapon_no from PlayerPrefs, 0 if absent.
 */
using UnityEngine;

public class game_data {
	public static game_data Instance = new game_data ();
	public static bool is_game_end = false;

	public int get_ist_weapon_no()
	{
		return PlayerPrefs.GetInt ("ist_weapon_no");
	}
}
