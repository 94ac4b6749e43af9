/*
 * At Start, sets the named clip on each of four objects to a fixed slow speed. A speed of 0.1
 * plays a clip at a tenth of its normal rate, so a 2 s clip lasts 20 s.
 */
using UnityEngine;
	

public class slow2 : MonoBehaviour {
	public GameObject slow3;
	public GameObject slow4;
	public GameObject slow5;
	public GameObject slow6;

	// Use this for initialization
	void Start () {
	
		
		this.slow3.GetComponent<Animation>()["Take 0010"].speed=0.15f;
		
		slow4.GetComponent<Animation>()["Take 0011"].speed=0.1f;
		slow5.GetComponent<Animation>()["Take 0012"].speed=0.095f;
		slow6.GetComponent<Animation>()["Take 0013"].speed=0.092f;
	}
}
