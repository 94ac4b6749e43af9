/*
 * Toggles pause from a button and swaps the pause and play buttons. Pausing freezes scaled time
 * and audio and asks AdManager for a Chartboost interstitial; play() always resumes.
 */
using UnityEngine;

public class pause : MonoBehaviour
{
	public bool paused;
	public GameObject buttonpause;
	public GameObject buttonplay;
	public GameObject Admanger;
	void Awake()
	{
		// The lookup is by object name. It can find the object in later scenes because AdManager
		// keeps its object alive with DontDestroyOnLoad.
		Admanger = GameObject.Find ("Admanager");
	}


	void Start () {
  
		paused = false;
		buttonplay.SetActive (false);
		AudioListener.volume = 1;
	}

	void Update ()
	{	
	}

	public void Pause()
	{	
		paused = !paused;
		
		if (paused)
		{
			Time.timeScale = 0;
			AudioListener.pause = true;
			buttonpause.SetActive(false);
			buttonplay.SetActive(true);
			Admanger.GetComponent<AdManager> ().showChartboostAds ();

		}
		
		// paused does not change between the two checks, so exactly one of the two blocks runs on
		// each call.
		if (!paused)
		{
			Time.timeScale = 1;
			AudioListener.pause = false;
			buttonplay.SetActive(false);
			buttonpause.SetActive(true);
		}
	}
	public void play()
	{
		paused = false;
		Time.timeScale = 1;
		AudioListener.pause = false;
		AudioListener.volume = 1;
		buttonplay.SetActive(false);
		buttonpause.SetActive(true);


	}
}
