/*
 * Leaves a running level through the home button, then steps frames and checks the loading
 * screen's text, bar and active scene until the main menu takes over.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class loading_screen_test {
	[Fact]
	public void loading_shows_the_percentage_holds_at_99_for_15_frames_then_activates_the_scene ()
	{
		InGameGUI gui = in_game_gui_test.start_level (1);
		gui.home_btn_pressed ();
		loading_text loading = (loading_text)gui.loading_obj.GetComponent (typeof(loading_text));
		Engine.Step (5);
		Assert.Matches ("^[1-8]?[0-9]%$", loading.percentage_loaded.text);
		Engine.Step (6);
		// By frame 11 the text is held at 99% while the bar reads 0.98.
		Assert.Equal ("99%", loading.percentage_loaded.text);
		Assert.Equal (0.98f, loading.loading_bar.fillAmount);
		Engine.Step (13);
		Assert.Equal ("level", SceneManager.GetActiveScene ().name);
		// After 24 frames the level scene is still active; two more frames complete the switch.
		Engine.Step (2);
		Assert.Equal ("main_menu", SceneManager.GetActiveScene ().name);
	}
}
