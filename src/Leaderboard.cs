/*
 * Signs the local user in through Unity's Social API at Start. Only after a successful sign-in
 * does it create a leaderboard object, load its scores and log them. ShowUI opens the platform
 * leaderboard screen and reloads the scores, and PostScore reports a score to the same id. Both
 * depend on m_Leaderboard, which is assigned only after a successful sign-in.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames; // PlayGamesPlatform is in this namespace.
public class Leaderboard : MonoBehaviour {
	
	private ILeaderboard m_Leaderboard;
	
	void Awake()
	{
	}
	
	void Start()
	{
				Social.localUser.Authenticate(ProcessAuthentication);		
	}
	
	void ProcessAuthentication(bool success) 
	{
		if (success) 
		{
			Debug.Log("Authenticated, checking scores...");
				DoLeaderboard();
		}
		else
		{
			Debug.Log("Failed to authenticate");
		}
	}
	
	void DoLeaderboard()
	{
		m_Leaderboard = Social.CreateLeaderboard();
		m_Leaderboard.id = "Leaderboard01";
		// The load completes later through a callback; DidLoadLeaderboard logs the number of
		// scores and each score, so an empty load prints "Received 0 scores".
		m_Leaderboard.LoadScores(result => DidLoadLeaderboard(result));
	}
	
	void DidLoadLeaderboard(bool result)
	{
		Debug.Log("Received " + m_Leaderboard.scores.Length + " scores");
		foreach (IScore score in m_Leaderboard.scores)
		{
			Debug.Log (score);
		}
	}
	
	public void ShowUI()
	{
		Social.ShowLeaderboardUI();
		m_Leaderboard.LoadScores(result => DidLoadLeaderboard(result));
	}
	
	public void PostScore(int score)
	{
		Debug.Log("Reporting score " + score + " on leaderboard " + m_Leaderboard.id);
		Social.ReportScore(score, m_Leaderboard.id, success =>
		{
			Debug.Log(success ? "Reported score successfully" : "Failed to report score");
		});
	}
}
