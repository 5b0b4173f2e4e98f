/*
 * A single static instance forwards leaderboard requests to Unity's Social UI.
 */
using UnityEngine;

public class GooglePlayServiceManager
{
    public static GooglePlayServiceManager Instance = new();

    public void ShowLeaderBoard()
    {
        Social.ShowLeaderboardUI();
    }
}
