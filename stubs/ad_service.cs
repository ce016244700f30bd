// Stand-in for the game's ad service (interstitials, banners, the remove-ads purchase): it prints what
// it is asked, and the purchase always answers unpaid.
using UnityEngine;

public class ad_service : MonoBehaviour {
	void start_ad ()
	{
		print ("ads: interstitial shown");
	}

	void show_fb_ad_on_priorty ()
	{
		print ("ads: priority ad shown");
	}

	void show_fb_custom_banner ()
	{
		print ("ads: custom banner shown");
	}

	void dispose_custom_banner ()
	{
		print ("ads: custom banner hidden");
	}

	void buy_remove_ads ()
	{
		print ("ads: remove ads purchase did not go through");
	}
}
