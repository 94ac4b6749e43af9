using UnityEngine;

public class Loadlevel : MonoBehaviour {
	public GameObject loading;
	public GameObject Admanger;
	void Awake()
	{
		// Looks the object up by the exact name "Admanager". next and back call AdManager through
		// this reference.
		Admanger = GameObject.Find ("Admanager");
		ChartboostSDK.Chartboost.cacheInterstitial (ChartboostSDK.CBLocation.Default);
	}
	void Start () {
		
	}
	// Update is called once per frame
	void Update () 
	{
	
	}
	public void next()
	{

		// Scene index 15 or higher wraps back to scene 0, after asking AdManager for a Unity ad.
		if (Application.loadedLevel >= 15) {
			Admanger.GetComponent<AdManager> ().showUnityAds ();
			Application.LoadLevel (0);

		}
		else if (Application.loadedLevel == 0) {
			Application.LoadLevel (Application.loadedLevel + 1);

		} else {
			Application.LoadLevel (Application.loadedLevel + 1);

		}


		loading.SetActive (true);
		// Application.LoadLevel finishes at the end of the frame, so loadedLevel still holds the
		// scene being left. For example, leaving scene 6 asks for a Unity ad; the wrap has asked already.
		if (Application.loadedLevel % 3 == 0 && Application.loadedLevel < 15) {
			Admanger.GetComponent<AdManager> ().showUnityAds ();
		}

	}
	public void back() 
	{

		// Asks for an AdMob interstitial when leaving an even-numbered scene, before the previous
		// scene loads.
		if (Application.loadedLevel % 2 == 0) {
			Admanger.GetComponent<AdManager> ().ShowAdMobInterstitial ();
		}

		Application.LoadLevel (Application.loadedLevel - 1);
				loading.SetActive (true);
		}
	public void exit ()
	{
		
		
		Application.Quit();
	}
	public void Onclick_Quit_Yes()
	{
		Application.Quit();
		Debug.LogError ("QUIT YES BUTTON CLICKED");
	}
	public void Onclick_Quit_No()
	{
		loading.SetActive (false);
		Debug.LogError ("Hide Quit Screen By Click NO Button");
	}

	public void general()
	{
		Application.LoadLevel(Application.loadedLevel+1);
		loading.SetActive (true);

		
	}	
	
	public void Onclick_RateUs()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.hajj.guide");
	}
	public void Onclick_fblike()
	{
	}
	public void Onclick_MoreGames()
	{
		Application.OpenURL (GameData.Instance.MoreGameLink);
	}
}
