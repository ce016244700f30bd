/*
 * An empty component that the level scene adds to the HUD object.
 */
using UnityEngine;

public class store : MonoBehaviour {
}
