// Does Unity's part in building the scenes: each object is filled while inactive, as a scene file
// would fill it, and then activated. Every Object field gets an object named after the field.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// Builds each scene when SceneManager raises sceneLoaded: every top-level object is made inactive,
/// given its components and filled, and only then activated, so Awake, OnEnable and Start already
/// see the filled fields.
/// </summary>
public static class scenes {
	public static List<GameObject> objects = new List<GameObject> ();
	/// <summary>
	/// Top-level objects made by add, activated together at the end of build; objects from make are
	/// not in it.
	/// </summary>
	static List<GameObject> owners = new List<GameObject> ();
	/// <summary>
	/// make starts objects with these names inactive, as it does any name ending in _panel.
	/// </summary>
	static string[] hidden_at_first = { "loading_obj", "adv_obj", "forced_failed_tut", "rate_us_check", "share_added_coins" };

	/// <summary>
	/// Runs before the first call to open, so build is subscribed before any scene loads.
	/// </summary>
	static scenes ()
	{
		SceneManager.sceneLoaded += build;
	}

	public static void open (string scene_name)
	{
		SceneManager.LoadScene (scene_name);
	}

	static void build (Scene scene)
	{
		// Both lists start over per scene, as SceneManager.LoadScene drops the engine's objects.
		objects.Clear ();
		owners.Clear ();
		add ("Main Camera", "MainCamera").AddComponent<Camera> ();
		if (scene.name == "main_menu") {
			level_selection_locking panel = add ("level_selection", "Untagged").AddComponent<level_selection_locking> ();
			fill (panel);
			// The Animators go on the filled level objects so describe can show their unlocked
			// flag.
			foreach (GameObject level in panel.unlocked_levels) {
				level.AddComponent<Animator> ();
			}
		} else {
			GameObject player = add ("Player", "Player");
			player.AddComponent<player_damage_controller> ();
			player.AddComponent<ShootBehaviour> ();
			add ("env", "env").AddComponent<Wave_manager> ();
			add ("store_item_controller", "store_item_controller").AddComponent<store_item_controller> ();
			add ("ads_obj", "ads_obj").AddComponent<ad_service> ();
			add ("Share", "Untagged").AddComponent<Share> ();
			GameObject values = add ("show_values", "Untagged");
			values.AddComponent<show_values> ();
			values.AddComponent<Animator> ();
			GameObject hud = add ("HUD", "Untagged");
			InGameGUI gui = hud.AddComponent<InGameGUI> ();
			hud.AddComponent<GameManager> ();
			hud.AddComponent<store> ();
			// Filled after every HUD component exists and before activation; cross_hair gets its
			// Image only once fill has made it.
			fill (gui);
			gui.cross_hair.AddComponent<Image> ();
			fill (gui.loading_obj.AddComponent<loading_text> ());
		}
		// Activation follows creation order: the camera first, the HUD last.
		foreach (GameObject owner in owners) {
			owner.SetActive (true);
		}
	}

	static GameObject add (string name, string tag)
	{
		GameObject owner = new GameObject (name);
		owner.tag = tag;
		owner.SetActive (false);
		objects.Add (owner);
		owners.Add (owner);
		return owner;
	}

	static void fill (Component component)
	{
		foreach (FieldInfo field in component.GetType ().GetFields (BindingFlags.Instance | BindingFlags.Public)) {
			Type type = field.FieldType.IsArray ? field.FieldType.GetElementType () : field.FieldType;
			if (!typeof(Object).IsAssignableFrom (type)) {
				continue;
			}
			if (!field.FieldType.IsArray) {
				field.SetValue (component, make (type, field.Name));
				continue;
			}
			// Arrays named ..._levels get levels_in_mission + 1 elements, 6 with the default 5;
			// any other array gets 4, named like objs_to_disable[3].
			Array items = Array.CreateInstance (type, field.Name.EndsWith ("_levels") ? mission_sel_locking.levels_in_mission + 1 : 4);
			for (int i = 0; i < items.Length; i++) {
				items.SetValue (make (type, field.Name + "[" + i + "]"), i);
			}
			field.SetValue (component, items);
		}
	}

	static Object make (Type type, string name)
	{
		if (type == typeof(Sprite)) {
			Sprite sprite = new Sprite ();
			sprite.name = name;
			return sprite;
		}
		GameObject made = new GameObject (name);
		// pause_panel starts hidden, but an element such as x_panel[0] does not end in _panel and
		// starts active.
		made.SetActive (!name.EndsWith ("_panel") && Array.IndexOf (hidden_at_first, name) < 0);
		objects.Add (made);
		if (type == typeof(Text)) {
			return made.AddComponent<Text> ();
		}
		if (type == typeof(Image)) {
			return made.AddComponent<Image> ();
		}
		return made;
	}

	public static string describe ()
	{
		List<string> shown = new List<string> ();
		// Objects are listed in creation order, inactive ones skipped.
		foreach (GameObject item in objects) {
			if (!item.activeSelf) {
				continue;
			}
			string line = item.name;
			Text text = item.GetComponent<Text> ();
			Image image = item.GetComponent<Image> ();
			Animator animator = item.GetComponent<Animator> ();
			if (text) {
				line += " \"" + text.text + "\"";
			}
			if (image) {
				line += " fill " + image.fillAmount + (image.sprite ? " sprite " + image.sprite.name : "");
			}
			// A flag is printed only when set true, as [unlocked] or [show].
			foreach (string flag in new string[] { "unlocked", "show" }) {
				if (animator && animator.GetBool (flag)) {
					line += " [" + flag + "]";
				}
			}
			shown.Add (line);
		}
		return "scene " + SceneManager.GetActiveScene ().name + ", timeScale " + Time.timeScale + "\n" + string.Join (", ", shown);
	}
}
