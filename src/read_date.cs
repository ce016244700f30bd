/*
 * dev_release is true only when PlayerPrefs holds dev_rel as 1.
 */
using UnityEngine;

public class read_date : MonoBehaviour {
	public static bool dev_release {
		get { return PlayerPrefs.GetInt ("dev_rel") == 1; }
	}
}
