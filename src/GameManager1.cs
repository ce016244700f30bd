/*
 * A single static flag, false at start, kept across scene loads.
 */
using UnityEngine;

public class GameManager1 : MonoBehaviour {
	public static bool make_character_selection = false;
}
