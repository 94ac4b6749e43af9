/*
 * Changes the playback speed of the run object's "Take 001" clip on a fixed schedule: faster (1.7)
 * at 13 s, normal at 23 s, faster at 62 s, and normal again at 72 s.
 */
using UnityEngine;
using System.Collections;
	

public class fastwalking : MonoBehaviour {
	public GameObject run;

	// Use this for initialization
	void Start () {
		// All four coroutines start together, so each delay counts from Start rather than from the
		// previous step. WaitForSeconds uses scaled time, so a pause with timeScale 0 holds the
		// schedule.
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
		yield return new WaitForSeconds(13);



		run.GetComponent<Animation>()["Take 001"].speed=1.7f;
		
	}
	IEnumerator myworking2()
	{
		yield return new WaitForSeconds(23);
		
		
		
		run.GetComponent<Animation>()["Take 001"].speed=1.0f;
		
	}
	IEnumerator myworking3()
	{
		yield return new WaitForSeconds(62);



		run.GetComponent<Animation>()["Take 001"].speed=1.7f;
		
		
	}
	
	IEnumerator myworking4()
	{
		yield return new WaitForSeconds(72);




		run.GetComponent<Animation>()["Take 001"].speed=1.0f;
		
	}
}
