/*
 * Signs the player in to Google Play Games on start, then gates leaderboard display and score
 * posting on that sign-in having been started. Start and ShowLeaderboardUI first check whether the
 * Play Games app is installed. The static mAuthenticating flag, set by Authenticate, is shared by
 * the instance methods and by the static PostToLeaderboard.
 */
using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

public class GooglePlayManager : MonoBehaviour {
	private const string LeaderboardId = "YOUR_LEADERBOARD_ID";
	/// <summary>
	/// Static so PostToLeaderboard can read it; it becomes true once Authenticate passes its guard,
	/// whatever the sign-in callback later reports.
	/// </summary>
	static bool mAuthenticating = false;
	public GameObject TopScoresButton;
	// Use this for initialization
	void Start () {
		if(IsPlayServicesAvailable())
			Authenticate ();
	}

	public void Authenticate(){
		if (mAuthenticating) {
			Debug.LogWarning ("Ignoring repeated call to Authenticate().");
			return;
		}
		
		PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
				.Build();
		
		PlayGamesPlatform.InitializeInstance(config);
		// Activate the Google Play Games platform
		PlayGamesPlatform.Activate ();
		
		((PlayGamesPlatform)Social.Active).SetDefaultLeaderboardForUI(LeaderboardId);

		// Sign in to Google Play Games
		mAuthenticating = true;
		if (Social.localUser!=null && !Social.localUser.authenticated)
			Social.localUser.Authenticate ((bool success) => {
				Debug.Log ("auth: "+success);
			});
	}
	
	public void ShowLeaderboardUI(){
		if (!IsPlayServicesAvailable ()) {
			// When the Play Games app is absent, the button's tweens are enabled and played in
			// place of opening the leaderboard.
			UIPlayTween[] tweens = TopScoresButton.GetComponents<UIPlayTween>();
			foreach (UIPlayTween t in tweens)
			{
				t.enabled = true;
					t.Play(t.playDirection == AnimationOrTween.Direction.Forward);
			}
		}
		else {
			if(mAuthenticating)
				Social.ShowLeaderboardUI();
		}
	}
	
	public static void PostToLeaderboard(int score){
		if(mAuthenticating)		
			Social.ReportScore(score, LeaderboardId,(bool success) => {
			});
	}
	
	public bool IsPlayServicesAvailable(){
		using AndroidJavaClass uc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		using AndroidJavaObject currentActivity = uc.GetStatic<AndroidJavaObject>("currentActivity");
		using AndroidJavaObject packageManager = currentActivity.Call<AndroidJavaObject>("getPackageManager");
		 
		Debug.Log(" ********LaunchOtherApp ");
		AndroidJavaObject launchIntent = null;
		try{
			// A package with no launch intent yields null here, and an exception leaves
			// launchIntent null, so both cases return false.
			launchIntent = packageManager.Call<AndroidJavaObject> ("getLaunchIntentForPackage", "com.google.android.play.games");
		} catch (System.Exception e) {
			Debug.Log ("exception" + e.Message);
		}
		// Dispose releases the Java reference but does not clear the variable, so the null test
		// below still sees the lookup result.
		launchIntent?.Dispose();
		
		if (launchIntent == null) {
			return false;
		}
		else {
			return true;
		}
	}
}
