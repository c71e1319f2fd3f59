/*
 * Two MSTest cases drive the example's managers on stub GameObjects and check captured console
 * text and object state: one runs the Play Games flow before and after the games package is
 * listed, the other stores the pro flag and checks the dialog path and which objects are active.
 */
#:sdk MSTest.Sdk@4.5.3
#:property PublishAot=false
#:project ../example/Example.csproj
using System.Reflection;
using UnityEngine;

[TestClass]
public class JobTests
{
    [TestMethod]
    public void PlayGamesJobs()
    {
        var log = new StringWriter();
        // The stub's Debug.Log writes to the console, so redirecting it lets the assertions search
        // every logged line.
        Console.SetOut(log);
        var button = new GameObject();
        var tween = button.AddComponent<UIPlayTween>();
        tween.playDirection = AnimationOrTween.Direction.Reverse;
        // Disabled and set to reverse, the tween lets the assertions detect that the manager
        // re-enabled it and played it backwards.
        tween.enabled = false;
        var manager = button.AddComponent<GooglePlayManager>();
        manager.TopScoresButton = button;
        GooglePlayManager.PostToLeaderboard(5);
        manager.ShowLeaderboardUI();
        Assert.IsTrue(tween.enabled);
        Assert.Contains("Tween played in reverse", log.ToString());
        // This test has not set ANDROID_PACKAGES yet, so no score report or authentication log is
        // expected.
        Assert.DoesNotContain("Score", log.ToString());
        Assert.DoesNotContain("auth", log.ToString());

        Environment.SetEnvironmentVariable("ANDROID_PACKAGES", "com.google.android.play.games");
        manager = button.AddComponent<GooglePlayManager>();
        manager.Authenticate();
        GooglePlayManager.PostToLeaderboard(5);
        manager.ShowLeaderboardUI();
        Assert.Contains("auth: True", log.ToString());
        Assert.Contains("Ignoring repeated call", log.ToString());
        Assert.Contains("Score 5 reported to YOUR_LEADERBOARD_ID", log.ToString());
        Assert.Contains("Leaderboard YOUR_LEADERBOARD_ID shown", log.ToString());
    }

    [TestMethod]
    public void ProVersionSwitchesStoreDialogAndObjects()
    {
        var pro = new GameObject().AddComponent<ProManager>();
        Assert.AreEqual("Dialogs/StoreDialog", ResourceLocator.Get<StoreDialog>());

        PlayerPrefs.SetString("IsProVersion", "True");
        var disabled = new GameObject();
        var enabled = new GameObject();
        enabled.SetActive(false);
        // Both arrays are private fields, so reflection gives each a single object before
        // UpdateItems runs.
        foreach (var (field, item) in new[] { ("_proDisableObjects", disabled), ("_proEnableObjects", enabled) })
            typeof(ProManager).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance)!.SetValue(pro, new[] { item });
        pro.UpdateItems();
        Assert.AreEqual("Dialogs/StoreDialogPro", ResourceLocator.Get<StoreDialog>());
        Assert.IsFalse(disabled.activeSelf);
        Assert.IsTrue(enabled.activeSelf);
    }
}
