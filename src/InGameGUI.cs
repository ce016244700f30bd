/*
 * Runs the in-game HUD and the pause, success and failure screens. Awake and Start find the
 * player, the store components and the ad object by tag, then push weapon and health state into
 * the UI. Button handlers switch panels, Time.timeScale and the public Mode field, and send scene
 * changes to loading_obj through SendMessage. game_is_ended scores the round only on its first
 * call. calculate_scores then awards coins, unlocks the next level in PlayerPrefs and opens the
 * success or failure panel. Ad requests go to the object tagged ads_obj, and each of those
 * requests is skipped when no such object exists.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.UI;

public class InGameGUI : MonoBehaviour {
	
	public GameObject shoot_btn;
	public GameObject forced_failed_tut;
	float native_width=1280;
	float native_height=800;
	string[] failure_string = new string[] {
		"Losing health too soon?\nGet a med kit and last longer!",
		"Out of major firepower?\nVisit the armory to get blasting\n at it again!",
		"Protect yourself from bullets\n with this Kevlar coated armor",
		"Feeling overwhelmed?\nOrder in the airforce to \n eliminate the resistance"
	};
	float temp = 0.5f;
	public Sprite[] cross_hair_sprites;
	public GameObject cross_hair;
	public Sprite[] header_player_sprites;
	public GameObject native_banner;
	public GameObject success_native_banner;

	private int objectiveIndex = 0;
	public GameObject[] objs_to_disable;
	/// <summary>
	/// Static, so it keeps counting across scene reloads. It goes up once for each show_ads call
	/// that reaches an ad object.
	/// </summary>
	public static int ads_counter=0;
	bool is_game_ended=false;
	bool game_status=false;
	/// <summary>
	/// Set to 0 on start and resume, 1 on pause, and 2 one second after the game ends.
	/// </summary>
	[HideInInspector]
	public int Mode = 0;
	private int soldier_killed=0;
	private int humvee_destroyed=0;
	private int heli_destroyed=0;
	[HideInInspector]
	public int rocket_remaining;
	int total_coins=0;
	GameObject ads_obj;
	int player_health=100;
	int shield_value=0;
	int level_no;
	int failure_rand;
	int swap_id;
	[HideInInspector]
	public bool should_show_crosshair=false;
	[HideInInspector]
	public bool red_cross_hair=false;
	int total_air_strikes=0;
	int total_shields=0;
	int total_medic_packs=0;
	int total_rocket_pack=0;
	int total_grenade_packs=0;
	public GameObject adv_obj;
	store_item_controller store_controller;
	public GameObject rocket_launcher_obj;
	bool should_show_rate_us=false;
	public int total_level_rockets;
	public static int rate_us_iterator=1;
	
	public Text health_value_count;
	public Text enemies_killed_count;
	public Text armour_value_count;
	public Text forced_tut_text;
	
	bool loading=false;
	public GameObject loading_obj;
	public GameObject zoom_btn;
	public GameObject swap_panel;
	public GameObject pause_panel;
	public GameObject level_success_panel;
	public GameObject store_panel;
	public GameObject level_fail_panel;
	public GameObject rate_us_panel;
	public GameObject rate_us_check;
	public GameObject armour_label;
	public GameObject share_us_panel;
	public GameObject share_added_coins;
	public GameObject doubled_panel;
	public GameObject relaod_text;

	public GameObject[] shooting_objs_to_set_in_player;
	[HideInInspector]
	public bool can_fire;
	store script;
	public Text air_strike_count;
	public Text medi_kit_count;
	public Text grenade_count;
	public Text double_coins_text;
	public Text game_end_total_coins;
	public Text game_end_enimies_killed_count;
	public Image health_img;
	float time_Remaining;
	int last_saved_missile_count;
	int store_random_help_index;
	GameManager manager_script;
	GameObject player ;
	bool rate_once=false;
	bool fill_amount=false;
	player_damage_controller player_damage_script;
	
	
	// Use this for initialization
	void Awake () 
	{
		Mode = 0;
		player_health=100;
		// Starts the health bar full: player_health/100 is integer division, and 100/100 gives
		// exactly 1.
		health_img.fillAmount=(float)(player_health/100);
		if (GameObject.FindGameObjectWithTag("Player") != null)
		{
			player = GameObject.FindGameObjectWithTag("Player");
		}

		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Screen.orientation = ScreenOrientation.Landscape;

		// The equipped weapon number from game_data picks the crosshair sprite, so
		// cross_hair_sprites needs an entry for every weapon number.
		cross_hair.GetComponent< Image >().sprite = cross_hair_sprites[game_data.Instance.get_ist_weapon_no()];
	}
	
	void Start () 
	{
	

		Show_Banner ();
		script = (store)gameObject.GetComponent (typeof(store));
		level_no = GameManager.level_no;

		total_level_rockets = enemy_spawner.max_rockets;
		store_controller = (store_item_controller)GameObject.FindGameObjectWithTag ("store_item_controller").GetComponent (typeof(store_item_controller));
				
		last_saved_missile_count = PlayerPrefs.GetInt ("saved_missiles", 0);
		manager_script = (GameManager)gameObject.GetComponent (typeof(GameManager));
		can_fire = false;
		if (GameObject.FindGameObjectWithTag ("ads_obj") != null) {
			ads_obj = GameObject.FindGameObjectWithTag ("ads_obj");
			
		}
		red_cross_hair = false;
		if (!PlayerPrefs.HasKey ("video_watched")) {
			PlayerPrefs.SetInt ("video_watched", 0);
		}

		// health_changes(0) below uses this reference to fill the bar from the player's total
		// health.
		player_damage_script= GameObject.FindGameObjectWithTag ("Player").GetComponent(typeof(player_damage_controller)) as player_damage_controller;

		update_soldier_killed ();
		health_changes (0);
		if (GameObject.FindGameObjectWithTag("Player") != null)
		{
			player = GameObject.FindGameObjectWithTag("Player");
			
			// Hands entries 1 to 3 to the player's ShootBehaviour, so this array needs at least
			// four elements; entry 0 is not passed.
			player.GetComponent<ShootBehaviour>().set_objs(shooting_objs_to_set_in_player[1],shooting_objs_to_set_in_player[2],shooting_objs_to_set_in_player[3]);
		}
	}
	
	// Update is called once per frame
	void Update () 
	{

	}
	
	public void shoot_btn_on()
	{
		shoot_btn.SetActive (true);
	}
	
	public void shoot_btn_off()
	{
		shoot_btn.SetActive (false);
	}
	public int GetObjectiveStatus() {
		return objectiveIndex;
		
	}
	public void HighlightNextObjective() {
		
	}
	
	public void show_complete_objective_screen(string _text) {
		
	}

	public void disable_para_objs()
	{
		foreach(GameObject item in objs_to_disable)
		{
			item.SetActive(false);
		}
	}

	public void enable_para_objs()
	{
		foreach(GameObject item in objs_to_disable)
		{
			item.SetActive(true);
		}
	}
	
	public void update_rocket_value(int rocket)
	{
	}
	
	public void show_aim_button()
	{
		zoom_btn.SetActive (true);
	}
	
	public void hide_aim_button()
	{
		zoom_btn.SetActive (false);
	}
	
	public void rocket_finished()
	{

	}
	
	public void update_time_gui() {
		
	}
	public void update_fill_amount(float amount) {
		
	}
		
	public void activate_obj() {
		
	}
	public void disable_obj() {
		
	}
	public void update_soldier_killed()
	{

	}
	public void paused_btn_pressed()
	{
		Show_Banner ();
		disable_para_objs();
		GameObject.FindGameObjectWithTag ("Player").SendMessage ("CrossHairOff");
		pause_panel.SetActive (true);
		adv_obj.SetActive (true);
		// A zero timeScale freezes scaled time until resume_pressed sets it back to 1.
		Time.timeScale = 0;
		Mode=1;
		if (adv_obj != null) {
			adv_obj.SetActive (true);
		}

		show_ads ();
	}
	
	public void resume_pressed()
	{
		Hide_Banner ();
		GameObject.FindGameObjectWithTag ("Player").SendMessage ("CrossHairOn");
		enable_para_objs ();
		Time.timeScale = 1;
		Mode=0;
		if (adv_obj != null) {
			adv_obj.SetActive (false);
		}
		pause_panel.SetActive(false);
	}
	
	public void restart_btn_pressed()
	{

		Show_Banner ();
		// Time.timeScale survives scene loads, so it is reset before loading; otherwise a game
		// left paused would start the next scene frozen.
		Time.timeScale = 1;
		loading_obj.SetActive (true);
		game_data.is_game_end=false;
		// The receiver's start_loading_loaded, as in loading_text, reloads the active scene by
		// name.
		loading_obj.SendMessage ("start_loading_loaded");
		Camera.main.SendMessage ("play_click_sound");
		PlayerPrefs.SetInt ("Playing_first_time", 0);
	}

	public void home_btn_pressed()
	{
		Show_Banner ();
		Time.timeScale = 1;
		loading_obj.SetActive (true);
		game_data.is_game_end=false;
		loading_obj.SendMessage ("start_loading", "main_menu");
		Camera.main.SendMessage ("play_click_sound");
		PlayerPrefs.SetInt ("Playing_first_time", 0);
	}

	public void rate_us_pressed()
	{
		Application.OpenURL (links.rate_us_link);
		PlayerPrefs.SetInt ("rate_us_pressed", 1);
		Camera.main.SendMessage ("play_click_sound");
	}
	
	public void next_button_pressed()
	{
		Show_Banner ();
		main_menu_1.came_From_Other_Scene=true;
		PlayerPrefs.SetInt ("Playing_first_time", 0);
		
		Time.timeScale = 1;
		// The next level number is stored in the static GameManager.level_no before returning to
		// main_menu, which carries it across the scene change.
		level_no = level_no + 1;
		GameManager.level_no = level_no;
		game_data.is_game_end=false;
		loading_obj.SetActive (true);

		GameManager1.make_character_selection = true;
		
		loading_obj.SendMessage ("start_loading", "main_menu");
	}
	
	public void buy_button_pressed()
	{
		adv_obj.SetActive (false);
		store_panel.SetActive (true);
		// Tells the store which panel to return to when it closes.
		store_panel.SendMessage ("set_prev_panel", level_fail_panel);
		Camera.main.SendMessage ("play_click_sound");
	}
	
	public void upgrade_button_pressed()
	{
		Camera.main.SendMessage ("play_click_sound");
		Time.timeScale = 1;
		
		game_data.is_game_end=false;
		loading_obj.SetActive (true);

		GameManager1.make_character_selection = true;
		
		loading_obj.SendMessage ("start_loading", "main_menu");
	}
	
	public void air_strike_pressed()
	{
		// Counts are read fresh from PlayerPrefs on each press. When the count is zero the HUD is
		// hidden and the store opens instead of using the item.
		total_air_strikes=PlayerPrefs.GetInt ("air_strike_count");
		if (total_air_strikes > 0) {
			store_controller.bombard_enemies ();
			// Tutorial step 6 is told to move on to its mini map step once an air strike is used.
			if (PlayerPrefs.GetInt ("tut") == 6) {
				GameObject.FindGameObjectWithTag("tutorial").SendMessage("mini_map");
			}
		} else {
			GameObject.FindGameObjectWithTag ("Player").SendMessage ("CrossHairOff");
			disable_para_objs();
			store_panel.SetActive (true);
		}
		
	}
	
	public void medi_kit_pressed()
	{
		total_medic_packs=PlayerPrefs.GetInt ("medic_pack_count");
		if (total_medic_packs > 0) {
			store_controller.use_medic_kit ();
		} else {
			GameObject.FindGameObjectWithTag ("Player").SendMessage ("CrossHairOff");
			disable_para_objs();
			store_panel.SetActive (true);
		}
	}

	public void grenade_pressed()
	{
		total_grenade_packs=PlayerPrefs.GetInt ("grenade_count");
		if (total_grenade_packs > 0) {
			store_controller.consume_grenade ();
		} else {
			GameObject.FindGameObjectWithTag ("Player").SendMessage ("CrossHairOff");
			disable_para_objs();
			store_panel.SetActive (true);
			store_panel.SendMessage ("open_store_panel_no", 3);
		}
	}

	
	
	
	public void Mission_Success()
	{
		// Broadcasts player_won to every component on this GameObject.
		SendMessage ("player_won");
	}

	public void game_is_ended(bool status)
	{
		PlayerPrefs.SetInt ("Playing_first_time", 0);

		game_data.is_game_end = true;

		// Only the first call scores the round, so repeated end signals cannot award coins twice.
		if (!is_game_ended) {
			is_game_ended = true;
			game_status = status;
			// Survival levels always count as a success, whatever status was passed in.
			if (GameObject.FindGameObjectWithTag ("env").GetComponent<Wave_manager> ().is_survival_level) {
				game_status = true;
			}
			calculate_scores ();
			// Invoke waits on scaled time.
			Invoke ("make_game_end_mode", 1.0f);
			if (adv_obj != null) {
				adv_obj.SetActive (true);
			}
		}
		
	}
	
	public void make_game_end_mode()
	{
		Mode = 2;
	}
	
	public void fb_pressed()
	{

	}

	public void calculate_scores()
	{
		Show_Banner();

		// Shows every show_values component in the scene.
		show_values[] t_values= UnityEngine.Object.FindObjectsOfType(typeof(show_values)) as show_values[];

		foreach(show_values item in t_values)
		{
			item.show();
		}

		GameObject.FindGameObjectWithTag ("Player").SendMessage ("CrossHairOff");
		disable_para_objs();

		soldier_killed = GameManager.soldier_killed;
		humvee_destroyed = GameManager.humvee_destroyed;
		heli_destroyed = GameManager.heli_destroyed;
		// Integer Random.Range excludes its maximum, so each soldier is worth 3, 4 or 5 coins.
		int per_soldier = Random.Range (3, 6);
		
		game_end_enimies_killed_count.text = soldier_killed.ToString ();
		
		
		
		// Example: 4 soldiers at 4 coins, 1 humvee and 1 helicopter give 16 + 5 + 10 = 31 coins.
		total_coins = (soldier_killed * per_soldier) + (humvee_destroyed * 5) + (heli_destroyed * 10);
		
		if (game_status) {
			// Doubles coins and unlocks one more level only when the level just played is at least
			// levels_unlocked. Example: with levels_unlocked at 5, winning level 5 doubles 31 to
			// 62 and stores 6. Replaying level 3 gives neither.
			int min_level_to_get_rewarded = PlayerPrefs.GetInt ("levels_unlocked");
			if (level_no >= min_level_to_get_rewarded) {
				total_coins = total_coins * 2;
				// When the value read is 9, that win also adds 3 air strikes.
				if(min_level_to_get_rewarded == 9)
				{
					int air_strikes = PlayerPrefs.GetInt("air_strike_count");
					air_strikes=air_strikes+3;
					PlayerPrefs.SetInt("air_strike_count",air_strikes);
				}
				

				min_level_to_get_rewarded++;
				PlayerPrefs.SetInt ("levels_unlocked", min_level_to_get_rewarded);
			}
			// Checked after the possible increment, so the first win that takes levels_unlocked
			// above 3 sets the key.
			if(min_level_to_get_rewarded >3)
			{
				PlayerPrefs.SetInt("dev_rel",1);
			}

			int total_coins_collected = PlayerPrefs.GetInt ("total_coins");
			total_coins_collected = total_coins_collected + total_coins;
			PlayerPrefs.SetInt ("total_coins", total_coins_collected);

			Camera.main.SendMessage ("play_mission_accomplish_sound", SendMessageOptions.DontRequireReceiver);

			if (GameObject.FindGameObjectWithTag ("ingame_music") != null) {
				GameObject.FindGameObjectWithTag ("ingame_music").SendMessage ("change_music", 2);
			}
			pause_panel.SetActive(false);
			level_success_panel.SetActive (true);
			game_end_total_coins.text = total_coins.ToString ();
		} else {

			if (!GameObject.FindGameObjectWithTag ("env").GetComponent<Wave_manager> ().is_survival_level) {
				// The first prompt shows when the key is missing or equal to 1, and it marks the
				// matching purchase key with 1.
				if (!PlayerPrefs.HasKey ("level_fail_first_time_tut") || PlayerPrefs.GetInt ("level_fail_first_time_tut") == 1) {

					forced_tut_text.text="SEEMS LIKE YOU NEED BULLET DAMAGE UPGRADE!\nTAP HOME TO CONTINUE";
					forced_failed_tut.SetActive (true);
					
					PlayerPrefs.SetInt("my_custom_level_fail_tut_purchase",1);
				}
				if (!PlayerPrefs.HasKey ("level_fail_second_time_tut") || PlayerPrefs.GetInt ("level_fail_second_time_tut") == 1) {
					// The second prompt needs both the first-tutorial key and the purchase key at
					// 2.
					if(PlayerPrefs.GetInt ("level_fail_first_time_tut")==2 && PlayerPrefs.GetInt("my_custom_level_fail_tut_purchase")==2)
					{

						forced_tut_text.text="LOOKS LIKE YOU NEED HEALTH UPGRADE!\nTAP HOME TO CONTINUE";
						forced_failed_tut.SetActive (true);
						
						PlayerPrefs.SetInt("my_custom_level_fail_tut_health_purchase",1);
					}
				}
			}

			// A failed round stays frozen behind the fail panel. home, restart, next and upgrade
			// all set timeScale back to 1.
			Time.timeScale=0;
			pause_panel.SetActive(false);
			level_fail_panel.SetActive (true);
		}

		show_ads ();
	}
	
	public void show_fb_ad()
	{
		if (GameObject.FindGameObjectWithTag ("ads_obj") != null) {
			ads_obj.SendMessage ("show_fb_ad_on_priorty");
		}
	}

	/// <summary>
	/// Displayed health is total_health minus the damage. Anything above 100 moves into
	/// shield_value, and the text is clamped to 0 to 100. Example: a total of 150 and damage of 20
	/// give 130, so the text shows 100 and shield_value is 30.
	/// </summary>
	public void health_changes(int overall_damage)
	{
		// Looked up lazily, because this can be called before Start has cached the reference.
		if (!player_damage_script) {
			player_damage_script= GameObject.FindGameObjectWithTag ("Player").GetComponent(typeof(player_damage_controller)) as player_damage_controller;
		}
		player_health = (int)player_damage_script.total_health - overall_damage;

		float ratio = Mathf.Clamp01(player_health/(player_damage_script.total_health));
		health_img.fillAmount = ratio;

		shield_value = 0;
		if (player_health > 100) {
			shield_value = player_health - 100;
			player_health = 100;
		}
		if (player_health < 0) {
			player_health = 0;
		}
		health_value_count.text = player_health.ToString ();
	}

	/// <summary>
	/// Stores the smaller of rocket_remaining and the saved count, so the saved count can shrink
	/// but never grow here. Example: 5 saved with 3 remaining stores 3; 5 saved with 7 remaining
	/// keeps 5.
	/// </summary>
	public void check_for_rockets()
	{
		int saved_missiles = PlayerPrefs.GetInt ("saved_missiles", 0);
		print (saved_missiles);
		if (rocket_remaining > saved_missiles) {
			PlayerPrefs.SetInt ("saved_missiles", saved_missiles);
		} else {
			PlayerPrefs.SetInt ("saved_missiles", rocket_remaining);
		}
	}
	
	/// <summary>
	/// Rocket and shield values are cached but have no label here. Only the air strike, medic kit
	/// and grenade counts are shown.
	/// </summary>
	public void set_items_gui_values(int air_strike_value,int medic_pack_value,int shield_count_value,int rocket,int grenade)
	{
		total_air_strikes = air_strike_value;
		total_medic_packs = medic_pack_value;
		total_shields = shield_count_value;
		total_grenade_packs = grenade;
		total_rocket_pack = rocket;
		air_strike_count.text = total_air_strikes.ToString ();
		medi_kit_count.text = total_medic_packs.ToString ();
		grenade_count.text = total_grenade_packs.ToString ();
	}
	
	public void start_play()
	{
		Time.timeScale = 1;
		Application.LoadLevel (Application.loadedLevel);
	}

	public void refresh_values()
	{
		store_controller.calculate_variable_values ();
	}
	
	/// <summary>
	/// Must be started with StartCoroutine. can_fire stays false from Start until 0.3 scaled
	/// seconds after the start.
	/// </summary>
	public IEnumerator permit_to_fire(){
		
		yield return new WaitForSeconds(0.3f);
		can_fire = true;
	}
	
	public void show_ads()
	{
		if (ads_obj != null) {
			ads_counter++;
			ads_obj.SendMessage ("start_ad");
		}
	}

	public void oprn_rate_check()
	{
		// rate_once is per instance, so the check panel opens at most once per scene load.
		if (!rate_once) {
			rate_us_check.SetActive(true);
			rate_once=true;
		}
		
	}

	public void rate_us_check_pref_yes()
	{
		PlayerPrefs.SetString("like_game","yes");
		check_is_heyzap_avail ();
		rate_us_check.SetActive (false);
	}

	public void rate_us_check_pref_no()
	{
		PlayerPrefs.SetString("like_game","no");
		rate_us_check.SetActive (false);

	}
	
	public void check_is_heyzap_avail()
	{
		// The rate panel appears only if rate was never pressed and the level number is a multiple
		// of 4. Example: level 8 shows it, level 9 does not.
		if (PlayerPrefs.GetInt ("rate_us_pressed", 0) == 0 && GameManager.level_no % 4==0) {
			should_show_rate_us=true;
			rate_us_panel.SetActive(true);
		} else {
			
			rate_us_iterator++;
			rate_us_panel.SetActive(false);
			share_us_panel.SetActive(false);
		}
	}
	
	/// <summary>
	/// Saves the round's coins a second time, then doubles the shown total. This must follow
	/// calculate_scores. Example: 31 earned adds another 31 to the saved total and shows 62.
	/// </summary>
	public void reward_video_add_coins()
	{
		int coins = PlayerPrefs.GetInt ("total_coins");
		coins = coins + total_coins;
		PlayerPrefs.SetInt ("total_coins", coins);
		doubled_panel.SetActive (true);
		total_coins = total_coins + total_coins;
		double_coins_text.text = total_coins.ToString ();
		game_end_total_coins.text = total_coins.ToString ();
	}
	
	/// <summary>
	/// Adds a flat 100 coins to both the saved total and the shown total.
	/// </summary>
	public void share_add_coins()
	{
		int coins = PlayerPrefs.GetInt ("total_coins");
		coins = coins + 100;
		PlayerPrefs.SetInt ("total_coins", coins);
		total_coins = total_coins + 100;
		game_end_total_coins.text = total_coins.ToString ();
		Show_Banner ();
	}
	
	public void share_game()
	{
		PlayerPrefs.SetInt ("share_us_propmt", 1);
		share_us_panel.SetActive (false);
		share_added_coins.SetActive (true);
	}

	public void simple_share()
	{
		Share script = (Share)FindObjectOfType(typeof(Share));
		script.share_game();
	}
	
	public void share_close_btn()
	{
		share_us_panel.SetActive (false);
	}
	
	public void ok_pressed_doubled()
	{
		Show_Banner ();
		doubled_panel.SetActive (false);
	}
	
	public void ok_pressed_share_added_coins()
	{
		Show_Banner ();
		share_us_panel.SetActive (false);
		share_added_coins.SetActive (false);
	}
	
	public void open_more_games()
	{
		Application.OpenURL(links.more_games_link1);
	}

	/// <summary>
	/// The ad object may not have existed at Start, so it is looked up again here.
	/// </summary>
	public void remove_ads()
	{
		if (ads_obj == null) {
			ads_obj = GameObject.FindGameObjectWithTag ("ads_obj");
		}
		if (ads_obj != null) {
			ads_obj.SendMessage ("buy_remove_ads");
		}
	}
	
	public void open_fb_link()
	{
	}
	
	public void success_effect_completed()
	{
	check_is_heyzap_avail();
	}
	
	public void open_privacy_link()
	{
		Application.OpenURL(links.privacy_link);
	}
	
	public void on_the_warning_text()
	{
		
	}

	public void UpdateLevelTimer(float totalSeconds) {
		
	}
	public void ExplosivesCount() {
		
	}
	public void ShowControls() {
		
	}
	public void HideControls() {
		
	}
	public void StartFade() {
		
	}
	public void StartFadeAtEnd() {
		
	}
	public void Objective_Completed() {
		
	}
	public void ShowObjectiveStatus(string Status) {
	}
	public void Show_Banner()
	{
		// Show_Banner and Hide_Banner work in opposite directions. Showing the ad banner hides
		// native_banner, and disposing of it shows native_banner again.
		if (ads_obj != null && read_date.dev_release) {
			ads_obj.SendMessage("show_fb_custom_banner");
		}
		if(native_banner)
		{
			native_banner.SetActive(false);
		}
	}
	public void Hide_Banner()
	{
		if (ads_obj != null) {
			ads_obj.SendMessage("dispose_custom_banner");
		}
		if(native_banner)
		{
			native_banner.SetActive(true);
		}
	}
	public void hide_success_banner()
	{
		if(success_native_banner)
		{
			success_native_banner.SetActive(false);
		}
	}
	public void show_success_banner()
	{
		if(success_native_banner)
		{
			success_native_banner.SetActive(true);
		}
	}

	public void more_game_1()
	{
		Application.OpenURL(links.more_games_link1);
	}
	
}
