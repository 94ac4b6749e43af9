/*
 * Timed sequence. At 12 seconds the camera advances and secperson replaces firstperson. At 20
 * seconds it advances again and third replaces secperson. At 27 seconds a final camera advance is
 * logged as successful.
 */
using UnityEngine;
using System.Collections;
	

public class tawaf : MonoBehaviour {
	public GameObject firstperson;
	public GameObject secperson;
	public GameObject third;
	// Use this for initialization
	void Start () {

		// The coroutines start together, so each delay counts from Start. Pausing with timeScale 0
		// stretches them, because WaitForSeconds uses scaled time.
		StartCoroutine ("myworking");
		StartCoroutine ("myworking2");
		StartCoroutine ("myworking3");
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	IEnumerator myworking()
	{
		yield return new WaitForSeconds(12);
		GameObject.FindWithTag("MainCamera").SendMessageUpwards("changeTarget");
		secperson.SetActive (true);
		firstperson.SetActive (false);
		
	}
	IEnumerator myworking2()
	{
		yield return new WaitForSeconds(20);
		GameObject.FindWithTag("MainCamera").SendMessageUpwards("changeTarget");
		third.SetActive (true);
		secperson.SetActive (false);
		
	}

	IEnumerator myworking3()
	{
		yield return new WaitForSeconds(27);
		GameObject.FindWithTag("MainCamera").SendMessageUpwards("changeTarget");
		Debug.Log ("successful");
	}
}
