/*
 * Sharing only opens links.rate_us_link through Application.OpenURL.
 */
using UnityEngine;

public class Share : MonoBehaviour {

	public void share_game()
	{
		Application.OpenURL (links.rate_us_link);
	}
}
