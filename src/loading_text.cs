/*
 * Loads a scene asynchronously behind a loading screen while filling a bar, moving a bullet marker
 * and updating a percentage. start_loading takes a scene name, and start_loading_loaded reloads
 * the active scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class loading_text : MonoBehaviour {
	public Text loading_string;
	public GameObject[] objs;
	public Image loading_bar;
	public Image loading_bar_bg;
	public Text percentage_loaded;
	public GameObject bullet;
	int changer =0;
	int looper=0;
	bool loaded=false;
	bool next_pressed = false;
	int counter=0;
	// Use this for initialization
	void Start () {
		bullet.transform.localPosition = new Vector3 (Screen.width / 2.7f -Screen.width , 0, 0);
	}

	void   OnEnable(){
		loaded = false;
		if (objs.Length > 0) {
			foreach(GameObject item in objs)
			{
				if(item != null)
				{
					item.SetActive(false);
				}
			}
		}
	}
	void Update(){
		looper=looper+1;
		// The label is refreshed every 8 frames.
		if (looper >= 8) {
			looper=0;
			changer=changer+1;
			assign_string();
		}
	}
	public void start_loading(string scene_name)
	{
		StartCoroutine(AsynchronousLoad (scene_name));
	}

	public void start_loading_loaded()
	{

		string scene_name = SceneManager.GetActiveScene().name;
		StartCoroutine(AsynchronousLoad (scene_name));
	}
	
	IEnumerator AsynchronousLoad (string scene) {
		yield return null;
		AsyncOperation ao = SceneManager.LoadSceneAsync (scene);
		// While activation is held back, Unity's reported progress stops at 0.9, so the loop waits
		// there.
		ao.allowSceneActivation = false;
		while ( ! ao.isDone && !loaded)
		{
			// Dividing by 0.9 maps 0 to 0.9 onto 0 to 100 percent; for example, 0.45 shows 50%.
			float progress = Mathf.Clamp01(ao.progress / 0.9f);
			loading_bar.fillAmount=ao.progress;
			bullet.transform.localPosition = new Vector3 (Screen.width * ao.progress -Screen.width / 2.7f , 0, 0);
			float progress_float = progress * 100f;
			int percentage = (int)progress_float;
			if(ao.progress == 0.9f)
			{
				// Once progress holds at 0.9, the label shows 99% while frames are counted. After
				// 15 such frames the bar fills and the scene activates.
				if(counter >=15)
				{
					loaded=true;
					loading_bar.fillAmount=1;
					bullet.transform.localPosition = new Vector3 (Screen.width / 2.7f, 0, 0);
					ao.allowSceneActivation = true;
				}
				else
				{
					loading_bar.fillAmount=0.98f;
					counter=counter+1;
					percentage_loaded.text= "99%";
				}
			}
			else
			{
				percentage_loaded.text= percentage.ToString()+"%";
			}
			
			yield return null;
		}
	}

	public void onlick_next_pressed()
	{
		if (loaded) {
			next_pressed=true;
		}
	}

	public void assign_string()
	{
		if (!loaded) {
			if (changer % 3 == 0) {
				loading_string.text = "LOADING";
			} else if (changer % 3 == 1) {
				loading_string.text = "LOADING";
			} else {
				loading_string.text = "LOADING";
			}
		}
	}
}
