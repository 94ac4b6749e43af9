// Stand-in for the Unity Ads service, which can't be had here: it prints the ad it shows and answers
// the caller's callback.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback { get; set; }
	}

	public static class Advertisement
	{
		static string gameId;

		public static bool isSupported
		{
			get { return true; }
		}

		public static void Initialize(string appId, bool testMode)
		{
			gameId = appId;
		}

		// An ad is ready once the service is initialized with a game id.
		public static bool IsReady()
		{
			return !string.IsNullOrEmpty(gameId);
		}

		public static void Show(string zoneId, ShowOptions options)
		{
			Debug.Log("Unity ad shown for game " + gameId + " at " + (zoneId ?? "the default placement"));
			if (options != null && options.resultCallback != null)
				options.resultCallback(ShowResult.Finished);
		}
	}
}
