/*
 * At Start, sets clip speeds on four objects, rising from 0.2 to 0.5. At 0.5, a 4 s clip plays
 * over 8 s.
 */
using UnityEngine;
	

public class slow3 : MonoBehaviour {
	public GameObject slow2;
	public GameObject slow6;
	public GameObject slow4;
	public GameObject slow5;

	
	// Use this for initialization
	void Start () {
		

		
		      this.slow2.GetComponent<Animation>()["Take 001"].speed=0.2f;
		slow6.GetComponent<Animation>()["Take 0010"].speed=0.3f;

		slow4.GetComponent<Animation>()["Take 0011"].speed=0.4f;
		slow5.GetComponent<Animation>()["Take 0012"].speed=0.5f;
	}
}
