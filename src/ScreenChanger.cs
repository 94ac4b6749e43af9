/*
 * Loads the scene whose name is passed in, replacing the current scene.
 */
using UnityEngine;

public class ScreenChanger : MonoBehaviour {

	public ScreenChanger ()
	{
	}

	public void LoadScene(string name)
	{
		Application.LoadLevel (name);
	}
}
