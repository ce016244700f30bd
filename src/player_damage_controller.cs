/*
 * Holds the player's total health, 100 until other code sets it.
 */
using UnityEngine;

public class player_damage_controller : MonoBehaviour {
	public float total_health = 100;
}
