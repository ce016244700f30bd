/*
 * When enabled, reads levels_unlocked from PlayerPrefs and shows the unlocked or locked marker for
 * each level of the selected mission.
 */
using UnityEngine;

public class level_selection_locking : MonoBehaviour {
	public GameObject desired_scroll_rect;
	private int mission_selected = 0;
	public GameObject[] unlocked_levels;
	public GameObject[] locked_levels;
	private int levels_unlocked=1;
	// Use this for initialization
	void OnEnable () {
	
		levels_unlocked = PlayerPrefs.GetInt ("levels_unlocked");
		mission_selected = main_menu_1.mission_no;

		int unlock = 0;
		// Example, with 10 levels per mission and 23 unlocked: mission 2 unlocks 3 levels, mission
		// 3 unlocks none, and earlier missions unlock all.
		if (levels_unlocked / mission_sel_locking.levels_in_mission == mission_selected) {
			unlock = levels_unlocked%mission_sel_locking.levels_in_mission;
		} else if(levels_unlocked / mission_sel_locking.levels_in_mission < mission_selected )
		{
			unlock=0;
		}
		else
		{
			unlock=levels_unlocked;
		}
		// Indexes run from 1 to levels_in_mission, so both arrays need more than that many
		// elements.
		for(int i =1;i <= mission_sel_locking.levels_in_mission;i++)
		{
			if(i<=unlock)
			{
				unlocked_levels[i].SetActive(true);
				if(unlock == i)
				{
					desired_scroll_rect.SendMessage("unlocked_level_is",unlocked_levels[i]);
					unlocked_levels[i].GetComponent<Animator>().SetBool("unlocked",true);
				}
			}
			else
			{
				unlocked_levels[i].SetActive(false);
			}
			
			if(i > unlock)
			{
				locked_levels[i].SetActive(true);
			}
			else
			{
				locked_levels[i].SetActive(false);
			}
		}

		Camera.main.SendMessage ("Click");		
	}
}
