/*
 * Static handlers that AdManager attaches to both its AdMob banner and its interstitial. Each one
 * only prints a fixed message to the Unity console, whichever ad raised the event.
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;

public class AdMobEventHandler
{	
	public static void HandleAdLoaded (object sender ,EventArgs args)
	{
		MonoBehaviour.print ("HandleAdLoaded event received.");
	}
	
	public static void HandleAdFailedToLoad (object sender, EventArgs args)
	{
		MonoBehaviour.print ("Interstitial Failed to load" );
	}
	public static void HandleAdOpened (object sender, EventArgs args)
	{
		MonoBehaviour.print ("Interstitial Ad Opened");
	}
	
	public static void HandleAdClosing (object sender, EventArgs args)
	{
		MonoBehaviour.print ("Interstitial Ad Closing" );
	}
	
	public static void HandleAdClosed (object sender, EventArgs args)
	{
		MonoBehaviour.print ("Interstitial Ad Closed") ;
	}
	
	public static void HandleAdLeftApplication (object sender, EventArgs args)
	{
		MonoBehaviour.print ("Interstitial Ad Left Application");
	}
}
