using UnityEngine;
	

/// <summary>
/// Slows "Take 001" to 0.08x. slow1 must have an Animation.
/// </summary>
public class slowfe : MonoBehaviour {
	public GameObject slow1;
	// Use this for initialization
	void Start () {
		
		slow1.GetComponent<Animation>()["Take 001"].speed=0.08f;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
	}
}
