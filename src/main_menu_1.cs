/*
 * Static mission number and scene-origin flag that outlive scene loads.
 */
using UnityEngine;

public class main_menu_1 : MonoBehaviour {
	public static int mission_no = 0;
	public static bool came_From_Other_Scene = false;
}
