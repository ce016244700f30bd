// Stand-in for Unity's PlayerPrefs: key=value lines in PlayerPrefs.txt in the working folder, read at
// first use and written on each change.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public static class PlayerPrefs {
		const string path = "PlayerPrefs.txt";
		static Dictionary<string, string> prefs;

		static Dictionary<string, string> all ()
		{
			if (prefs == null) {
				prefs = new Dictionary<string, string> ();
				if (File.Exists (path)) {
					foreach (string line in File.ReadAllLines (path)) {
						int split = line.IndexOf ('=');
						if (split > 0) {
							prefs[line.Substring (0, split).Trim ()] = line.Substring (split + 1).Trim ();
						}
					}
				}
			}
			return prefs;
		}

		static void set (string key, string value)
		{
			all ()[key] = value;
			// Unity's PlayerPrefs writes to disk only on PlayerPrefs.Save or when the application
			// quits.
			save ();
		}

		static void save ()
		{
			List<string> lines = new List<string> ();
			foreach (KeyValuePair<string, string> pref in all ()) {
				lines.Add (pref.Key + "=" + pref.Value);
			}
			File.WriteAllLines (path, lines);
		}

		public static int GetInt (string key)
		{
			return GetInt (key, 0);
		}

		public static int GetInt (string key, int default_value)
		{
			int value;
			return HasKey (key) && int.TryParse (all ()[key], out value) ? value : default_value;
		}

		public static void SetInt (string key, int value)
		{
			set (key, value.ToString ());
		}

		public static string GetString (string key)
		{
			return HasKey (key) ? all ()[key] : "";
		}

		public static void SetString (string key, string value)
		{
			set (key, value);
		}

		public static bool HasKey (string key)
		{
			return all ().ContainsKey (key);
		}

		public static void DeleteAll ()
		{
			all ().Clear ();
			save ();
		}
	}
}
