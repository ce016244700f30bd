using UnityEngine;

public class links : MonoBehaviour {
	// The game's own addresses are not in this code: these are placeholders.
	public static string rate_us_link = "https://example.com/rate";
	public static string more_games_link1 = "https://example.com/more-games";
	public static string privacy_link = "https://example.com/privacy";
}
