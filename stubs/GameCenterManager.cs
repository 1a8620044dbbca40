// Stand-in for the Game Center plug-in (a sign-in and leaderboard service): it is not rebuilt here;
// it only records that it was started and logs the leaderboard it would show.
using System;
using UnityEngine;

public class GameCenterManager
{
    private static GameCenterManager instance = new GameCenterManager();
    private bool started;

    public static GameCenterManager GetInstance()
    {
        return instance;
    }

    public void Start()
    {
        started = true;
    }

    public void ShowLeaderboard()
    {
        if (!started)
        {
            throw new InvalidOperationException("Game Center has not been started");
        }
        Debug.Log("Game Center: leaderboard shown");
    }
}
