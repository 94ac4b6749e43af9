/// <summary>
/// The ad ids and store address that AdManager and Loadlevel read. The AdMob ids are Google's
/// published test ad units.
/// </summary>
public class GameData
{
	public static readonly GameData Instance = new GameData();

	public string unityAdID = "1234567";
	public string adMobId = "ca-app-pub-3940256099942544/1033173712";
	public string adMobId_B = "ca-app-pub-3940256099942544/6300978111";
	public string MoreGameLink = "https://play.google.com/store/apps";
}
