// The start: does Unity's part and no more. It builds the shop scene as the Inspector would wire it,
// sends Start to every script, relays each tap named on the command line to the button bound to it
// and prints what the screen then shows.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class ShopScene
{
    /// <summary>Skins by slot, as in shopuibutton; item button aN holds the skin at slot N - 1.</summary>
    public static readonly string[] skins = { "egg", "apple", "burger", "teapot", "nipple", "cacti", "baseball", "bulb", "gamerein", "mushroom", "donuts", "poop", "pig", "shiba", "zombie", "guy" };

    private const BindingFlags buttons = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

    public static void Main(string[] args)
    {
        GameObject eggstore = load();
        Console.WriteLine(screen("launch", eggstore));
        foreach (string button in args)
        {
            Console.WriteLine(tap(eggstore, button) ? screen(button, eggstore) : button + ": no such button");
        }
        // Unity saves PlayerPrefs on a normal quit.
        PlayerPrefs.Save();
    }

    /// <summary>Builds a fresh shop scene, sends Start to every script and returns the eggstore object.</summary>
    public static GameObject load()
    {
        GameObject.NewScene();

        GameObject gamemanager = new GameObject("GameManager");
        GameManager game = gamemanager.AddComponent<GameManager>();
        foreach (FieldInfo list in typeof(GameManager).GetFields().Where(f => f.FieldType == typeof(GameObject[])))
        {
            list.SetValue(game, skins.Select(skin => new GameObject(skin)).ToArray());
        }

        GameObject eggstore = new GameObject("eggstore");
        UImanager ui = eggstore.AddComponent<UImanager>();
        ui.storebackground = new GameObject("storebackground").AddComponent<Image>();
        ui.TK2DGUI = new GameObject("TK2DGUI");
        ui.gamemanager = gamemanager;
        ui.storescore = new GameObject("storescore");
        ui.storescore.AddComponent<Text>();
        ui.buttonpanel = new GameObject("buttonpanel");
        for (int i = 2; i <= 16; i++)
        {
            GameObject button = new GameObject("a" + i);
            button.AddComponent<Image>();
            typeof(UImanager).GetField("a" + i).SetValue(ui, button);
            typeof(UImanager).GetField("A" + i + "B").SetValue(ui, new GameObject("A" + i + "B"));
        }
        // Every skin button of the shop is bound to this one shopuibutton.
        ui.a2.AddComponent<shopuibutton>().uimanager = eggstore;

        foreach (GameObject scripted in new[] { gamemanager, eggstore, ui.a2 })
        {
            scripted.SendMessage("Start");
        }
        return eggstore;
    }

    /// <summary>Sends a tap to the script that has a button of that name, if the button is on screen; false when none has.</summary>
    public static bool tap(GameObject eggstore, string button)
    {
        UImanager ui = eggstore.GetComponent<UImanager>();
        GameObject target = typeof(shopuibutton).GetMethod(button, buttons) != null ? ui.a2
            : typeof(UImanager).GetMethod(button, buttons) != null ? eggstore : null;
        // The skin buttons sit on the shop's panel, so they take no tap while the shop is closed.
        if (target != ui.a2 || ui.buttonpanel.activeSelf)
        {
            target?.SendMessage(button);
        }
        return target != null;
    }

    /// <summary>The items whose button is shown.</summary>
    public static string[] shown(UImanager ui)
    {
        return Enumerable.Range(2, 15).Where(i => ((GameObject)typeof(UImanager).GetField("a" + i).GetValue(ui)).GetComponent<Image>().color.a > 0).Select(i => skins[i - 1]).ToArray();
    }

    private static string screen(string button, GameObject eggstore)
    {
        UImanager ui = eggstore.GetComponent<UImanager>();
        GameObject player = ui.gamemanager.GetComponent<GameManager>().playerlist.First(entry => entry.activeSelf);
        return button + ": shop " + (ui.buttonpanel.activeSelf ? "open" : "closed") + ", points " + ui.storescore.GetComponent<Text>().text
            + ", shown: " + string.Join(" ", shown(ui)) + ", skin " + player.name;
    }
}
