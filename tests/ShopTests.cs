/*
 * Checks the shop end to end through the example scene. Each test clears PlayerPrefs, seeds the
 * keys it needs, builds the scene with ShopScene.load and drives it with taps, then asserts on
 * scene objects and saved keys. The open helper seeds the points and taps the shop open.
 * assertskin and assertclosed hold checks that several tests share.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-ins are static, so every test of the shop stays in this one class and runs serially.
public class ShopTests
{
    /// <summary>
    /// These are the keys GameManager.Start reads back, one per picture list; the nestclonelist
    /// index is saved under "currentnestclone".
    /// </summary>
    private static readonly string[] skinkeys = { "currentplayerindex", "currentbgindex", "currentnestindex", "currentnestindex0", "currentnestindex1", "currentnestclone", "currentgameoverbackgroundlist", "currentgameoverpictureindex" };

    public ShopTests()
    {
        // DeleteAll replaces only the in-memory dictionary, so PlayerPrefs.txt is never read
        // during a test and keys from earlier tests are gone; no test calls Save, so the file is
        // not written either.
        PlayerPrefs.DeleteAll();
    }

    private static UImanager open(int points)
    {
        // The points must be saved before load, since launch reads them: the first test saves 7
        // and expects a score of 7.
        PlayerPrefs.SetInt("myscore", points);
        GameObject eggstore = ShopScene.load();
        ShopScene.tap(eggstore, "eggstorebutton");
        return eggstore.GetComponent<UImanager>();
    }

    private static void tap(UImanager ui, string button)
    {
        // This fails only on a name that no script declares. A skin tapped while the shop is
        // closed still counts as found even though nothing is sent, and the buying test relies on
        // that.
        Assert.True(ShopScene.tap(ui.gameObject, button));
    }

    // Each of the eight lists shows the entry at slot alone, and the choice is saved under each key.
    private static void assertskin(UImanager ui, int slot)
    {
        GameManager game = ui.gamemanager.GetComponent<GameManager>();
        foreach (GameObject[] list in new[] { game.playerlist, game.bglist, game.nestlist, game.nestlist0, game.nestlist1, game.nestclonelist, game.gameoverbackgroundlist, game.gameoverpicturelist })
        {
            // For each list, the indices of active entries must be exactly the one slot.
            Assert.Equal(new[] { slot }, Enumerable.Range(0, list.Length).Where(i => list[i].activeSelf));
        }
        // The default of -1 keeps a missing key from passing as slot 0 in the egg test.
        Assert.All(skinkeys, key => Assert.Equal(slot, PlayerPrefs.GetInt(key, -1)));
    }

    private static void assertclosed(UImanager ui)
    {
        Assert.False(ui.buttonpanel.activeSelf);
        Assert.False(ui.storebackground.enabled);
    }

    [Fact]
    public void launch_restores_saved_colours_unlocks_points_and_skin_with_the_shop_closed()
    {
        PlayerPrefs.SetFloat("burgercolor.a", 1);
        PlayerPrefs.SetInt("yesburger", 1);
        PlayerPrefs.SetInt("myscore", 7);
        foreach (string key in skinkeys)
        {
            PlayerPrefs.SetInt(key, 2);
        }

        UImanager ui = ShopScene.load().GetComponent<UImanager>();

        // shown counts a button when its Image alpha is above 0. The saved burgercolor.a of 1 must
        // show burger alone, even with the shop closed.
        Assert.Equal(new[] { "burger" }, ShopScene.shown(ui));
        Assert.Equal(1, ui.a2.GetComponent<shopuibutton>().yesburger);
        Assert.Equal(7, ui.score);
        assertclosed(ui);
        assertskin(ui, 2);
    }

    [Fact]
    public void opening_with_35_points_shows_the_tiers_up_to_30_and_hides_the_rest()
    {
        UImanager ui = open(35);

        // With 35 points, slots 1 to 6 (buttons a2 to a7) are expected to show, A7B hidden, and
        // A8B through A16B left shown.
        Assert.Equal(new[] { "apple", "burger", "teapot", "nipple", "cacti", "baseball" }, ShopScene.shown(ui));
        Assert.False(ui.A7B.activeSelf);
        Assert.True(ui.A8B.activeSelf);
        Assert.True(ui.A16B.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetFloat("baseballcolor.a", 0));
        Assert.Equal(0, PlayerPrefs.GetFloat("bulbcolor.a", 1));
        Assert.True(ui.buttonpanel.activeSelf);
        Assert.True(ui.storebackground.enabled);
        Assert.False(ui.TK2DGUI.activeSelf);
        Assert.True(ui.gamemanager.GetComponent<GameManager>().ifentereggstore);
        Assert.Equal("35", ui.storescore.GetComponent<Text>().text);
    }

    [Fact]
    public void buying_a_skin_unlocks_and_saves_it_and_takes_the_price()
    {
        UImanager ui = open(25);
        // The shop is closed first so that the burger tap is not sent, which the unchanged
        // yesburger below proves.
        tap(ui, "disableeggstore");
        tap(ui, "burger");
        Assert.Equal(0, PlayerPrefs.GetInt("yesburger", 0));
        tap(ui, "eggstorebutton");

        tap(ui, "burger");

        Assert.Equal(1, ui.a2.GetComponent<shopuibutton>().yesburger);
        Assert.Equal(1, PlayerPrefs.GetInt("yesburger", 0));
        // 25 - 20 = 5, so burger costs 20.
        Assert.Equal(5, PlayerPrefs.GetInt("myscore", 0));
        Assert.Equal("5", ui.storescore.GetComponent<Text>().text);
        Assert.True(ui.buttonpanel.activeSelf);
    }

    [Fact]
    public void tapping_an_owned_skin_equips_it_in_all_eight_lists_and_closes_the_shop()
    {
        PlayerPrefs.SetInt("yesshiba", 1);
        UImanager ui = open(0);

        tap(ui, "shiba");

        // shiba is slot 13 in ShopScene.skins, held by button a14.
        assertskin(ui, 13);
        assertclosed(ui);
        Assert.True(ui.TK2DGUI.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("myscore", -1));
    }

    [Fact]
    public void closing_the_shop_brings_back_the_game_interface_and_saves_the_points()
    {
        UImanager ui = open(35);
        // Setting the field directly shows that closing saves the current score rather than the 35
        // loaded at open.
        ui.score = 12;

        tap(ui, "disableeggstore");

        assertclosed(ui);
        Assert.True(ui.TK2DGUI.activeSelf);
        Assert.Equal(12, PlayerPrefs.GetInt("myscore", 0));
    }

    [Fact]
    public void the_leaderboard_button_starts_game_center_and_shows_the_leaderboard()
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            tap(ShopScene.load().GetComponent<UImanager>(), "gamecenterbutton");
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Contains("leaderboard shown", output.ToString());
    }

    [Fact]
    public void a_locked_skin_short_of_points_stays_locked_while_an_owned_one_stays_shown()
    {
        // With 20 points both burger and teapot are reached; buying burger leaves 0 for teapot.
        UImanager ui = open(20);
        tap(ui, "burger");

        tap(ui, "teapot");

        Assert.Equal(0, PlayerPrefs.GetInt("yesteapot", 0));
        Assert.Equal(0, PlayerPrefs.GetInt("myscore", -1));
        Assert.True(ui.buttonpanel.activeSelf);
        Assert.Equal(new[] { "burger" }, ShopScene.shown(ui));
    }

    [Fact]
    public void egg_equips_at_any_time_with_no_price()
    {
        foreach (string key in skinkeys)
        {
            PlayerPrefs.SetInt(key, 5);
        }
        UImanager ui = open(3);

        tap(ui, "egg");

        // egg is slot 0, and the points stay at 3 below.
        assertskin(ui, 0);
        assertclosed(ui);
        Assert.Equal(3, PlayerPrefs.GetInt("myscore", 0));
    }
}
