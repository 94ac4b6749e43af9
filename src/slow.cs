using UnityEngine;
	

/// <summary>
/// Slows slow1's "Take 001" clip to a tenth of normal speed.
/// </summary>
public class slow : MonoBehaviour {
	public GameObject slow1;

	// Use this for initialization
	void Start () {
	

		slow1.GetComponent<Animation>()["Take 001"].speed=0.1f;
		}
	
	// Update is called once per frame
	void Update () {
		

		
	}

}
