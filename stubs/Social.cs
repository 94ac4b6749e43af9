// Stand-in for the sign-in and leaderboard service, which can't be had here: it signs the local
// player in (unless told to refuse) and keeps the reported scores under their board's id.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		void Authenticate(Action<bool> callback);
	}

	public interface IScore
	{
	}

	public interface ILeaderboard
	{
		string id { get; set; }
		IScore[] scores { get; }
		void LoadScores(Action<bool> callback);
	}
}

namespace UnityEngine
{
	public class LocalUser : ILocalUser
	{
		public string userName = "Player";
		public bool refuse;

		public void Authenticate(Action<bool> callback)
		{
			// This stub answers at once with the opposite of refuse, unlike Unity, where the
			// active social platform decides.
			callback(!refuse);
		}
	}

	public class Score : IScore
	{
		public string leaderboardID;
		public long value;
		public string userID;

		public override string ToString()
		{
			return leaderboardID + ": " + value + " by " + userID;
		}
	}

	public class Board : ILeaderboard
	{
		public string id { get; set; }
		public IScore[] scores { get; private set; }

		public void LoadScores(Action<bool> callback)
		{
			scores = Social.reported.Where(s => s.leaderboardID == id).ToArray();
			callback(true);
		}
	}

	public static class Social
	{
		internal static readonly List<Score> reported = new List<Score>();
		static readonly LocalUser player = new LocalUser();

		public static ILocalUser localUser
		{
			get { return player; }
		}

		public static ILeaderboard CreateLeaderboard()
		{
			return new Board();
		}

		/// <summary>
		/// This stub keeps every report in memory and answers true, unlike Unity, which hands it to
		/// the active platform.
		/// </summary>
		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			reported.Add(new Score { leaderboardID = board, value = score, userID = player.userName });
			callback(true);
		}

		public static void ShowLeaderboardUI()
		{
			foreach (var board in reported.GroupBy(s => s.leaderboardID))
				Debug.Log("Leaderboard " + board.Key + ": " + string.Join(", ", board.Select(s => s.value + " by " + s.userID)));
		}
	}
}
