/*
 * Timed sequence. At 5 seconds the camera advances and secperson replaces firstperson. At 80
 * seconds it advances again and thirdperson replaces secperson. At 83 seconds it advances a third
 * time and logs completion.
 */
using UnityEngine;
using System.Collections;
	
public class sae2 : MonoBehaviour {
	public GameObject firstperson;
	public GameObject secperson;
	public GameObject thirdperson;
	// Use this for initialization
	void Start () {
		
		// All three waits run from Start at the same time, so the 80 and 83 second steps are times
		// since Start, three seconds apart.
		StartCoroutine ("myworking");
		StartCoroutine ("myworking2");
		
		StartCoroutine ("myworking3");
		
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	IEnumerator myworking()
	{
		yield return new WaitForSeconds(5);
		GameObject.FindWithTag("MainCamera").SendMessageUpwards("changeTarget");
		secperson.SetActive (true);
		firstperson.SetActive (false);
		
	}
	IEnumerator myworking2()
	{
		yield return new WaitForSeconds(80);
		GameObject.FindWithTag("MainCamera").SendMessageUpwards("changeTarget");
		secperson.SetActive (false);
		thirdperson.SetActive (true);
	
		
	}
	IEnumerator myworking3()
	{
		yield return new WaitForSeconds(83);
		GameObject.FindWithTag("MainCamera").SendMessageUpwards("changeTarget");
		Debug.Log ("successful");
	}
	}
