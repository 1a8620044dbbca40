using UnityEngine;

/// <summary>
/// Holds the game's eight picture lists and the entry of each that is shown. Start reads back the
/// skin choice that shopuibutton saves, so an equipped skin is still on after the next launch.
/// </summary>
public class GameManager : MonoBehaviour
{
    public GameObject[] playerlist;
    public GameObject[] bglist;
    public GameObject[] nestlist;
    public GameObject[] nestlist0;
    public GameObject[] nestlist1;
    public GameObject[] nestclonelist;
    public GameObject[] gameoverbackgroundlist;
    public GameObject[] gameoverpicturelist;

    public int currentplayerindex;
    public int currentbgindex;
    public int currentnestindex;
    public int currentnestindex0;
    public int currentnestindex1;
    public int currentnestclonelist;
    public int currentgameoverbackgroundlist;
    public int currentgameoverpictureindex;

    public bool ifentereggstore;

    void Start()
    {
        // The keys are the ones shopuibutton writes; a missing key reads as 0, the egg.
        currentplayerindex = PlayerPrefs.GetInt("currentplayerindex", 0);
        currentbgindex = PlayerPrefs.GetInt("currentbgindex", 0);
        currentnestindex = PlayerPrefs.GetInt("currentnestindex", 0);
        currentnestindex0 = PlayerPrefs.GetInt("currentnestindex0", 0);
        currentnestindex1 = PlayerPrefs.GetInt("currentnestindex1", 0);
        currentnestclonelist = PlayerPrefs.GetInt("currentnestclone", 0);
        currentgameoverbackgroundlist = PlayerPrefs.GetInt("currentgameoverbackgroundlist", 0);
        currentgameoverpictureindex = PlayerPrefs.GetInt("currentgameoverpictureindex", 0);

        show(playerlist, currentplayerindex);
        show(bglist, currentbgindex);
        show(nestlist, currentnestindex);
        show(nestlist0, currentnestindex0);
        show(nestlist1, currentnestindex1);
        show(nestclonelist, currentnestclonelist);
        show(gameoverbackgroundlist, currentgameoverbackgroundlist);
        show(gameoverpicturelist, currentgameoverpictureindex);
    }

    // Shows the entry at index and hides every other one.
    void show(GameObject[] list, int index)
    {
        for (int i = 0; i < list.Length; i++)
        {
            list[i].SetActive(i == index);
        }
    }

    /// <summary>
    /// Called by UImanager when the shop is entered.
    /// </summary>
    public void ifentershop()
    {
        ifentereggstore = true;
    }
}
