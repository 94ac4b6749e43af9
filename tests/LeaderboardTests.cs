/*
 * Checks that the leaderboard script signs in after a short wait, reports posted scores and loads
 * them back, and that a refused sign-in leaves it without a board.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;

public class LeaderboardTests
{
	[Fact]
	public void PostedScoresAreLoadedAgain()
	{
		Game.Start(0);
		Assert.Contains("Authenticated, checking scores...", Game.Run("wait 0.1"));
		var output = Game.Run("click Leaderboard PostScore 120", "click Leaderboard PostScore 95", "click Leaderboard ShowUI");
		Assert.Contains("Reporting score 120 on leaderboard Leaderboard01\nReported score successfully", output);
		Assert.Contains("Received 2 scores\nLeaderboard01: 120 by Player\nLeaderboard01: 95 by Player", output);
	}

	[Fact]
	public void RefusedSignInMakesNoBoard()
	{
		// The refusal is set on the shared local user before Start and is cleared in finally,
		// because engine state is static and would carry into later tests.
		var player = (LocalUser)Social.localUser;
		player.refuse = true;
		try
		{
			Game.Start(0);
			Assert.Contains("Failed to authenticate", Game.Run("wait 0.1"));
			Assert.Null(Game.Field<ILeaderboard>(Game.Object("Leaderboard").GetComponent<global::Leaderboard>(), "m_Leaderboard"));
		}
		finally
		{
			player.refuse = false;
		}
	}
}
