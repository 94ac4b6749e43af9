/*
 * Sets the scene skybox from a material array, starting at index zero and cycling forward with
 * wraparound on each ToggleMaterial call.
 */
using System;
using UnityEngine;

[Serializable]
public class Logic : MonoBehaviour
{
	public Material[] skies;

	public int currentMaterial;
	
	public Logic()
	{
		currentMaterial = 0;
	}
	
	public virtual void Start()
	{
		currentMaterial = 0;
		RenderSettings.skybox = skies[currentMaterial];
	}
	
	public virtual void ToggleMaterial()
	{
		currentMaterial++;
		// With three skies, index 2 advances to 3 and wraps back to 0.
		if (currentMaterial == skies.Length)
		{
			currentMaterial = 0;
		}
		RenderSettings.skybox = skies[currentMaterial];
	}

	public virtual void Main()
	{	
	}
	
}
