/*
 * Two-step timed sequence: after 10 seconds the camera advances and secperson replaces
 * firstperson; after 20 seconds the camera advances once more and the sequence logs completion.
 */
using UnityEngine;
using System.Collections;
	

public class mina : MonoBehaviour {
	public GameObject firstperson;
	public GameObject secperson;
	// Use this for initialization
	void Start () {
		// Both coroutines start together, so the 20 seconds count from Start, not from the first
		// step.
		StartCoroutine ("myworking");
		StartCoroutine ("myworking2");
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator myworking()
	{
		yield return new WaitForSeconds(10);
		GameObject.FindWithTag("MainCamera").SendMessageUpwards("changeTarget");
		secperson.SetActive (true);
		firstperson.SetActive (false);
		
	}
	IEnumerator myworking2()
	{
		yield return new WaitForSeconds(20);
		GameObject.FindWithTag("MainCamera").SendMessageUpwards("changeTarget");
		Debug.Log ("successful");
	}
	
}
