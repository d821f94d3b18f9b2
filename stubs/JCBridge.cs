// Stand-in for the native Game Center bridge: says the leaderboards open and counts the calls.
public static class JCBridge
{
	public static int leaderboardsLaunched;

	public static void LaunchLeaderboards()
	{
		leaderboardsLaunched++;
		System.Console.WriteLine("Game Center: leaderboards open");
	}
}
