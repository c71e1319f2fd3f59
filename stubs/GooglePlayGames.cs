// Stand-in for the Play Games plug-in: the platform signs the local user in here, no server is reached.
namespace GooglePlayGames
{
    using GooglePlayGames.BasicApi;
    using UnityEngine;
    public class PlayGamesPlatform
    {
        public string defaultLeaderboard;
        public bool authenticated;
        public static void InitializeInstance(PlayGamesClientConfiguration config) { }
        public static void Activate() => Social.Active = new();
        public void SetDefaultLeaderboardForUI(string id) => defaultLeaderboard = id;
        public void Authenticate(Action<bool> callback) => callback(authenticated = true);
    }
}
namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder { public PlayGamesClientConfiguration Build() => new(); }
    }
}
