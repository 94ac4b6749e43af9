using UnityEngine;

public class inst : MonoBehaviour {
	public GameObject firstpan;
	public GameObject secpan;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void nextpan()
	{
	}

	/// <summary>
	/// Only hides the second panel. firstpan is not reactivated here.
	/// </summary>
	public void backpan()
	{
		secpan.SetActive(false);
	}

}
