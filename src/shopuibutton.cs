/*
 * Handles taps on the skin shop's buttons. Fifteen of the public methods each either buy a paid
 * skin or equip one already bought, and egg only equips. Ownership is one int flag per paid skin,
 * loaded from PlayerPrefs in Start and written back as soon as a purchase passes its checks. A
 * purchase reads an unlock flag and the score from the UImanager on the uimanager object, then
 * calls that UImanager's method of the same name. Equipping writes one slot number into eight
 * index fields on the GameManager, saves each under its own PlayerPrefs key, shows only that
 * slot's object in each matching array, then calls disableeggstore. Start must run before any
 * button method, because equipping goes through the GameManager reference that Start looks up.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Update is empty, so all work happens in Start and in the button methods. The button methods are
/// public, take no parameters and return void, which is the form a UnityEngine.UI Button's onClick
/// list can call directly.
/// </summary>
public class shopuibutton : MonoBehaviour
{
    /// <summary>
    /// Must carry a UImanager component. Each paid-skin tap calls GetComponent&lt;UImanager&gt;()
    /// on it afresh, up to three times, to read the A flag and the score and to call the purchase
    /// method or disableeggstore. If the field is unassigned or the component is absent, a
    /// paid-skin tap throws before any flag changes.
    /// </summary>
    public GameObject uimanager;
    /// <summary>
    /// Ownership flags, one per paid skin: 0 means not bought and 1 means bought. Each method acts
    /// only on 0 (try to buy) or 1 (equip). Any other value under the same PlayerPrefs key makes
    /// that button do nothing at all, because neither the if nor the else-if matches.
    /// </summary>
    public int yesapple;
    public int yesburger;
    public int yesteapot;
    public int yesnipple;
    public int yescacti;
    public int yesbaseball;
    public int yesbulb;
    public int yesgamerein;
    public int yesmushroom;
    public int yesdonuts;
    public int yespoop;
    public int yespig;
    public int yesshiba;
    public int yeszombie;
    public int yesguy;
    /// <summary>
    /// Set in Start from the object named GameManager. Every equip path writes its index fields and
    /// arrays through this reference, so a tap before Start has run, or in a scene where the lookup
    /// failed, throws NullReferenceException.
    /// </summary>
    private GameManager gamemanagerscript;
    /// <summary>
    /// Set in Start from the object named eggstore. The button methods reach UImanager through the
    /// uimanager field instead, so these two may be separate objects.
    /// </summary>
    private UImanager uimanagerscript;
    // Start is called before the first frame update
    void Start()
    {
        // GetInt returns the default 0 when the key is missing, so a fresh install owns no paid
        // skin. Egg has no flag and works from the first tap.
        yesapple = PlayerPrefs.GetInt("yesapple", 0);
        yesburger = PlayerPrefs.GetInt("yesburger", 0);
        yesteapot = PlayerPrefs.GetInt("yesteapot", 0);
        yesnipple = PlayerPrefs.GetInt("yesnipple", 0);
        yescacti = PlayerPrefs.GetInt("yescacti", 0);
        yesbaseball = PlayerPrefs.GetInt("yesbaseball", 0);
        yesbulb = PlayerPrefs.GetInt("yesbulb", 0);
        yesgamerein = PlayerPrefs.GetInt("yesgamerein", 0);
        yesmushroom = PlayerPrefs.GetInt("yesmushroom", 0);
        yesdonuts = PlayerPrefs.GetInt("yesdonuts", 0);
        yespoop = PlayerPrefs.GetInt("yespoop", 0);
        yespig = PlayerPrefs.GetInt("yespig", 0);
        yesshiba = PlayerPrefs.GetInt("yesshiba", 0);
        yeszombie = PlayerPrefs.GetInt("yeszombie", 0);
        // Each key string matches its field name, and each purchase branch writes the same string.
        // Renaming only one side makes saved purchases read back as 0.
        yesguy = PlayerPrefs.GetInt("yesguy", 0);

        // GameObject.Find matches active objects by exact name. If none is found, GetComponent is
        // called on null, Start throws here, and both references stay unset.
        gamemanagerscript = GameObject.Find("GameManager").GetComponent<GameManager>();
        // Runs only if the GameManager lookup above succeeded, since an exception there ends Start
        // before this line.
        uimanagerscript = GameObject.Find("eggstore").GetComponent<UImanager>();


    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Button for slot 1, price 10, gated by A2. Each paid skin's A number is its slot plus one. A
    /// tap buys or equips, never both. With A2 true, yesapple 0 and score 12, the tap buys, and the
    /// next tap sees yesapple 1 and equips. If A2 is false but apple is already owned, the tap
    /// still equips, because the else-if tests only the flag.
    /// </summary>
    public void apple()
    {
        // && stops at the first false test, so the score is read only when A2 is true and apple is
        // unowned. The test is >=, so a score of exactly 10 buys. With score 9, yesapple stays 0,
        // the else-if fails as well, and the tap does nothing.
        if (uimanager.GetComponent<UImanager>().A2 == true && yesapple == 0 && uimanager.GetComponent<UImanager>().score >= 10)
        {
            // Setting the field as well as the saved value makes a second tap in the same session
            // take the equip branch without reloading PlayerPrefs.
            yesapple = 1;
            // Uses the key Start reads, so the purchase survives a restart. This branch changes no
            // score itself.
            PlayerPrefs.SetInt("yesapple", yesapple);
            // Any further effect of the purchase comes from UImanager's apple method; this script
            // only records ownership.
            uimanager.GetComponent<UImanager>().apple();
        }

        else if (yesapple == 1)
        {
            // Every list below is indexed by this slot. So each of the eight lists needs at least
            // 2 entries here, and at least 16 for guy, or the SetActive(true) line throws
            // IndexOutOfRangeException. Entry 1 of every list must belong to the same skin.
            gamemanagerscript.currentplayerindex = 1;
            //数据存储
            PlayerPrefs.SetInt("currentplayerindex", gamemanagerscript.currentplayerindex);

            // Hides every entry first, so whichever skin was on before, this method leaves only
            // slot 1 on. Example: slot 4 is active; the loop turns every entry off, including 4,
            // and the next line turns 1 on.
            for (int i = 0; i < gamemanagerscript.playerlist.Length; i++)
            {
                // A null entry anywhere in the array throws here, even in a slot that is never
                // equipped.
                gamemanagerscript.playerlist[i].SetActive(false);
            }


            // The index was saved just above, so if slot 1 is out of range, the exception leaves
            // PlayerPrefs at 1 with every player entry hidden and the later arrays unchanged.
            gamemanagerscript.playerlist[gamemanagerscript.currentplayerindex].SetActive(true);

            // The background gets the same slot number, so it changes together with the player
            // skin.
            gamemanagerscript.currentbgindex = 1;
            //数据存储
            PlayerPrefs.SetInt("currentbgindex", gamemanagerscript.currentbgindex);

            for (int i = 0; i < gamemanagerscript.bglist.Length; i++)
            {
                gamemanagerscript.bglist[i].SetActive(false);
            }


            // Indexed by currentplayerindex, which was set to the same value 1 above, so the entry
            // shown is bglist[1] either way.
            gamemanagerscript.bglist[gamemanagerscript.currentplayerindex].SetActive(true);
            // The nest arrays follow the same pattern: save the slot, hide every entry, show one.
            // Each array has its own field and PlayerPrefs key.
            gamemanagerscript.currentnestindex = 1;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex", gamemanagerscript.currentnestindex);

            for (int i = 0; i < gamemanagerscript.nestlist.Length; i++)
            {
                gamemanagerscript.nestlist[i].SetActive(false);
            }

            gamemanagerscript.nestlist[gamemanagerscript.currentnestindex].SetActive(true);



            // currentnestindex0 and currentnestindex1 are separate fields with separate arrays,
            // and both receive slot 1 so that every nest variant matches the skin.
            gamemanagerscript.currentnestindex0 = 1;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex0", gamemanagerscript.currentnestindex0);

            for (int i = 0; i < gamemanagerscript.nestlist0.Length; i++)
            {
                gamemanagerscript.nestlist0[i].SetActive(false);
            }

            gamemanagerscript.nestlist0[gamemanagerscript.currentnestindex0].SetActive(true);


            gamemanagerscript.currentnestindex1 = 1;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex1", gamemanagerscript.currentnestindex1);

            for (int i = 0; i < gamemanagerscript.nestlist1.Length; i++)
            {
                gamemanagerscript.nestlist1[i].SetActive(false);
            }

            gamemanagerscript.nestlist1[gamemanagerscript.currentnestindex1].SetActive(true);


            // The field is currentnestclonelist, but the key written below is currentnestclone.
            // Anything that reads this value back must use the shorter string.
            gamemanagerscript.currentnestclonelist = 1;
            //数据存储
            PlayerPrefs.SetInt("currentnestclone", gamemanagerscript.currentnestclonelist);

            for (int i = 0; i < gamemanagerscript.nestclonelist.Length; i++)
            {
                gamemanagerscript.nestclonelist[i].SetActive(false);
            }

            gamemanagerscript.nestclonelist[gamemanagerscript.currentnestclonelist].SetActive(true);

            // The game-over arrays are switched in the same tap as the in-game ones, so all eight
            // saved keys change together.
            gamemanagerscript.currentgameoverbackgroundlist = 1;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverbackgroundlist", gamemanagerscript.currentgameoverbackgroundlist);

            for (int i = 0; i < gamemanagerscript.gameoverbackgroundlist.Length; i++)
            {
                gamemanagerscript.gameoverbackgroundlist[i].SetActive(false);
            }

            gamemanagerscript.gameoverbackgroundlist[gamemanagerscript.currentgameoverbackgroundlist].SetActive(true);


            // Game-over picture, slot 1. This is the last of the eight lists updated for the skin.
            gamemanagerscript.currentgameoverpictureindex = 1;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverpictureindex", gamemanagerscript.currentgameoverpictureindex);

            for (int i = 0; i < gamemanagerscript.gameoverpicturelist.Length; i++)
            {
                gamemanagerscript.gameoverpicturelist[i].SetActive(false);
            }

            gamemanagerscript.gameoverpicturelist[gamemanagerscript.currentgameoverpictureindex].SetActive(true);
            // The shop closes only after all eight lists are switched and saved. A buy tap never
            // reaches this line, so the shop stays open after a purchase.
            uimanager.GetComponent<UImanager>().disableeggstore();

        }
    }

    /// <summary>
    /// Egg skin, slot 0. It has no price and no unlock flag, so it can always be equipped. It runs
    /// the same eight hide-then-show steps as the other skins, then closes the shop. Each list
    /// needs at least one entry, or indexing slot 0 throws.
    /// </summary>
    public void egg()
    {
        // Slot 0 is the lowest index, so this path cannot run past the end of a non-empty array.
        // An empty array still throws on its show line.
        gamemanagerscript.currentplayerindex = 0;
        //数据存储
        PlayerPrefs.SetInt("currentplayerindex", gamemanagerscript.currentplayerindex);

        // Hides every player entry before slot 0 is shown. Example: a paid skin in slot 6 was
        // active; it is turned off here and entry 0 is turned on below.
        for (int i = 0; i < gamemanagerscript.playerlist.Length; i++)
        {
            gamemanagerscript.playerlist[i].SetActive(false);
        }


        gamemanagerscript.playerlist[gamemanagerscript.currentplayerindex].SetActive(true);

        gamemanagerscript.currentbgindex = 0;
        //数据存储
        PlayerPrefs.SetInt("currentbgindex", gamemanagerscript.currentbgindex);

        for (int i = 0; i < gamemanagerscript.bglist.Length; i++)
        {
            gamemanagerscript.bglist[i].SetActive(false);
        }


        // Indexed by currentplayerindex, which holds the same 0 as currentbgindex, so bglist[0] is
        // shown.
        gamemanagerscript.bglist[gamemanagerscript.currentplayerindex].SetActive(true);
        gamemanagerscript.currentnestindex = 0;
        //数据存储
        PlayerPrefs.SetInt("currentnestindex", gamemanagerscript.currentnestindex);

        for (int i = 0; i < gamemanagerscript.nestlist.Length; i++)
        {
            gamemanagerscript.nestlist[i].SetActive(false);
        }

        gamemanagerscript.nestlist[gamemanagerscript.currentnestindex].SetActive(true);



        gamemanagerscript.currentnestindex0 = 0;
        //数据存储
        PlayerPrefs.SetInt("currentnestindex0", gamemanagerscript.currentnestindex0);

        for (int i = 0; i < gamemanagerscript.nestlist0.Length; i++)
        {
            gamemanagerscript.nestlist0[i].SetActive(false);
        }

        gamemanagerscript.nestlist0[gamemanagerscript.currentnestindex0].SetActive(true);


        gamemanagerscript.currentnestindex1 = 0;
        //数据存储
        PlayerPrefs.SetInt("currentnestindex1", gamemanagerscript.currentnestindex1);

        for (int i = 0; i < gamemanagerscript.nestlist1.Length; i++)
        {
            gamemanagerscript.nestlist1[i].SetActive(false);
        }

        gamemanagerscript.nestlist1[gamemanagerscript.currentnestindex1].SetActive(true);


        // Saved under currentnestclone, the same key the paid skins use for this field, so egg and
        // the paid skins overwrite one shared value.
        gamemanagerscript.currentnestclonelist = 0;
        //数据存储
        PlayerPrefs.SetInt("currentnestclone", gamemanagerscript.currentnestclonelist);

        for (int i = 0; i < gamemanagerscript.nestclonelist.Length; i++)
        {
            gamemanagerscript.nestclonelist[i].SetActive(false);
        }

        gamemanagerscript.nestclonelist[gamemanagerscript.currentnestclonelist].SetActive(true);

        gamemanagerscript.currentgameoverbackgroundlist = 0;
        //数据存储
        PlayerPrefs.SetInt("currentgameoverbackgroundlist", gamemanagerscript.currentgameoverbackgroundlist);

        for (int i = 0; i < gamemanagerscript.gameoverbackgroundlist.Length; i++)
        {
            gamemanagerscript.gameoverbackgroundlist[i].SetActive(false);
        }

        gamemanagerscript.gameoverbackgroundlist[gamemanagerscript.currentgameoverbackgroundlist].SetActive(true);


        // The game-over picture is the last array switched, so an exception in any earlier array
        // leaves it on the previous skin.
        gamemanagerscript.currentgameoverpictureindex = 0;
        //数据存储
        PlayerPrefs.SetInt("currentgameoverpictureindex", gamemanagerscript.currentgameoverpictureindex);

        for (int i = 0; i < gamemanagerscript.gameoverpicturelist.Length; i++)
        {
            gamemanagerscript.gameoverpicturelist[i].SetActive(false);
        }

        gamemanagerscript.gameoverpicturelist[gamemanagerscript.currentgameoverpictureindex].SetActive(true);

        // Every egg tap that gets this far closes the shop. If an array above is empty, the
        // exception stops execution first, the shop stays open, and the arrays before that one are
        // already switched.
        uimanager.GetComponent<UImanager>().disableeggstore();
    }

    /// <summary>
    /// Button for slot 2, price 20, gated by A3. Trace: A3 true, yesburger 0, score 25 buys. Later
    /// taps equip, because yesburger is then 1 and the purchase test fails on it.
    /// </summary>
    public void burger()
    {
        // Score 20 buys and 19 does not. Burger and teapot share this price but have separate
        // flags, so buying one leaves the other unowned.
        if (uimanager.GetComponent<UImanager>().A3 == true && yesburger == 0 && uimanager.GetComponent<UImanager>().score >= 20)
        {
            yesburger = 1;
            // The key matches the one read in Start, so ownership survives a restart.
            PlayerPrefs.SetInt("yesburger", yesburger);
            // Further purchase effects come from UImanager's burger method.
            uimanager.GetComponent<UImanager>().burger();
        }
        else if (yesburger == 1)
        {
            // Slot 2 means every array below needs at least 3 entries, indexes 0 to 2, or its show
            // line throws.
            gamemanagerscript.currentplayerindex = 2;
            //数据存储
            PlayerPrefs.SetInt("currentplayerindex", gamemanagerscript.currentplayerindex);

            for (int i = 0; i < gamemanagerscript.playerlist.Length; i++)
            {
                gamemanagerscript.playerlist[i].SetActive(false);
            }


            gamemanagerscript.playerlist[gamemanagerscript.currentplayerindex].SetActive(true);

            gamemanagerscript.currentbgindex = 2;
            //数据存储
            PlayerPrefs.SetInt("currentbgindex", gamemanagerscript.currentbgindex);

            for (int i = 0; i < gamemanagerscript.bglist.Length; i++)
            {
                gamemanagerscript.bglist[i].SetActive(false);
            }


            // Uses currentplayerindex, which equals 2 like currentbgindex, so bglist[2] is shown.
            gamemanagerscript.bglist[gamemanagerscript.currentplayerindex].SetActive(true);
            gamemanagerscript.currentnestindex = 2;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex", gamemanagerscript.currentnestindex);

            for (int i = 0; i < gamemanagerscript.nestlist.Length; i++)
            {
                gamemanagerscript.nestlist[i].SetActive(false);
            }

            gamemanagerscript.nestlist[gamemanagerscript.currentnestindex].SetActive(true);



            gamemanagerscript.currentnestindex0 = 2;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex0", gamemanagerscript.currentnestindex0);

            for (int i = 0; i < gamemanagerscript.nestlist0.Length; i++)
            {
                gamemanagerscript.nestlist0[i].SetActive(false);
            }

            gamemanagerscript.nestlist0[gamemanagerscript.currentnestindex0].SetActive(true);


            gamemanagerscript.currentnestindex1 = 2;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex1", gamemanagerscript.currentnestindex1);

            for (int i = 0; i < gamemanagerscript.nestlist1.Length; i++)
            {
                gamemanagerscript.nestlist1[i].SetActive(false);
            }

            gamemanagerscript.nestlist1[gamemanagerscript.currentnestindex1].SetActive(true);


            // Written under currentnestclone, the same key every skin uses for this field.
            gamemanagerscript.currentnestclonelist = 2;
            //数据存储
            PlayerPrefs.SetInt("currentnestclone", gamemanagerscript.currentnestclonelist);

            for (int i = 0; i < gamemanagerscript.nestclonelist.Length; i++)
            {
                gamemanagerscript.nestclonelist[i].SetActive(false);
            }

            gamemanagerscript.nestclonelist[gamemanagerscript.currentnestclonelist].SetActive(true);

            gamemanagerscript.currentgameoverbackgroundlist = 2;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverbackgroundlist", gamemanagerscript.currentgameoverbackgroundlist);

            for (int i = 0; i < gamemanagerscript.gameoverbackgroundlist.Length; i++)
            {
                gamemanagerscript.gameoverbackgroundlist[i].SetActive(false);
            }

            gamemanagerscript.gameoverbackgroundlist[gamemanagerscript.currentgameoverbackgroundlist].SetActive(true);


            gamemanagerscript.currentgameoverpictureindex = 2;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverpictureindex", gamemanagerscript.currentgameoverpictureindex);

            for (int i = 0; i < gamemanagerscript.gameoverpicturelist.Length; i++)
            {
                gamemanagerscript.gameoverpicturelist[i].SetActive(false);
            }

            gamemanagerscript.gameoverpicturelist[gamemanagerscript.currentgameoverpictureindex].SetActive(true);
            // Runs only after all eight slot-2 writes. An exception in any array above stops
            // execution before the shop is told to close.
            uimanager.GetComponent<UImanager>().disableeggstore();

        }
    }

    /// <summary>
    /// Button for slot 3, price 20, gated by A4. With A4 false, the purchase branch is skipped even
    /// at a high score, but an owned teapot still equips.
    /// </summary>
    public void teapot()
    {
        // yesteapot is tested between the unlock flag and the score, so an owned teapot never
        // reads the score.
        if (uimanager.GetComponent<UImanager>().A4 == true && yesteapot == 0 && uimanager.GetComponent<UImanager>().score >= 20)
        {
            yesteapot = 1;
            // Saved under yesteapot, the key Start reads back.
            PlayerPrefs.SetInt("yesteapot", yesteapot);
            // Further purchase effects come from UImanager's teapot method.
            uimanager.GetComponent<UImanager>().teapot();
        }
        else if (yesteapot == 1)
        {
            // Slot 3 needs at least 4 entries in each of the eight arrays.
            gamemanagerscript.currentplayerindex = 3;
            //数据存储
            PlayerPrefs.SetInt("currentplayerindex", gamemanagerscript.currentplayerindex);

            for (int i = 0; i < gamemanagerscript.playerlist.Length; i++)
            {
                gamemanagerscript.playerlist[i].SetActive(false);
            }


            gamemanagerscript.playerlist[gamemanagerscript.currentplayerindex].SetActive(true);

            gamemanagerscript.currentbgindex = 3;
            //数据存储
            PlayerPrefs.SetInt("currentbgindex", gamemanagerscript.currentbgindex);

            for (int i = 0; i < gamemanagerscript.bglist.Length; i++)
            {
                gamemanagerscript.bglist[i].SetActive(false);
            }


            // currentplayerindex holds 3 here, the same as currentbgindex, so bglist[3] is shown.
            gamemanagerscript.bglist[gamemanagerscript.currentplayerindex].SetActive(true);
            gamemanagerscript.currentnestindex = 3;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex", gamemanagerscript.currentnestindex);

            for (int i = 0; i < gamemanagerscript.nestlist.Length; i++)
            {
                gamemanagerscript.nestlist[i].SetActive(false);
            }

            gamemanagerscript.nestlist[gamemanagerscript.currentnestindex].SetActive(true);



            gamemanagerscript.currentnestindex0 = 3;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex0", gamemanagerscript.currentnestindex0);

            for (int i = 0; i < gamemanagerscript.nestlist0.Length; i++)
            {
                gamemanagerscript.nestlist0[i].SetActive(false);
            }

            gamemanagerscript.nestlist0[gamemanagerscript.currentnestindex0].SetActive(true);


            gamemanagerscript.currentnestindex1 = 3;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex1", gamemanagerscript.currentnestindex1);

            for (int i = 0; i < gamemanagerscript.nestlist1.Length; i++)
            {
                gamemanagerscript.nestlist1[i].SetActive(false);
            }

            gamemanagerscript.nestlist1[gamemanagerscript.currentnestindex1].SetActive(true);


            // Saved under currentnestclone, not under the field's own name.
            gamemanagerscript.currentnestclonelist = 3;
            //数据存储
            PlayerPrefs.SetInt("currentnestclone", gamemanagerscript.currentnestclonelist);

            for (int i = 0; i < gamemanagerscript.nestclonelist.Length; i++)
            {
                gamemanagerscript.nestclonelist[i].SetActive(false);
            }

            gamemanagerscript.nestclonelist[gamemanagerscript.currentnestclonelist].SetActive(true);

            gamemanagerscript.currentgameoverbackgroundlist = 3;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverbackgroundlist", gamemanagerscript.currentgameoverbackgroundlist);

            for (int i = 0; i < gamemanagerscript.gameoverbackgroundlist.Length; i++)
            {
                gamemanagerscript.gameoverbackgroundlist[i].SetActive(false);
            }

            gamemanagerscript.gameoverbackgroundlist[gamemanagerscript.currentgameoverbackgroundlist].SetActive(true);


            gamemanagerscript.currentgameoverpictureindex = 3;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverpictureindex", gamemanagerscript.currentgameoverpictureindex);

            for (int i = 0; i < gamemanagerscript.gameoverpicturelist.Length; i++)
            {
                gamemanagerscript.gameoverpicturelist[i].SetActive(false);
            }

            gamemanagerscript.gameoverpicturelist[gamemanagerscript.currentgameoverpictureindex].SetActive(true);
            // The shop closes after all eight lists point at slot 3.
            uimanager.GetComponent<UImanager>().disableeggstore();

        }
    }


    /// <summary>
    /// Button for slot 4, price 30, gated by A5. Nipple, cacti and baseball all cost 30. Each has
    /// its own flag, so with score 30 all three can pass the score test in turn.
    /// </summary>
    public void nipple()
    {
        // Trace: A5 true, yesnipple 0, score 31 buys. Score 29 fails, and because yesnipple is
        // still 0 the else-if fails too, so nothing changes.
        if (uimanager.GetComponent<UImanager>().A5 == true && yesnipple == 0 && uimanager.GetComponent<UImanager>().score >= 30)
        {
            yesnipple = 1;
            // The write happens before the UImanager call, so ownership is recorded even if that
            // call throws.
            PlayerPrefs.SetInt("yesnipple", yesnipple);
            // Further purchase effects come from UImanager's nipple method.
            uimanager.GetComponent<UImanager>().nipple();
        }
        else if (yesnipple == 1)
        {
            // Slot 4 needs at least 5 entries in each of the eight arrays.
            gamemanagerscript.currentplayerindex = 4;
            //数据存储
            PlayerPrefs.SetInt("currentplayerindex", gamemanagerscript.currentplayerindex);

            for (int i = 0; i < gamemanagerscript.playerlist.Length; i++)
            {
                gamemanagerscript.playerlist[i].SetActive(false);
            }


            gamemanagerscript.playerlist[gamemanagerscript.currentplayerindex].SetActive(true);

            gamemanagerscript.currentbgindex = 4;
            //数据存储
            PlayerPrefs.SetInt("currentbgindex", gamemanagerscript.currentbgindex);

            for (int i = 0; i < gamemanagerscript.bglist.Length; i++)
            {
                gamemanagerscript.bglist[i].SetActive(false);
            }


            // bglist is indexed by currentplayerindex, which was set to 4 just as currentbgindex
            // was.
            gamemanagerscript.bglist[gamemanagerscript.currentplayerindex].SetActive(true);
            gamemanagerscript.currentnestindex = 4;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex", gamemanagerscript.currentnestindex);

            for (int i = 0; i < gamemanagerscript.nestlist.Length; i++)
            {
                gamemanagerscript.nestlist[i].SetActive(false);
            }

            gamemanagerscript.nestlist[gamemanagerscript.currentnestindex].SetActive(true);



            gamemanagerscript.currentnestindex0 = 4;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex0", gamemanagerscript.currentnestindex0);

            for (int i = 0; i < gamemanagerscript.nestlist0.Length; i++)
            {
                gamemanagerscript.nestlist0[i].SetActive(false);
            }

            gamemanagerscript.nestlist0[gamemanagerscript.currentnestindex0].SetActive(true);


            gamemanagerscript.currentnestindex1 = 4;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex1", gamemanagerscript.currentnestindex1);

            for (int i = 0; i < gamemanagerscript.nestlist1.Length; i++)
            {
                gamemanagerscript.nestlist1[i].SetActive(false);
            }

            gamemanagerscript.nestlist1[gamemanagerscript.currentnestindex1].SetActive(true);


            // Saved under currentnestclone with value 4.
            gamemanagerscript.currentnestclonelist = 4;
            //数据存储
            PlayerPrefs.SetInt("currentnestclone", gamemanagerscript.currentnestclonelist);

            for (int i = 0; i < gamemanagerscript.nestclonelist.Length; i++)
            {
                gamemanagerscript.nestclonelist[i].SetActive(false);
            }

            gamemanagerscript.nestclonelist[gamemanagerscript.currentnestclonelist].SetActive(true);

            gamemanagerscript.currentgameoverbackgroundlist = 4;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverbackgroundlist", gamemanagerscript.currentgameoverbackgroundlist);

            for (int i = 0; i < gamemanagerscript.gameoverbackgroundlist.Length; i++)
            {
                gamemanagerscript.gameoverbackgroundlist[i].SetActive(false);
            }

            gamemanagerscript.gameoverbackgroundlist[gamemanagerscript.currentgameoverbackgroundlist].SetActive(true);


            gamemanagerscript.currentgameoverpictureindex = 4;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverpictureindex", gamemanagerscript.currentgameoverpictureindex);

            for (int i = 0; i < gamemanagerscript.gameoverpicturelist.Length; i++)
            {
                gamemanagerscript.gameoverpicturelist[i].SetActive(false);
            }

            gamemanagerscript.gameoverpicturelist[gamemanagerscript.currentgameoverpictureindex].SetActive(true);
            // Closes the shop after all eight arrays point at slot 4.
            uimanager.GetComponent<UImanager>().disableeggstore();

        }
    }


    /// <summary>
    /// Button for slot 5, price 30, gated by A6. A saved yescacti of 2 or more matches neither
    /// branch, so the button does nothing for that value.
    /// </summary>
    public void cacti()
    {
        // The score must be at least 30 at the moment of the tap; the comparison reads it from the
        // UImanager each time rather than caching it.
        if (uimanager.GetComponent<UImanager>().A6 == true && yescacti == 0 && uimanager.GetComponent<UImanager>().score >= 30)
        {
            yescacti = 1;
            // Saved under yescacti, the key Start reads.
            PlayerPrefs.SetInt("yescacti", yescacti);
            // Further purchase effects come from UImanager's cacti method.
            uimanager.GetComponent<UImanager>().cacti();
        }
        else if (yescacti == 1)
        {
            // Slot 5 needs at least 6 entries in each of the eight arrays.
            gamemanagerscript.currentplayerindex = 5;
            //数据存储
            PlayerPrefs.SetInt("currentplayerindex", gamemanagerscript.currentplayerindex);

            for (int i = 0; i < gamemanagerscript.playerlist.Length; i++)
            {
                gamemanagerscript.playerlist[i].SetActive(false);
            }


            gamemanagerscript.playerlist[gamemanagerscript.currentplayerindex].SetActive(true);

            gamemanagerscript.currentbgindex = 5;
            //数据存储
            PlayerPrefs.SetInt("currentbgindex", gamemanagerscript.currentbgindex);

            for (int i = 0; i < gamemanagerscript.bglist.Length; i++)
            {
                gamemanagerscript.bglist[i].SetActive(false);
            }


            // currentplayerindex holds the same 5 as currentbgindex, so bglist[5] is shown.
            gamemanagerscript.bglist[gamemanagerscript.currentplayerindex].SetActive(true);
            gamemanagerscript.currentnestindex = 5;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex", gamemanagerscript.currentnestindex);

            for (int i = 0; i < gamemanagerscript.nestlist.Length; i++)
            {
                gamemanagerscript.nestlist[i].SetActive(false);
            }

            gamemanagerscript.nestlist[gamemanagerscript.currentnestindex].SetActive(true);



            gamemanagerscript.currentnestindex0 = 5;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex0", gamemanagerscript.currentnestindex0);

            for (int i = 0; i < gamemanagerscript.nestlist0.Length; i++)
            {
                gamemanagerscript.nestlist0[i].SetActive(false);
            }

            gamemanagerscript.nestlist0[gamemanagerscript.currentnestindex0].SetActive(true);


            gamemanagerscript.currentnestindex1 = 5;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex1", gamemanagerscript.currentnestindex1);

            for (int i = 0; i < gamemanagerscript.nestlist1.Length; i++)
            {
                gamemanagerscript.nestlist1[i].SetActive(false);
            }

            gamemanagerscript.nestlist1[gamemanagerscript.currentnestindex1].SetActive(true);


            // Saved under currentnestclone with value 5.
            gamemanagerscript.currentnestclonelist = 5;
            //数据存储
            PlayerPrefs.SetInt("currentnestclone", gamemanagerscript.currentnestclonelist);

            for (int i = 0; i < gamemanagerscript.nestclonelist.Length; i++)
            {
                gamemanagerscript.nestclonelist[i].SetActive(false);
            }

            gamemanagerscript.nestclonelist[gamemanagerscript.currentnestclonelist].SetActive(true);

            gamemanagerscript.currentgameoverbackgroundlist = 5;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverbackgroundlist", gamemanagerscript.currentgameoverbackgroundlist);

            for (int i = 0; i < gamemanagerscript.gameoverbackgroundlist.Length; i++)
            {
                gamemanagerscript.gameoverbackgroundlist[i].SetActive(false);
            }

            gamemanagerscript.gameoverbackgroundlist[gamemanagerscript.currentgameoverbackgroundlist].SetActive(true);


            gamemanagerscript.currentgameoverpictureindex = 5;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverpictureindex", gamemanagerscript.currentgameoverpictureindex);

            for (int i = 0; i < gamemanagerscript.gameoverpicturelist.Length; i++)
            {
                gamemanagerscript.gameoverpicturelist[i].SetActive(false);
            }

            gamemanagerscript.gameoverpicturelist[gamemanagerscript.currentgameoverpictureindex].SetActive(true);
            // The shop closes after all eight lists point at slot 5.
            uimanager.GetComponent<UImanager>().disableeggstore();

        }
    }


    /// <summary>
    /// Button for slot 6, price 30, gated by A7. Equipping requires only yesbaseball 1; A7 and the
    /// score are not rechecked.
    /// </summary>
    public void baseball()
    {
        // Score 30 with A7 true and yesbaseball 0 buys. A7 false stops the test at once, and the
        // else-if then decides.
        if (uimanager.GetComponent<UImanager>().A7 == true && yesbaseball == 0 && uimanager.GetComponent<UImanager>().score >= 30)
        {
            yesbaseball = 1;
            // Saved under yesbaseball, the key Start reads.
            PlayerPrefs.SetInt("yesbaseball", yesbaseball);
            // Further purchase effects come from UImanager's baseball method.
            uimanager.GetComponent<UImanager>().baseball();
        }
        else if (yesbaseball == 1)
        {
            // Slot 6 needs at least 7 entries per array. Example: if nestlist0 had 6 entries,
            // player, background and nest would switch, nestlist0 would be saved as 6 and fully
            // hidden, then index 6 would throw, and the last three arrays would stay on the old
            // skin.
            gamemanagerscript.currentplayerindex = 6;
            //数据存储
            PlayerPrefs.SetInt("currentplayerindex", gamemanagerscript.currentplayerindex);

            for (int i = 0; i < gamemanagerscript.playerlist.Length; i++)
            {
                gamemanagerscript.playerlist[i].SetActive(false);
            }


            gamemanagerscript.playerlist[gamemanagerscript.currentplayerindex].SetActive(true);

            gamemanagerscript.currentbgindex = 6;
            //数据存储
            PlayerPrefs.SetInt("currentbgindex", gamemanagerscript.currentbgindex);

            for (int i = 0; i < gamemanagerscript.bglist.Length; i++)
            {
                gamemanagerscript.bglist[i].SetActive(false);
            }


            // currentplayerindex is 6 here, equal to currentbgindex, so bglist[6] is shown.
            gamemanagerscript.bglist[gamemanagerscript.currentplayerindex].SetActive(true);
            gamemanagerscript.currentnestindex = 6;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex", gamemanagerscript.currentnestindex);

            for (int i = 0; i < gamemanagerscript.nestlist.Length; i++)
            {
                gamemanagerscript.nestlist[i].SetActive(false);
            }

            gamemanagerscript.nestlist[gamemanagerscript.currentnestindex].SetActive(true);



            gamemanagerscript.currentnestindex0 = 6;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex0", gamemanagerscript.currentnestindex0);

            for (int i = 0; i < gamemanagerscript.nestlist0.Length; i++)
            {
                gamemanagerscript.nestlist0[i].SetActive(false);
            }

            gamemanagerscript.nestlist0[gamemanagerscript.currentnestindex0].SetActive(true);


            gamemanagerscript.currentnestindex1 = 6;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex1", gamemanagerscript.currentnestindex1);

            for (int i = 0; i < gamemanagerscript.nestlist1.Length; i++)
            {
                gamemanagerscript.nestlist1[i].SetActive(false);
            }

            gamemanagerscript.nestlist1[gamemanagerscript.currentnestindex1].SetActive(true);


            // Saved under currentnestclone with value 6.
            gamemanagerscript.currentnestclonelist = 6;
            //数据存储
            PlayerPrefs.SetInt("currentnestclone", gamemanagerscript.currentnestclonelist);

            for (int i = 0; i < gamemanagerscript.nestclonelist.Length; i++)
            {
                gamemanagerscript.nestclonelist[i].SetActive(false);
            }

            gamemanagerscript.nestclonelist[gamemanagerscript.currentnestclonelist].SetActive(true);

            gamemanagerscript.currentgameoverbackgroundlist = 6;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverbackgroundlist", gamemanagerscript.currentgameoverbackgroundlist);

            for (int i = 0; i < gamemanagerscript.gameoverbackgroundlist.Length; i++)
            {
                gamemanagerscript.gameoverbackgroundlist[i].SetActive(false);
            }

            gamemanagerscript.gameoverbackgroundlist[gamemanagerscript.currentgameoverbackgroundlist].SetActive(true);


            gamemanagerscript.currentgameoverpictureindex = 6;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverpictureindex", gamemanagerscript.currentgameoverpictureindex);

            for (int i = 0; i < gamemanagerscript.gameoverpicturelist.Length; i++)
            {
                gamemanagerscript.gameoverpicturelist[i].SetActive(false);
            }

            gamemanagerscript.gameoverpicturelist[gamemanagerscript.currentgameoverpictureindex].SetActive(true);
            // Closes the shop after all eight arrays point at slot 6.
            uimanager.GetComponent<UImanager>().disableeggstore();

        }
    }


    /// <summary>
    /// Button for slot 7, price 40, gated by A8. The first of four skins priced at 40, along with
    /// gamerein, mushroom and donuts.
    /// </summary>
    public void bulb()
    {
        // Score 40 buys, and 39 leaves yesbulb at 0, so that tap neither buys nor equips.
        if (uimanager.GetComponent<UImanager>().A8 == true && yesbulb == 0 && uimanager.GetComponent<UImanager>().score >= 40)
        {
            yesbulb = 1;
            // Saved under yesbulb, the key Start reads.
            PlayerPrefs.SetInt("yesbulb", yesbulb);
            // Further purchase effects come from UImanager's bulb method.
            uimanager.GetComponent<UImanager>().bulb();
        }
        else if (yesbulb == 1)
        {
            // currentplayerindex is a public field on the GameManager, so writing 7 replaces
            // whichever skin index was stored before, and other code reading it sees the change at
            // once.
            gamemanagerscript.currentplayerindex = 7;
            //数据存储
            PlayerPrefs.SetInt("currentplayerindex", gamemanagerscript.currentplayerindex);

            for (int i = 0; i < gamemanagerscript.playerlist.Length; i++)
            {
                gamemanagerscript.playerlist[i].SetActive(false);
            }


            gamemanagerscript.playerlist[gamemanagerscript.currentplayerindex].SetActive(true);

            gamemanagerscript.currentbgindex = 7;
            //数据存储
            PlayerPrefs.SetInt("currentbgindex", gamemanagerscript.currentbgindex);

            for (int i = 0; i < gamemanagerscript.bglist.Length; i++)
            {
                gamemanagerscript.bglist[i].SetActive(false);
            }


            // Uses currentplayerindex, which equals 7 like currentbgindex, so bglist[7] is shown.
            gamemanagerscript.bglist[gamemanagerscript.currentplayerindex].SetActive(true);
            gamemanagerscript.currentnestindex = 7;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex", gamemanagerscript.currentnestindex);

            for (int i = 0; i < gamemanagerscript.nestlist.Length; i++)
            {
                gamemanagerscript.nestlist[i].SetActive(false);
            }

            gamemanagerscript.nestlist[gamemanagerscript.currentnestindex].SetActive(true);



            gamemanagerscript.currentnestindex0 = 7;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex0", gamemanagerscript.currentnestindex0);

            for (int i = 0; i < gamemanagerscript.nestlist0.Length; i++)
            {
                gamemanagerscript.nestlist0[i].SetActive(false);
            }

            gamemanagerscript.nestlist0[gamemanagerscript.currentnestindex0].SetActive(true);


            gamemanagerscript.currentnestindex1 = 7;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex1", gamemanagerscript.currentnestindex1);

            for (int i = 0; i < gamemanagerscript.nestlist1.Length; i++)
            {
                gamemanagerscript.nestlist1[i].SetActive(false);
            }

            gamemanagerscript.nestlist1[gamemanagerscript.currentnestindex1].SetActive(true);


            // Saved under currentnestclone with value 7.
            gamemanagerscript.currentnestclonelist = 7;
            //数据存储
            PlayerPrefs.SetInt("currentnestclone", gamemanagerscript.currentnestclonelist);

            for (int i = 0; i < gamemanagerscript.nestclonelist.Length; i++)
            {
                gamemanagerscript.nestclonelist[i].SetActive(false);
            }

            gamemanagerscript.nestclonelist[gamemanagerscript.currentnestclonelist].SetActive(true);

            gamemanagerscript.currentgameoverbackgroundlist = 7;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverbackgroundlist", gamemanagerscript.currentgameoverbackgroundlist);

            for (int i = 0; i < gamemanagerscript.gameoverbackgroundlist.Length; i++)
            {
                gamemanagerscript.gameoverbackgroundlist[i].SetActive(false);
            }

            gamemanagerscript.gameoverbackgroundlist[gamemanagerscript.currentgameoverbackgroundlist].SetActive(true);


            gamemanagerscript.currentgameoverpictureindex = 7;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverpictureindex", gamemanagerscript.currentgameoverpictureindex);

            for (int i = 0; i < gamemanagerscript.gameoverpicturelist.Length; i++)
            {
                gamemanagerscript.gameoverpicturelist[i].SetActive(false);
            }

            gamemanagerscript.gameoverpicturelist[gamemanagerscript.currentgameoverpictureindex].SetActive(true);
            // The shop closes after all eight lists point at slot 7.
            uimanager.GetComponent<UImanager>().disableeggstore();

        }
    }

    /// <summary>
    /// Button for slot 8, price 40, gated by A9. Trace: A9 true, yesgamerein 0, score 45 buys. The
    /// next tap finds yesgamerein 1 and equips slot 8.
    /// </summary>
    public void gamerein()
    {
        // A9 false with yesgamerein 0 fails both branches, whatever the score.
        if (uimanager.GetComponent<UImanager>().A9 == true && yesgamerein == 0 && uimanager.GetComponent<UImanager>().score >= 40)
        {
            yesgamerein = 1;
            // Saved under yesgamerein, the key Start reads.
            PlayerPrefs.SetInt("yesgamerein", yesgamerein);
            // Further purchase effects come from UImanager's gamerein method.
            uimanager.GetComponent<UImanager>().gamerein();
        }
        else if (yesgamerein == 1)
        {
            // Slot 8 needs at least 9 entries in each of the eight arrays.
            gamemanagerscript.currentplayerindex = 8;
            //数据存储
            PlayerPrefs.SetInt("currentplayerindex", gamemanagerscript.currentplayerindex);

            for (int i = 0; i < gamemanagerscript.playerlist.Length; i++)
            {
                gamemanagerscript.playerlist[i].SetActive(false);
            }


            gamemanagerscript.playerlist[gamemanagerscript.currentplayerindex].SetActive(true);

            gamemanagerscript.currentbgindex = 8;
            //数据存储
            PlayerPrefs.SetInt("currentbgindex", gamemanagerscript.currentbgindex);

            for (int i = 0; i < gamemanagerscript.bglist.Length; i++)
            {
                gamemanagerscript.bglist[i].SetActive(false);
            }


            // currentplayerindex holds the same 8 as currentbgindex, so bglist[8] is shown.
            gamemanagerscript.bglist[gamemanagerscript.currentplayerindex].SetActive(true);
            gamemanagerscript.currentnestindex = 8;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex", gamemanagerscript.currentnestindex);

            for (int i = 0; i < gamemanagerscript.nestlist.Length; i++)
            {
                gamemanagerscript.nestlist[i].SetActive(false);
            }

            gamemanagerscript.nestlist[gamemanagerscript.currentnestindex].SetActive(true);



            gamemanagerscript.currentnestindex0 = 8;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex0", gamemanagerscript.currentnestindex0);

            for (int i = 0; i < gamemanagerscript.nestlist0.Length; i++)
            {
                gamemanagerscript.nestlist0[i].SetActive(false);
            }

            gamemanagerscript.nestlist0[gamemanagerscript.currentnestindex0].SetActive(true);


            gamemanagerscript.currentnestindex1 = 8;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex1", gamemanagerscript.currentnestindex1);

            for (int i = 0; i < gamemanagerscript.nestlist1.Length; i++)
            {
                gamemanagerscript.nestlist1[i].SetActive(false);
            }

            gamemanagerscript.nestlist1[gamemanagerscript.currentnestindex1].SetActive(true);


            // Saved under currentnestclone with value 8.
            gamemanagerscript.currentnestclonelist = 8;
            //数据存储
            PlayerPrefs.SetInt("currentnestclone", gamemanagerscript.currentnestclonelist);

            for (int i = 0; i < gamemanagerscript.nestclonelist.Length; i++)
            {
                gamemanagerscript.nestclonelist[i].SetActive(false);
            }

            gamemanagerscript.nestclonelist[gamemanagerscript.currentnestclonelist].SetActive(true);

            gamemanagerscript.currentgameoverbackgroundlist = 8;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverbackgroundlist", gamemanagerscript.currentgameoverbackgroundlist);

            for (int i = 0; i < gamemanagerscript.gameoverbackgroundlist.Length; i++)
            {
                gamemanagerscript.gameoverbackgroundlist[i].SetActive(false);
            }

            gamemanagerscript.gameoverbackgroundlist[gamemanagerscript.currentgameoverbackgroundlist].SetActive(true);


            gamemanagerscript.currentgameoverpictureindex = 8;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverpictureindex", gamemanagerscript.currentgameoverpictureindex);

            for (int i = 0; i < gamemanagerscript.gameoverpicturelist.Length; i++)
            {
                gamemanagerscript.gameoverpicturelist[i].SetActive(false);
            }

            gamemanagerscript.gameoverpicturelist[gamemanagerscript.currentgameoverpictureindex].SetActive(true);
            // Closes the shop after all eight arrays point at slot 8.
            uimanager.GetComponent<UImanager>().disableeggstore();

        }
    }

    /// <summary>
    /// Button for slot 9, price 40, gated by A10. The eight arrays are switched in the same order
    /// as for every skin: player, background, nest, nest0, nest1, nest clone, game-over background,
    /// game-over picture.
    /// </summary>
    public void mushroom()
    {
        // Score 40 buys. An owned mushroom skips the score read, because the flag test comes
        // first.
        if (uimanager.GetComponent<UImanager>().A10 == true && yesmushroom == 0 && uimanager.GetComponent<UImanager>().score >= 40)
        {
            yesmushroom = 1;
            // Saved under yesmushroom, the key Start reads.
            PlayerPrefs.SetInt("yesmushroom", yesmushroom);
            // Further purchase effects come from UImanager's mushroom method.
            uimanager.GetComponent<UImanager>().mushroom();
        }

        else if (yesmushroom == 1)
        {
            // Slot 9 needs at least 10 entries in each of the eight arrays.
            gamemanagerscript.currentplayerindex = 9;
            //数据存储
            PlayerPrefs.SetInt("currentplayerindex", gamemanagerscript.currentplayerindex);

            for (int i = 0; i < gamemanagerscript.playerlist.Length; i++)
            {
                gamemanagerscript.playerlist[i].SetActive(false);
            }


            gamemanagerscript.playerlist[gamemanagerscript.currentplayerindex].SetActive(true);

            gamemanagerscript.currentbgindex = 9;
            //数据存储
            PlayerPrefs.SetInt("currentbgindex", gamemanagerscript.currentbgindex);

            for (int i = 0; i < gamemanagerscript.bglist.Length; i++)
            {
                gamemanagerscript.bglist[i].SetActive(false);
            }


            // currentplayerindex is 9 here, equal to currentbgindex, so bglist[9] is shown.
            gamemanagerscript.bglist[gamemanagerscript.currentplayerindex].SetActive(true);
            gamemanagerscript.currentnestindex = 9;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex", gamemanagerscript.currentnestindex);

            for (int i = 0; i < gamemanagerscript.nestlist.Length; i++)
            {
                gamemanagerscript.nestlist[i].SetActive(false);
            }

            gamemanagerscript.nestlist[gamemanagerscript.currentnestindex].SetActive(true);



            gamemanagerscript.currentnestindex0 = 9;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex0", gamemanagerscript.currentnestindex0);

            for (int i = 0; i < gamemanagerscript.nestlist0.Length; i++)
            {
                gamemanagerscript.nestlist0[i].SetActive(false);
            }

            gamemanagerscript.nestlist0[gamemanagerscript.currentnestindex0].SetActive(true);


            gamemanagerscript.currentnestindex1 = 9;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex1", gamemanagerscript.currentnestindex1);

            for (int i = 0; i < gamemanagerscript.nestlist1.Length; i++)
            {
                gamemanagerscript.nestlist1[i].SetActive(false);
            }

            gamemanagerscript.nestlist1[gamemanagerscript.currentnestindex1].SetActive(true);


            // Saved under currentnestclone with value 9.
            gamemanagerscript.currentnestclonelist = 9;
            //数据存储
            PlayerPrefs.SetInt("currentnestclone", gamemanagerscript.currentnestclonelist);

            for (int i = 0; i < gamemanagerscript.nestclonelist.Length; i++)
            {
                gamemanagerscript.nestclonelist[i].SetActive(false);
            }

            gamemanagerscript.nestclonelist[gamemanagerscript.currentnestclonelist].SetActive(true);

            gamemanagerscript.currentgameoverbackgroundlist = 9;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverbackgroundlist", gamemanagerscript.currentgameoverbackgroundlist);

            for (int i = 0; i < gamemanagerscript.gameoverbackgroundlist.Length; i++)
            {
                gamemanagerscript.gameoverbackgroundlist[i].SetActive(false);
            }

            gamemanagerscript.gameoverbackgroundlist[gamemanagerscript.currentgameoverbackgroundlist].SetActive(true);


            gamemanagerscript.currentgameoverpictureindex = 9;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverpictureindex", gamemanagerscript.currentgameoverpictureindex);

            for (int i = 0; i < gamemanagerscript.gameoverpicturelist.Length; i++)
            {
                gamemanagerscript.gameoverpicturelist[i].SetActive(false);
            }

            gamemanagerscript.gameoverpicturelist[gamemanagerscript.currentgameoverpictureindex].SetActive(true);
            // The shop closes after all eight lists point at slot 9.
            uimanager.GetComponent<UImanager>().disableeggstore();

        }
    }

    /// <summary>
    /// Button for slot 10, price 40, gated by A11. The last of the 40-point skins. The flag number
    /// is one above the slot number, as for every paid skin.
    /// </summary>
    public void donuts()
    {
        // Score 40 with A11 true and yesdonuts 0 buys. With A11 false, only an already owned
        // donuts does anything, and that tap equips.
        if (uimanager.GetComponent<UImanager>().A11 == true && yesdonuts == 0 && uimanager.GetComponent<UImanager>().score >= 40)
        {
            yesdonuts = 1;
            // Saved under yesdonuts, the key Start reads.
            PlayerPrefs.SetInt("yesdonuts", yesdonuts);
            // Further purchase effects come from UImanager's donuts method.
            uimanager.GetComponent<UImanager>().donuts();
        }
        else if (yesdonuts == 1)
        {
            // Slot 10 needs at least 11 entries in each of the eight arrays.
            gamemanagerscript.currentplayerindex = 10;
            //数据存储
            PlayerPrefs.SetInt("currentplayerindex", gamemanagerscript.currentplayerindex);

            for (int i = 0; i < gamemanagerscript.playerlist.Length; i++)
            {
                gamemanagerscript.playerlist[i].SetActive(false);
            }


            gamemanagerscript.playerlist[gamemanagerscript.currentplayerindex].SetActive(true);

            gamemanagerscript.currentbgindex = 10;
            //数据存储
            PlayerPrefs.SetInt("currentbgindex", gamemanagerscript.currentbgindex);

            for (int i = 0; i < gamemanagerscript.bglist.Length; i++)
            {
                gamemanagerscript.bglist[i].SetActive(false);
            }


            // currentplayerindex holds the same 10 as currentbgindex, so bglist[10] is shown.
            gamemanagerscript.bglist[gamemanagerscript.currentplayerindex].SetActive(true);
            gamemanagerscript.currentnestindex = 10;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex", gamemanagerscript.currentnestindex);

            for (int i = 0; i < gamemanagerscript.nestlist.Length; i++)
            {
                gamemanagerscript.nestlist[i].SetActive(false);
            }

            gamemanagerscript.nestlist[gamemanagerscript.currentnestindex].SetActive(true);



            gamemanagerscript.currentnestindex0 = 10;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex0", gamemanagerscript.currentnestindex0);

            for (int i = 0; i < gamemanagerscript.nestlist0.Length; i++)
            {
                gamemanagerscript.nestlist0[i].SetActive(false);
            }

            gamemanagerscript.nestlist0[gamemanagerscript.currentnestindex0].SetActive(true);


            gamemanagerscript.currentnestindex1 = 10;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex1", gamemanagerscript.currentnestindex1);

            for (int i = 0; i < gamemanagerscript.nestlist1.Length; i++)
            {
                gamemanagerscript.nestlist1[i].SetActive(false);
            }

            gamemanagerscript.nestlist1[gamemanagerscript.currentnestindex1].SetActive(true);


            // Saved under currentnestclone with value 10.
            gamemanagerscript.currentnestclonelist = 10;
            //数据存储
            PlayerPrefs.SetInt("currentnestclone", gamemanagerscript.currentnestclonelist);

            for (int i = 0; i < gamemanagerscript.nestclonelist.Length; i++)
            {
                gamemanagerscript.nestclonelist[i].SetActive(false);
            }

            gamemanagerscript.nestclonelist[gamemanagerscript.currentnestclonelist].SetActive(true);

            gamemanagerscript.currentgameoverbackgroundlist = 10;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverbackgroundlist", gamemanagerscript.currentgameoverbackgroundlist);

            for (int i = 0; i < gamemanagerscript.gameoverbackgroundlist.Length; i++)
            {
                gamemanagerscript.gameoverbackgroundlist[i].SetActive(false);
            }

            gamemanagerscript.gameoverbackgroundlist[gamemanagerscript.currentgameoverbackgroundlist].SetActive(true);


            gamemanagerscript.currentgameoverpictureindex = 10;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverpictureindex", gamemanagerscript.currentgameoverpictureindex);

            for (int i = 0; i < gamemanagerscript.gameoverpicturelist.Length; i++)
            {
                gamemanagerscript.gameoverpicturelist[i].SetActive(false);
            }

            gamemanagerscript.gameoverpicturelist[gamemanagerscript.currentgameoverpictureindex].SetActive(true);
            // Closes the shop after all eight arrays point at slot 10.
            uimanager.GetComponent<UImanager>().disableeggstore();

        }
    }

    /// <summary>
    /// Button for slot 11, price 50, gated by A12. Poop and pig share this price, each with its own
    /// flag.
    /// </summary>
    public void poop()
    {
        // Score 50 buys and 49 does not. If yespoop is 0, a failed test leaves the tap with no
        // effect.
        if (uimanager.GetComponent<UImanager>().A12 == true && yespoop == 0 && uimanager.GetComponent<UImanager>().score >= 50)
        {
            yespoop = 1;
            // Saved under yespoop, the key Start reads.
            PlayerPrefs.SetInt("yespoop", yespoop);
            // Further purchase effects come from UImanager's poop method.
            uimanager.GetComponent<UImanager>().poop();
        }

        else if (yespoop == 1)
        {
            // Slot 11 needs at least 12 entries in each of the eight arrays.
            gamemanagerscript.currentplayerindex = 11;
            //数据存储
            PlayerPrefs.SetInt("currentplayerindex", gamemanagerscript.currentplayerindex);

            for (int i = 0; i < gamemanagerscript.playerlist.Length; i++)
            {
                gamemanagerscript.playerlist[i].SetActive(false);
            }


            gamemanagerscript.playerlist[gamemanagerscript.currentplayerindex].SetActive(true);

            gamemanagerscript.currentbgindex = 11;
            //数据存储
            PlayerPrefs.SetInt("currentbgindex", gamemanagerscript.currentbgindex);

            for (int i = 0; i < gamemanagerscript.bglist.Length; i++)
            {
                gamemanagerscript.bglist[i].SetActive(false);
            }


            // Uses currentplayerindex, which equals 11 like currentbgindex, so bglist[11] is
            // shown.
            gamemanagerscript.bglist[gamemanagerscript.currentplayerindex].SetActive(true);
            gamemanagerscript.currentnestindex = 11;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex", gamemanagerscript.currentnestindex);

            for (int i = 0; i < gamemanagerscript.nestlist.Length; i++)
            {
                gamemanagerscript.nestlist[i].SetActive(false);
            }

            gamemanagerscript.nestlist[gamemanagerscript.currentnestindex].SetActive(true);



            gamemanagerscript.currentnestindex0 = 11;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex0", gamemanagerscript.currentnestindex0);

            for (int i = 0; i < gamemanagerscript.nestlist0.Length; i++)
            {
                gamemanagerscript.nestlist0[i].SetActive(false);
            }

            gamemanagerscript.nestlist0[gamemanagerscript.currentnestindex0].SetActive(true);


            gamemanagerscript.currentnestindex1 = 11;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex1", gamemanagerscript.currentnestindex1);

            for (int i = 0; i < gamemanagerscript.nestlist1.Length; i++)
            {
                gamemanagerscript.nestlist1[i].SetActive(false);
            }

            gamemanagerscript.nestlist1[gamemanagerscript.currentnestindex1].SetActive(true);


            // Saved under currentnestclone with value 11.
            gamemanagerscript.currentnestclonelist = 11;
            //数据存储
            PlayerPrefs.SetInt("currentnestclone", gamemanagerscript.currentnestclonelist);

            for (int i = 0; i < gamemanagerscript.nestclonelist.Length; i++)
            {
                gamemanagerscript.nestclonelist[i].SetActive(false);
            }

            gamemanagerscript.nestclonelist[gamemanagerscript.currentnestclonelist].SetActive(true);

            gamemanagerscript.currentgameoverbackgroundlist = 11;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverbackgroundlist", gamemanagerscript.currentgameoverbackgroundlist);

            for (int i = 0; i < gamemanagerscript.gameoverbackgroundlist.Length; i++)
            {
                gamemanagerscript.gameoverbackgroundlist[i].SetActive(false);
            }

            gamemanagerscript.gameoverbackgroundlist[gamemanagerscript.currentgameoverbackgroundlist].SetActive(true);


            gamemanagerscript.currentgameoverpictureindex = 11;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverpictureindex", gamemanagerscript.currentgameoverpictureindex);

            for (int i = 0; i < gamemanagerscript.gameoverpicturelist.Length; i++)
            {
                gamemanagerscript.gameoverpicturelist[i].SetActive(false);
            }

            gamemanagerscript.gameoverpicturelist[gamemanagerscript.currentgameoverpictureindex].SetActive(true);
            // The shop closes after all eight lists point at slot 11.
            uimanager.GetComponent<UImanager>().disableeggstore();


        }
    }

    /// <summary>
    /// Button for slot 12, price 50, gated by A13. Trace: score 60, A13 true, yespig 0 buys. With
    /// yespig 1, the tap equips slot 12 regardless of score.
    /// </summary>
    public void pig()
    {
        // A13 is read first, so with A13 false the score is never read.
        if (uimanager.GetComponent<UImanager>().A13 == true && yespig == 0 && uimanager.GetComponent<UImanager>().score >= 50)
        {
            yespig = 1;
            // Saved under yespig, the key Start reads.
            PlayerPrefs.SetInt("yespig", yespig);
            // Further purchase effects come from UImanager's pig method.
            uimanager.GetComponent<UImanager>().pig();
        }
        else if (yespig == 1)
        {
            // Slot 12 needs at least 13 entries in each of the eight arrays.
            gamemanagerscript.currentplayerindex = 12;
            //数据存储
            PlayerPrefs.SetInt("currentplayerindex", gamemanagerscript.currentplayerindex);

            for (int i = 0; i < gamemanagerscript.playerlist.Length; i++)
            {
                gamemanagerscript.playerlist[i].SetActive(false);
            }


            gamemanagerscript.playerlist[gamemanagerscript.currentplayerindex].SetActive(true);

            gamemanagerscript.currentbgindex = 12;
            //数据存储
            PlayerPrefs.SetInt("currentbgindex", gamemanagerscript.currentbgindex);

            for (int i = 0; i < gamemanagerscript.bglist.Length; i++)
            {
                gamemanagerscript.bglist[i].SetActive(false);
            }


            // currentplayerindex holds the same 12 as currentbgindex, so bglist[12] is shown.
            gamemanagerscript.bglist[gamemanagerscript.currentplayerindex].SetActive(true);
            gamemanagerscript.currentnestindex = 12;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex", gamemanagerscript.currentnestindex);

            for (int i = 0; i < gamemanagerscript.nestlist.Length; i++)
            {
                gamemanagerscript.nestlist[i].SetActive(false);
            }

            gamemanagerscript.nestlist[gamemanagerscript.currentnestindex].SetActive(true);



            gamemanagerscript.currentnestindex0 = 12;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex0", gamemanagerscript.currentnestindex0);

            for (int i = 0; i < gamemanagerscript.nestlist0.Length; i++)
            {
                gamemanagerscript.nestlist0[i].SetActive(false);
            }

            gamemanagerscript.nestlist0[gamemanagerscript.currentnestindex0].SetActive(true);


            gamemanagerscript.currentnestindex1 = 12;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex1", gamemanagerscript.currentnestindex1);

            for (int i = 0; i < gamemanagerscript.nestlist1.Length; i++)
            {
                gamemanagerscript.nestlist1[i].SetActive(false);
            }

            gamemanagerscript.nestlist1[gamemanagerscript.currentnestindex1].SetActive(true);


            // Saved under currentnestclone with value 12.
            gamemanagerscript.currentnestclonelist = 12;
            //数据存储
            PlayerPrefs.SetInt("currentnestclone", gamemanagerscript.currentnestclonelist);

            for (int i = 0; i < gamemanagerscript.nestclonelist.Length; i++)
            {
                gamemanagerscript.nestclonelist[i].SetActive(false);
            }

            gamemanagerscript.nestclonelist[gamemanagerscript.currentnestclonelist].SetActive(true);

            gamemanagerscript.currentgameoverbackgroundlist = 12;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverbackgroundlist", gamemanagerscript.currentgameoverbackgroundlist);

            for (int i = 0; i < gamemanagerscript.gameoverbackgroundlist.Length; i++)
            {
                gamemanagerscript.gameoverbackgroundlist[i].SetActive(false);
            }

            gamemanagerscript.gameoverbackgroundlist[gamemanagerscript.currentgameoverbackgroundlist].SetActive(true);


            gamemanagerscript.currentgameoverpictureindex = 12;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverpictureindex", gamemanagerscript.currentgameoverpictureindex);

            for (int i = 0; i < gamemanagerscript.gameoverpicturelist.Length; i++)
            {
                gamemanagerscript.gameoverpicturelist[i].SetActive(false);
            }

            gamemanagerscript.gameoverpicturelist[gamemanagerscript.currentgameoverpictureindex].SetActive(true);
            // Closes the shop after all eight arrays point at slot 12.
            uimanager.GetComponent<UImanager>().disableeggstore();


        }
    }

    /// <summary>
    /// Button for slot 13, price 80, gated by A14. The price jumps from 50 to 80 here.
    /// </summary>
    public void shiba()
    {
        // Score 80 with A14 true and yesshiba 0 buys; 79 does nothing while shiba is unowned.
        if (uimanager.GetComponent<UImanager>().A14 == true && yesshiba == 0 && uimanager.GetComponent<UImanager>().score >= 80)
        {
            yesshiba = 1;
            // Saved under yesshiba, the key Start reads.
            PlayerPrefs.SetInt("yesshiba", yesshiba);
            // Further purchase effects come from UImanager's shiba method.
            uimanager.GetComponent<UImanager>().shiba();
        }
        else if (yesshiba == 1)
        {
            // Slot 13 needs at least 14 entries in each of the eight arrays.
            gamemanagerscript.currentplayerindex = 13;
            //数据存储
            PlayerPrefs.SetInt("currentplayerindex", gamemanagerscript.currentplayerindex);

            for (int i = 0; i < gamemanagerscript.playerlist.Length; i++)
            {
                gamemanagerscript.playerlist[i].SetActive(false);
            }


            gamemanagerscript.playerlist[gamemanagerscript.currentplayerindex].SetActive(true);

            gamemanagerscript.currentbgindex = 13;
            //数据存储
            PlayerPrefs.SetInt("currentbgindex", gamemanagerscript.currentbgindex);

            for (int i = 0; i < gamemanagerscript.bglist.Length; i++)
            {
                gamemanagerscript.bglist[i].SetActive(false);
            }


            // currentplayerindex is 13 here, equal to currentbgindex, so bglist[13] is shown.
            gamemanagerscript.bglist[gamemanagerscript.currentplayerindex].SetActive(true);
            gamemanagerscript.currentnestindex = 13;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex", gamemanagerscript.currentnestindex);

            for (int i = 0; i < gamemanagerscript.nestlist.Length; i++)
            {
                gamemanagerscript.nestlist[i].SetActive(false);
            }

            gamemanagerscript.nestlist[gamemanagerscript.currentnestindex].SetActive(true);



            gamemanagerscript.currentnestindex0 = 13;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex0", gamemanagerscript.currentnestindex0);

            for (int i = 0; i < gamemanagerscript.nestlist0.Length; i++)
            {
                gamemanagerscript.nestlist0[i].SetActive(false);
            }

            gamemanagerscript.nestlist0[gamemanagerscript.currentnestindex0].SetActive(true);


            gamemanagerscript.currentnestindex1 = 13;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex1", gamemanagerscript.currentnestindex1);

            for (int i = 0; i < gamemanagerscript.nestlist1.Length; i++)
            {
                gamemanagerscript.nestlist1[i].SetActive(false);
            }

            gamemanagerscript.nestlist1[gamemanagerscript.currentnestindex1].SetActive(true);


            // Saved under currentnestclone with value 13.
            gamemanagerscript.currentnestclonelist = 13;
            //数据存储
            PlayerPrefs.SetInt("currentnestclone", gamemanagerscript.currentnestclonelist);

            for (int i = 0; i < gamemanagerscript.nestclonelist.Length; i++)
            {
                gamemanagerscript.nestclonelist[i].SetActive(false);
            }

            gamemanagerscript.nestclonelist[gamemanagerscript.currentnestclonelist].SetActive(true);

            gamemanagerscript.currentgameoverbackgroundlist = 13;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverbackgroundlist", gamemanagerscript.currentgameoverbackgroundlist);

            for (int i = 0; i < gamemanagerscript.gameoverbackgroundlist.Length; i++)
            {
                gamemanagerscript.gameoverbackgroundlist[i].SetActive(false);
            }

            gamemanagerscript.gameoverbackgroundlist[gamemanagerscript.currentgameoverbackgroundlist].SetActive(true);


            gamemanagerscript.currentgameoverpictureindex = 13;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverpictureindex", gamemanagerscript.currentgameoverpictureindex);

            for (int i = 0; i < gamemanagerscript.gameoverpicturelist.Length; i++)
            {
                gamemanagerscript.gameoverpicturelist[i].SetActive(false);
            }

            gamemanagerscript.gameoverpicturelist[gamemanagerscript.currentgameoverpictureindex].SetActive(true);
            // The shop closes after all eight lists point at slot 13.
            uimanager.GetComponent<UImanager>().disableeggstore();


        }
    }

    /// <summary>
    /// Button for slot 14, price 90, gated by A15. Equips with the same eight-array sequence as
    /// every other skin, once yeszombie is 1.
    /// </summary>
    public void zombie()
    {
        // Score 90 buys and 89 does not. An owned zombie never reaches the score test.
        if (uimanager.GetComponent<UImanager>().A15 == true && yeszombie == 0 && uimanager.GetComponent<UImanager>().score >= 90)
        {
            yeszombie = 1;
            // Saved under yeszombie, the key Start reads.
            PlayerPrefs.SetInt("yeszombie", yeszombie);
            // Further purchase effects come from UImanager's zombie method.
            uimanager.GetComponent<UImanager>().zombie();
        }
        else if (yeszombie == 1)
        {
            // Slot 14 needs at least 15 entries in each of the eight arrays.
            gamemanagerscript.currentplayerindex = 14;
            //数据存储
            PlayerPrefs.SetInt("currentplayerindex", gamemanagerscript.currentplayerindex);

            for (int i = 0; i < gamemanagerscript.playerlist.Length; i++)
            {
                gamemanagerscript.playerlist[i].SetActive(false);
            }


            gamemanagerscript.playerlist[gamemanagerscript.currentplayerindex].SetActive(true);

            gamemanagerscript.currentbgindex = 14;
            //数据存储
            PlayerPrefs.SetInt("currentbgindex", gamemanagerscript.currentbgindex);

            for (int i = 0; i < gamemanagerscript.bglist.Length; i++)
            {
                gamemanagerscript.bglist[i].SetActive(false);
            }


            // currentplayerindex holds the same 14 as currentbgindex, so bglist[14] is shown.
            gamemanagerscript.bglist[gamemanagerscript.currentplayerindex].SetActive(true);
            gamemanagerscript.currentnestindex = 14;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex", gamemanagerscript.currentnestindex);

            for (int i = 0; i < gamemanagerscript.nestlist.Length; i++)
            {
                gamemanagerscript.nestlist[i].SetActive(false);
            }

            gamemanagerscript.nestlist[gamemanagerscript.currentnestindex].SetActive(true);



            gamemanagerscript.currentnestindex0 = 14;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex0", gamemanagerscript.currentnestindex0);

            for (int i = 0; i < gamemanagerscript.nestlist0.Length; i++)
            {
                gamemanagerscript.nestlist0[i].SetActive(false);
            }

            gamemanagerscript.nestlist0[gamemanagerscript.currentnestindex0].SetActive(true);


            gamemanagerscript.currentnestindex1 = 14;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex1", gamemanagerscript.currentnestindex1);

            for (int i = 0; i < gamemanagerscript.nestlist1.Length; i++)
            {
                gamemanagerscript.nestlist1[i].SetActive(false);
            }

            gamemanagerscript.nestlist1[gamemanagerscript.currentnestindex1].SetActive(true);


            // Saved under currentnestclone with value 14.
            gamemanagerscript.currentnestclonelist = 14;
            //数据存储
            PlayerPrefs.SetInt("currentnestclone", gamemanagerscript.currentnestclonelist);

            for (int i = 0; i < gamemanagerscript.nestclonelist.Length; i++)
            {
                gamemanagerscript.nestclonelist[i].SetActive(false);
            }

            gamemanagerscript.nestclonelist[gamemanagerscript.currentnestclonelist].SetActive(true);

            gamemanagerscript.currentgameoverbackgroundlist = 14;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverbackgroundlist", gamemanagerscript.currentgameoverbackgroundlist);

            for (int i = 0; i < gamemanagerscript.gameoverbackgroundlist.Length; i++)
            {
                gamemanagerscript.gameoverbackgroundlist[i].SetActive(false);
            }

            gamemanagerscript.gameoverbackgroundlist[gamemanagerscript.currentgameoverbackgroundlist].SetActive(true);


            gamemanagerscript.currentgameoverpictureindex = 14;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverpictureindex", gamemanagerscript.currentgameoverpictureindex);

            for (int i = 0; i < gamemanagerscript.gameoverpicturelist.Length; i++)
            {
                gamemanagerscript.gameoverpicturelist[i].SetActive(false);
            }

            gamemanagerscript.gameoverpicturelist[gamemanagerscript.currentgameoverpictureindex].SetActive(true);
            // Closes the shop after all eight arrays point at slot 14.
            uimanager.GetComponent<UImanager>().disableeggstore();


        }
    }

    /// <summary>
    /// Button for slot 15, price 100, gated by A16. This is the highest slot and price in the
    /// script, so it sets the minimum array length for all eight arrays.
    /// </summary>
    public void guy()
    {
        // Score 100 with A16 true and yesguy 0 buys; 99 does nothing while guy is unowned.
        if (uimanager.GetComponent<UImanager>().A16 == true && yesguy == 0 && uimanager.GetComponent<UImanager>().score >= 100)
        {
            yesguy = 1;
            // Saved under yesguy, the key Start reads.
            PlayerPrefs.SetInt("yesguy", yesguy);
            // Further purchase effects come from UImanager's guy method.
            uimanager.GetComponent<UImanager>().guy();
        }
        else if (yesguy == 1)
        {
            // Slot 15 needs at least 16 entries per array. That is also enough for every lower
            // slot, so arrays sized for this skin cover all sixteen buttons.
            gamemanagerscript.currentplayerindex = 15;
            //数据存储
            PlayerPrefs.SetInt("currentplayerindex", gamemanagerscript.currentplayerindex);

            for (int i = 0; i < gamemanagerscript.playerlist.Length; i++)
            {
                gamemanagerscript.playerlist[i].SetActive(false);
            }


            gamemanagerscript.playerlist[gamemanagerscript.currentplayerindex].SetActive(true);

            gamemanagerscript.currentbgindex = 15;
            //数据存储
            PlayerPrefs.SetInt("currentbgindex", gamemanagerscript.currentbgindex);

            for (int i = 0; i < gamemanagerscript.bglist.Length; i++)
            {
                gamemanagerscript.bglist[i].SetActive(false);
            }


            // currentplayerindex is 15 here, equal to currentbgindex, so bglist[15] is shown.
            gamemanagerscript.bglist[gamemanagerscript.currentplayerindex].SetActive(true);
            gamemanagerscript.currentnestindex = 15;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex", gamemanagerscript.currentnestindex);

            for (int i = 0; i < gamemanagerscript.nestlist.Length; i++)
            {
                gamemanagerscript.nestlist[i].SetActive(false);
            }

            gamemanagerscript.nestlist[gamemanagerscript.currentnestindex].SetActive(true);



            gamemanagerscript.currentnestindex0 = 15;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex0", gamemanagerscript.currentnestindex0);

            for (int i = 0; i < gamemanagerscript.nestlist0.Length; i++)
            {
                gamemanagerscript.nestlist0[i].SetActive(false);
            }

            gamemanagerscript.nestlist0[gamemanagerscript.currentnestindex0].SetActive(true);


            gamemanagerscript.currentnestindex1 = 15;
            //数据存储
            PlayerPrefs.SetInt("currentnestindex1", gamemanagerscript.currentnestindex1);

            for (int i = 0; i < gamemanagerscript.nestlist1.Length; i++)
            {
                gamemanagerscript.nestlist1[i].SetActive(false);
            }

            gamemanagerscript.nestlist1[gamemanagerscript.currentnestindex1].SetActive(true);


            // Saved under currentnestclone with value 15.
            gamemanagerscript.currentnestclonelist = 15;
            //数据存储
            PlayerPrefs.SetInt("currentnestclone", gamemanagerscript.currentnestclonelist);

            for (int i = 0; i < gamemanagerscript.nestclonelist.Length; i++)
            {
                gamemanagerscript.nestclonelist[i].SetActive(false);
            }

            gamemanagerscript.nestclonelist[gamemanagerscript.currentnestclonelist].SetActive(true);

            gamemanagerscript.currentgameoverbackgroundlist = 15;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverbackgroundlist", gamemanagerscript.currentgameoverbackgroundlist);

            for (int i = 0; i < gamemanagerscript.gameoverbackgroundlist.Length; i++)
            {
                gamemanagerscript.gameoverbackgroundlist[i].SetActive(false);
            }

            gamemanagerscript.gameoverbackgroundlist[gamemanagerscript.currentgameoverbackgroundlist].SetActive(true);


            gamemanagerscript.currentgameoverpictureindex = 15;
            //数据存储
            PlayerPrefs.SetInt("currentgameoverpictureindex", gamemanagerscript.currentgameoverpictureindex);

            for (int i = 0; i < gamemanagerscript.gameoverpicturelist.Length; i++)
            {
                gamemanagerscript.gameoverpicturelist[i].SetActive(false);
            }

            gamemanagerscript.gameoverpicturelist[gamemanagerscript.currentgameoverpictureindex].SetActive(true);
            // The shop closes after all eight lists point at slot 15.
            uimanager.GetComponent<UImanager>().disableeggstore();


        }
    }
}
