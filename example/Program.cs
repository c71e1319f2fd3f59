// The engine's part: one object; each component wakes and starts as it is added.
using UnityEngine;
var button = new GameObject();
button.AddComponent<ProManager>();
button.AddComponent<UIPlayTween>();
var manager = button.AddComponent<GooglePlayManager>();
manager.TopScoresButton = button;
Debug.Log("Store dialog: " + ResourceLocator.Get<StoreDialog>());
foreach (var score in args)
    GooglePlayManager.PostToLeaderboard(int.Parse(score));
manager.ShowLeaderboardUI();
