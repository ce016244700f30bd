/*
 * Mirrors stored item counts on the HUD: Start and each use pass five PlayerPrefs counts to the
 * first active InGameGUI; a use first lowers its count by one.
 */
using UnityEngine;

public class store_item_controller : MonoBehaviour {

	void Start () {
		calculate_variable_values ();
	}

	public void bombard_enemies()
	{
		use_item ("air_strike_count");
	}

	public void use_medic_kit()
	{
		use_item ("medic_pack_count");
		gui ().health_changes (0);
	}

	public void consume_grenade()
	{
		use_item ("grenade_count");
	}

	void use_item(string count_key)
	{
		// A count of 0 becomes -1; nothing here stops at zero.
		PlayerPrefs.SetInt (count_key, PlayerPrefs.GetInt (count_key) - 1);
		calculate_variable_values ();
	}

	public void calculate_variable_values()
	{
		gui ().set_items_gui_values (PlayerPrefs.GetInt ("air_strike_count"), PlayerPrefs.GetInt ("medic_pack_count"), PlayerPrefs.GetInt ("shield_count"), PlayerPrefs.GetInt ("saved_missiles"), PlayerPrefs.GetInt ("grenade_count"));
	}

	InGameGUI gui()
	{
		return (InGameGUI)FindObjectOfType (typeof(InGameGUI));
	}
}
