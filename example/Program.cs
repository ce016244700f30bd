// The start: loads a scene as Unity would, runs frames and presses the HUD's buttons, printing what a
// player would see after each. Input is PlayerPrefs.txt in the working folder.
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Program {
	public static void Main (string[] args)
	{
		if (args.Length < 2) {
			Console.WriteLine ("usage: main_menu <mission_no> | level <level_no> [button[:argument] ...]");
			return;
		}
		if (args[0] == "main_menu") {
			main_menu_1.mission_no = int.Parse (args[1]);
		} else {
			GameManager.level_no = int.Parse (args[1]);
		}
		scenes.open (args[0]);
		Engine.Step (2);
		Console.WriteLine ("== start: " + scenes.describe ());
		for (int i = 2; i < args.Length; i++) {
			string[] button = args[i].Split (':');
			Component hud = (Component)Object.FindObjectOfType (typeof(InGameGUI));
			if (hud == null) {
				Console.WriteLine ("no HUD in this scene for " + args[i]);
				continue;
			}
			hud.gameObject.SendMessage (button[0], button.Length > 1 ? argument (button[1]) : null);
			Engine.Step (90);
			Console.WriteLine ("== " + args[i] + ": " + scenes.describe ());
		}
	}

	static object argument (string text)
	{
		bool flag;
		int number;
		if (bool.TryParse (text, out flag)) {
			return flag;
		}
		if (int.TryParse (text, out number)) {
			return number;
		}
		return text;
	}
}
