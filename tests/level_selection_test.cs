/*
 * Opens the main menu with a saved unlocked-level count and a chosen mission, then checks each
 * level button of the selection panel for being shown, locked and animated.
 */
using UnityEngine;
using Xunit;

public class level_selection_test {
	[Theory]
	[InlineData (12, 1, 5, 0)]
	[InlineData (12, 2, 2, 2)]
	[InlineData (12, 3, 0, 0)]
	[InlineData (5, 0, 5, 5)]
	public void buttons_show_the_mission_unlocked_levels_and_highlight_the_newest (int levels_unlocked, int mission, int unlocked, int newest)
	{
		// Clearing prefs first keeps saved progress from other tests out of the check.
		PlayerPrefs.DeleteAll ();
		PlayerPrefs.SetInt ("levels_unlocked", levels_unlocked);
		main_menu_1.mission_no = mission;
		scenes.open ("main_menu");
		level_selection_locking panel = (level_selection_locking)Object.FindObjectOfType (typeof(level_selection_locking));
		for (int i = 1; i <= mission_sel_locking.levels_in_mission; i++) {
			Assert.Equal (i <= unlocked, panel.unlocked_levels[i].activeSelf);
			Assert.Equal (i > unlocked, panel.locked_levels[i].activeSelf);
			// With newest set to 0, as in the first case, no index from 1 up matches, so no button
			// animates.
			Assert.Equal (i == newest, panel.unlocked_levels[i].GetComponent<Animator> ().GetBool ("unlocked"));
		}
	}
}
