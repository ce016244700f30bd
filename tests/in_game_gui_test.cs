using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class in_game_gui_test {
	/// <summary>
	/// Loads the level scene without running a frame, so a test can change objects before Start
	/// runs.
	/// </summary>
	internal static void open_level (int level_no, params string[] prefs)
	{
		PlayerPrefs.DeleteAll ();
		foreach (string pref in prefs) {
			// Each pref is "key=number"; a value that is not an integer makes int.Parse throw.
			PlayerPrefs.SetInt (pref.Split ('=')[0], int.Parse (pref.Split ('=')[1]));
		}
		GameManager.level_no = level_no;
		GameManager.soldier_killed = 0;
		GameManager.humvee_destroyed = 0;
		GameManager.heli_destroyed = 0;
		Time.timeScale = 1;
		scenes.open ("level");
	}

	internal static InGameGUI start_level (int level_no, params string[] prefs)
	{
		open_level (level_no, prefs);
		// One frame runs Start on every active new behaviour before the HUD is returned.
		Engine.Step (1);
		return (InGameGUI)Object.FindObjectOfType (typeof(InGameGUI));
	}

	static player_damage_controller player ()
	{
		return (player_damage_controller)GameObject.FindGameObjectWithTag ("Player").GetComponent (typeof(player_damage_controller));
	}

	static string printed (System.Action action)
	{
		// Debug.Log writes through Console, so print and OpenURL output lands in output while
		// Console.Out is swapped.
		TextWriter before = System.Console.Out;
		StringWriter output = new StringWriter ();
		System.Console.SetOut (output);
		action ();
		System.Console.SetOut (before);
		return output.ToString ();
	}

	static string item_counts (InGameGUI gui)
	{
		// Counts in the order air strike, medic kit, grenade, joined by spaces, as in "3 0 0".
		return gui.air_strike_count.text + " " + gui.medi_kit_count.text + " " + gui.grenade_count.text;
	}

	[Fact]
	public void hud_start_shows_the_weapon_crosshair_the_health_and_the_item_counts ()
	{
		open_level (1, "ist_weapon_no=2", "air_strike_count=3");
		// Set before the first frame so that Start reads 80 as the health to show.
		player ().total_health = 80;
		Engine.Step (1);
		InGameGUI gui = (InGameGUI)Object.FindObjectOfType (typeof(InGameGUI));
		// ist_weapon_no=2 picks the element at index 2, named by scenes.fill.
		Assert.Equal ("cross_hair_sprites[2]", gui.cross_hair.GetComponent<Image> ().sprite.name);
		Assert.Equal ("80", gui.health_value_count.text);
		Assert.Equal ("3 0 0", item_counts (gui));
	}

	[Fact]
	public void pause_freezes_time_with_an_ad_and_resume_restores_the_hud ()
	{
		InGameGUI gui = start_level (1);
		Assert.Contains ("ads: interstitial shown", printed (gui.paused_btn_pressed));
		Assert.Equal (0, Time.timeScale);
		Assert.True (gui.pause_panel.activeSelf && gui.adv_obj.activeSelf);
		// objs_to_disable[0] stands for the HUD objects that pause hides and resume shows again.
		Assert.False (gui.objs_to_disable[0].activeSelf);
		gui.resume_pressed ();
		Assert.Equal (1, Time.timeScale);
		Assert.False (gui.pause_panel.activeSelf || gui.adv_obj.activeSelf);
		Assert.True (gui.objs_to_disable[0].activeSelf);
	}

	[Theory]
	[InlineData ("next_button_pressed", "main_menu", 4)]
	[InlineData ("home_btn_pressed", "main_menu", 3)]
	[InlineData ("upgrade_button_pressed", "main_menu", 3)]
	[InlineData ("restart_btn_pressed", "level", 3)]
	[InlineData ("start_play", "level", 3)]
	public void leaving_the_level_restores_time_and_loads_the_scene (string button, string scene_name, int level_no)
	{
		InGameGUI gui = start_level (3);
		// Time is frozen first so the test can see leaving restore timeScale to 1.
		Time.timeScale = 0;
		gui.SendMessage (button);
		Engine.Step (30);
		Assert.Equal (scene_name, SceneManager.GetActiveScene ().name);
		Assert.NotSame (gui, Object.FindObjectOfType (typeof(InGameGUI)));
		// Only next moves on: level 3 becomes 4, while the other buttons leave level_no at 3.
		Assert.Equal (level_no, GameManager.level_no);
		Assert.Equal (1, Time.timeScale);
	}

	[Theory]
	[InlineData ("air_strike_pressed", "air_strike_count")]
	[InlineData ("medi_kit_pressed", "medic_pack_count")]
	[InlineData ("grenade_pressed", "grenade_count")]
	public void an_item_is_used_when_owned_else_the_store_opens (string button, string count_key)
	{
		// With one item owned the first press uses it, dropping the count to 0; the second press,
		// owning none, opens the store instead.
		InGameGUI gui = start_level (1, count_key + "=1");
		gui.SendMessage (button);
		Assert.Equal (0, PlayerPrefs.GetInt (count_key));
		Assert.Equal ("0 0 0", item_counts (gui));
		Assert.False (gui.store_panel.activeSelf);
		gui.SendMessage (button);
		Assert.True (gui.store_panel.activeSelf);
	}

	[Theory]
	[InlineData (3, 3, 40, 4, 0)]
	[InlineData (2, 5, 20, 5, 0)]
	[InlineData (9, 9, 40, 10, 3)]
	public void a_win_doubles_the_coins_and_unlocks_only_on_the_furthest_level (int level_no, int levels_unlocked, int coins, int unlocked_after, int air_strikes)
	{
		// Kills are fixed at 2 humvees and 1 heli. Level 3 of 3 unlocked is the furthest: 40
		// coins, 4 unlocked. Level 2 of 5 is a replay: 20 coins, no unlock. Level 9 of 9 gives 40,
		// unlocks 10 and adds 3 air strikes.
		InGameGUI gui = start_level (level_no, "levels_unlocked=" + levels_unlocked, "total_coins=100");
		GameManager.humvee_destroyed = 2;
		GameManager.heli_destroyed = 1;
		gui.game_is_ended (true);
		Assert.Equal (coins.ToString (), gui.game_end_total_coins.text);
		Assert.Equal (100 + coins, PlayerPrefs.GetInt ("total_coins"));
		Assert.Equal (unlocked_after, PlayerPrefs.GetInt ("levels_unlocked"));
		Assert.Equal (air_strikes, PlayerPrefs.GetInt ("air_strike_count"));
		Assert.True (gui.level_success_panel.activeSelf);
	}

	[Fact]
	public void mission_success_wins_through_the_game_manager_and_a_second_end_scores_nothing ()
	{
		InGameGUI gui = start_level (1, "levels_unlocked=1");
		GameManager.soldier_killed = 1;
		// One soldier kill; the test accepts any of 6, 8 or 10 coins.
		gui.Mission_Success ();
		int coins = PlayerPrefs.GetInt ("total_coins");
		Assert.Contains (coins, new int[] { 6, 8, 10 });
		// A loss after the win must change neither the coins nor the shown panel.
		gui.game_is_ended (false);
		Assert.Equal (coins, PlayerPrefs.GetInt ("total_coins"));
		Assert.True (gui.level_success_panel.activeSelf);
		Assert.False (gui.level_fail_panel.activeSelf);
		Engine.Step (61);
		Assert.Equal (2, gui.Mode);
	}

	[Fact]
	public void a_loss_freezes_time_on_the_fail_panel_and_first_tip_but_a_survival_level_wins ()
	{
		InGameGUI gui = start_level (1);
		gui.game_is_ended (false);
		Assert.True (gui.level_fail_panel.activeSelf && gui.forced_failed_tut.activeSelf);
		// On a first loss with empty PlayerPrefs the tip opens with this bullet-damage text.
		Assert.StartsWith ("SEEMS LIKE YOU NEED BULLET DAMAGE UPGRADE!", gui.forced_tut_text.text);
		Assert.Equal (0, Time.timeScale);
		gui.buy_button_pressed ();
		Assert.True (gui.store_panel.activeSelf);
		Assert.False (gui.adv_obj.activeSelf);

		gui = start_level (1);
		// The same loss on a survival level counts as a win.
		GameObject.FindGameObjectWithTag ("env").GetComponent<Wave_manager> ().is_survival_level = true;
		gui.game_is_ended (false);
		Assert.True (gui.level_success_panel.activeSelf);
		Assert.False (gui.level_fail_panel.activeSelf);
	}

	[Theory]
	[InlineData (100, 30, "70", 0.7f)]
	[InlineData (100, 150, "0", 0f)]
	[InlineData (150, 0, "100", 1f)]
	public void health_shows_what_is_left_of_total_health_and_the_medic_kit_heals_to_full (float total_health, int damage, string shown, float fill)
	{
		InGameGUI gui = start_level (1, "medic_pack_count=1");
		// The shown number is the percent of total_health left: 30 damage of 100 gives 70 and fill
		// 0.7, 150 damage gives 0, and 150 total with no damage gives 100 and fill 1.
		player ().total_health = total_health;
		gui.health_changes (damage);
		Assert.Equal (shown, gui.health_value_count.text);
		Assert.Equal (fill, gui.health_img.fillAmount, 3);
		// The medic kit brings the shown health back to 100 and a full fill, whatever came before.
		gui.medi_kit_pressed ();
		Assert.Equal ("100", gui.health_value_count.text);
		Assert.Equal (1f, gui.health_img.fillAmount);
	}

	[Fact]
	public void refresh_values_shows_the_stored_item_counts ()
	{
		InGameGUI gui = start_level (1);
		// Prefs change after Start, so only refresh_values can bring them onto the HUD.
		PlayerPrefs.SetInt ("air_strike_count", 4);
		PlayerPrefs.SetInt ("medic_pack_count", 5);
		PlayerPrefs.SetInt ("grenade_count", 6);
		gui.refresh_values ();
		Assert.Equal ("4 5 6", item_counts (gui));
	}

	[Theory]
	[InlineData (2, 2)]
	[InlineData (8, 5)]
	public void saved_rockets_never_grow (int rocket_remaining, int saved)
	{
		InGameGUI gui = start_level (1, "saved_missiles=5");
		// The saved count ends as the lower of 5 and rocket_remaining: 2 stays 2, while 8 leaves
		// 5.
		gui.rocket_remaining = rocket_remaining;
		gui.check_for_rockets ();
		Assert.Equal (saved, PlayerPrefs.GetInt ("saved_missiles"));
	}

	[Fact]
	public void the_rate_panel_shows_on_every_fourth_level_until_rate_us_is_pressed ()
	{
		// Level 4 is a fourth level, so the check opens; once like_game is "yes" it stays closed.
		InGameGUI gui = start_level (4);
		gui.oprn_rate_check ();
		Assert.True (gui.rate_us_check.activeSelf);
		gui.rate_us_check_pref_yes ();
		Assert.Equal ("yes", PlayerPrefs.GetString ("like_game"));
		Assert.False (gui.rate_us_check.activeSelf);
		Assert.True (gui.rate_us_panel.activeSelf);
		gui.oprn_rate_check ();
		Assert.False (gui.rate_us_check.activeSelf);
		Assert.Contains ("OpenURL: " + links.rate_us_link, printed (gui.rate_us_pressed));
		gui.success_effect_completed ();
		Assert.False (gui.rate_us_panel.activeSelf);
	}

	[Fact]
	public void the_reward_video_doubles_the_coins_and_sharing_adds_100 ()
	{
		InGameGUI gui = start_level (1, "levels_unlocked=1", "total_coins=100");
		GameManager.humvee_destroyed = 2;
		GameManager.heli_destroyed = 1;
		gui.game_is_ended (true);
		// The win shows 40 coins and stores 140; the video doubles the shown 40 to 80 and stores
		// 180; sharing then adds 100, showing 180 and storing 280.
		gui.reward_video_add_coins ();
		Assert.Equal (180, PlayerPrefs.GetInt ("total_coins"));
		Assert.Equal ("80", gui.game_end_total_coins.text);
		Assert.True (gui.doubled_panel.activeSelf);
		gui.ok_pressed_doubled ();
		Assert.False (gui.doubled_panel.activeSelf);
		gui.share_add_coins ();
		Assert.Equal (280, PlayerPrefs.GetInt ("total_coins"));
		Assert.Equal ("180", gui.game_end_total_coins.text);
		gui.share_game ();
		Assert.True (gui.share_added_coins.activeSelf);
		gui.ok_pressed_share_added_coins ();
		Assert.False (gui.share_added_coins.activeSelf);
		Assert.Contains ("OpenURL: " + links.rate_us_link, printed (gui.simple_share));
	}

	[Fact]
	public void the_custom_banner_waits_for_dev_rel_and_removing_ads_stays_unpaid ()
	{
		InGameGUI gui = start_level (1);
		// With dev_rel unset the custom banner is not shown; setting it to 1 lets it through.
		Assert.DoesNotContain ("custom banner shown", printed (gui.Show_Banner));
		Assert.False (gui.native_banner.activeSelf);
		PlayerPrefs.SetInt ("dev_rel", 1);
		Assert.Contains ("ads: custom banner shown", printed (gui.Show_Banner));
		Assert.Contains ("ads: custom banner hidden", printed (gui.Hide_Banner));
		Assert.True (gui.native_banner.activeSelf);
		Assert.Contains ("ads: priority ad shown", printed (gui.show_fb_ad));
		Assert.Contains ("did not go through", printed (gui.remove_ads));
		gui.hide_success_banner ();
		gui.show_success_banner ();
		Assert.True (gui.success_native_banner.activeSelf);
	}

	[Fact]
	public void the_link_buttons_open_their_addresses ()
	{
		InGameGUI gui = start_level (1);
		Assert.Contains ("OpenURL: " + links.more_games_link1, printed (gui.open_more_games));
		Assert.Contains ("OpenURL: " + links.more_games_link1, printed (gui.more_game_1));
		Assert.Contains ("OpenURL: " + links.privacy_link, printed (gui.open_privacy_link));
	}

	[Fact]
	public void hud_controls_toggle_and_firing_is_permitted_after_0_3_seconds ()
	{
		InGameGUI gui = start_level (1);
		gui.shoot_btn_off ();
		gui.hide_aim_button ();
		gui.disable_para_objs ();
		Assert.False (gui.shoot_btn.activeSelf || gui.zoom_btn.activeSelf || gui.objs_to_disable[3].activeSelf);
		gui.shoot_btn_on ();
		gui.show_aim_button ();
		gui.enable_para_objs ();
		Assert.True (gui.shoot_btn.activeSelf && gui.zoom_btn.activeSelf && gui.objs_to_disable[3].activeSelf);
		// Sent as a message so that, if the method is a coroutine, receive starts it.
		gui.SendMessage ("permit_to_fire");
		// At timeScale 1 a frame is 1/60 s: 10 frames are about 0.17 s, short of 0.3, and 25
		// frames about 0.42 s, past it.
		Engine.Step (10);
		Assert.False (gui.can_fire);
		Engine.Step (15);
		Assert.True (gui.can_fire);
	}
}
