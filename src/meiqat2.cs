/*
 * Runs a timed sequence. At 7, 21 and 28 seconds it switches to the next person object, activating
 * it and deactivating the previous one. At 40 seconds it makes a final target change and logs.
 * Each step sends changeTarget to the main camera, so a follow component there keeps pace with the
 * visible object.
 */
using UnityEngine;
using System.Collections;
	

public class meiqat2 : MonoBehaviour {
	public GameObject first;
	public GameObject sec;
	public GameObject third;
	public GameObject forth;
		
	
	// Use this for initialization
	void Start () {
		
		StartCoroutine ("myworking");
		StartCoroutine ("myworking2");

		StartCoroutine ("myworking3");
		StartCoroutine ("myworking4");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator myworking()
	{
		yield return new WaitForSeconds(7);
		// SendMessageUpwards calls changeTarget on each component of the camera and its parents
		// that has the method. With SmoothFollow there, the four calls in this class move it from
		// target through to target5.
		GameObject.FindWithTag("MainCamera").SendMessageUpwards("changeTarget");
		sec.SetActive (true);
		first.SetActive (false);
		
	}
	IEnumerator myworking2()
	{
		yield return new WaitForSeconds(21);
		GameObject.FindWithTag("MainCamera").SendMessageUpwards("changeTarget");
		third.SetActive (true);
		sec.SetActive (false);
		
	}
	IEnumerator myworking3()
	{
		yield return new WaitForSeconds(28);
		GameObject.FindWithTag("MainCamera").SendMessageUpwards("changeTarget");
		forth.SetActive (true);
		third.SetActive(false );
		
	}
	
	IEnumerator myworking4()
	{
		yield return new WaitForSeconds(40);
		GameObject.FindWithTag("MainCamera").SendMessageUpwards("changeTarget");
		Debug.Log ("successful");
	}
}
