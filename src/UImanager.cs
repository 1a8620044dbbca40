/*
 * Runs a score-based item store. Start restores fifteen store button colors and the saved score
 * from PlayerPrefs. eggstorebutton re-reads the score and handles each item in turn: it makes the
 * item's button opaque and hides its cover object once the score reaches the item's price,
 * otherwise it shows the cover and makes the button transparent. Each purchase method deducts its
 * price, saves the score under "myscore" and calls eggstorebutton again, so every item's state
 * follows the new balance. Opening the store hides TK2DGUI and shows the button panel;
 * disableeggstore reverses that swap.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
/// <summary>
/// Items are matched by index across the field groups: aN is the button, AN is its unlocked flag
/// and ANB is its cover object. Each price is checked twice, once in eggstorebutton and once in the
/// item's purchase method, so the two numbers must be changed together.
/// </summary>
public class UImanager : MonoBehaviour
{
    /// <summary>
    /// Saved under the "truecolor.*" keys, while every other item's color uses its own item name as
    /// the key prefix.
    /// </summary>
    private Color applebuttoncolor;
    public Image storebackground;
    public GameObject TK2DGUI;
    public GameObject gamemanager;
    public GameObject storescore;
    public GameObject buttonpanel;

    /// <summary>
    /// Only the alpha channel of these colors changes at runtime: 0 while an item is locked and 1
    /// once it is unlocked. Each change is written back to PlayerPrefs.
    /// </summary>
    private Color burgerbuttoncolor;
    private Color teapotbuttoncolor;
    private Color nipplebuttoncolor;
    private Color cactibuttoncolor;
    private Color baseballbuttoncolor;
    private Color bulbbuttoncolor;
    private Color gamereinbuttoncolor;
    private Color mushroombuttoncolor;
    private Color donutsbuttoncolor;
    private Color poopbuttoncolor;
    private Color pigbuttoncolor;
    private Color shibabuttoncolor;
    private Color zombiebuttoncolor;
    private Color guybuttoncolor;

    /// <summary>
    /// In-memory copy of the "myscore" value. It is re-read in Start and at the top of
    /// eggstorebutton, and written by each purchase method and by disableeggstore.
    /// </summary>
    public int score;

    /// <summary>
    /// Store buttons in this order: apple, burger, teapot, nipple, cacti, baseball, bulb, gamerein,
    /// mushroom, donuts, poop, pig, shiba, zombie, guy. Each needs an Image component, and a2 also
    /// needs a shopuibutton component.
    /// </summary>
    public GameObject a2;
    public GameObject a3;
    public GameObject a4;
    public GameObject a5;
    public GameObject a6;
    public GameObject a7;
    public GameObject a8;
    public GameObject a9;
    public GameObject a10;
    public GameObject a11;
    public GameObject a12;
    public GameObject a13;
    public GameObject a14;
    public GameObject a15;
    public GameObject a16;



    /// <summary>
    /// Set to true in eggstorebutton when the score reaches the item's price. Nothing in this class
    /// sets them back to false.
    /// </summary>
    public bool A2;
    public bool A3;
    public bool A4;
    public bool A5;
    public bool A6;
    public bool A7;
    public bool A8;
    public bool A9;
    public bool A10;
    public bool A11;
    public bool A12;
    public bool A13;
    public bool A14;
    public bool A15;
    public bool A16;

    /// <summary>
    /// Cover objects that are active while the matching item is locked and inactive once it is
    /// unlocked.
    /// </summary>
    public GameObject A2B;
    public GameObject A3B;
    public GameObject A4B;
    public GameObject A5B;
    public GameObject A6B;
    public GameObject A7B;
    public GameObject A8B;
    public GameObject A9B;
    public GameObject A10B;
    public GameObject A11B;
    public GameObject A12B;
    public GameObject A13B;
    public GameObject A14B;
    public GameObject A15B;
    public GameObject A16B;


    /// <summary>
    /// True while the store is open: set by eggstorebutton and cleared by disableeggstore.
    /// </summary>
    public bool ifentereggstore;






    void Start()
    {
        // The defaults are alpha 0 and r, g, b 1. On a first run every button is therefore white
        // and fully transparent until eggstorebutton unlocks it. Only the alpha keys are ever
        // written in this class, so r, g and b keep reading 1 unless another part of the program
        // writes them.
        applebuttoncolor.a = PlayerPrefs.GetFloat("truecolor.a", 0);
        applebuttoncolor.b = PlayerPrefs.GetFloat("truecolor.b", 1);
        applebuttoncolor.r = PlayerPrefs.GetFloat("truecolor.r", 1);
        applebuttoncolor.g = PlayerPrefs.GetFloat("truecolor.g", 1);

        burgerbuttoncolor.a = PlayerPrefs.GetFloat("burgercolor.a", 0);
        burgerbuttoncolor.b = PlayerPrefs.GetFloat("burgercolor.b", 1);
        burgerbuttoncolor.r = PlayerPrefs.GetFloat("burgercolor.r", 1);
        burgerbuttoncolor.g = PlayerPrefs.GetFloat("burgercolor.g", 1);

        teapotbuttoncolor.a = PlayerPrefs.GetFloat("teapotcolor.a", 0);
        teapotbuttoncolor.b = PlayerPrefs.GetFloat("teapotcolor.b", 1);
        teapotbuttoncolor.r = PlayerPrefs.GetFloat("teapotcolor.r", 1);
        teapotbuttoncolor.g = PlayerPrefs.GetFloat("teapotcolor.g", 1);

        nipplebuttoncolor.a = PlayerPrefs.GetFloat("nipplecolor.a", 0);
        nipplebuttoncolor.b = PlayerPrefs.GetFloat("nipplecolor.b", 1);
        nipplebuttoncolor.r = PlayerPrefs.GetFloat("nipplecolor.r", 1);
        nipplebuttoncolor.g = PlayerPrefs.GetFloat("nipplecolor.g", 1);

        cactibuttoncolor.a = PlayerPrefs.GetFloat("cacticolor.a", 0);
        cactibuttoncolor.b = PlayerPrefs.GetFloat("cacticolor.b", 1);
        cactibuttoncolor.r = PlayerPrefs.GetFloat("cacticolor.r", 1);
        cactibuttoncolor.g = PlayerPrefs.GetFloat("cacticolor.g", 1);

        baseballbuttoncolor.a = PlayerPrefs.GetFloat("baseballcolor.a", 0);
        baseballbuttoncolor.b = PlayerPrefs.GetFloat("baseballcolor.b", 1);
        baseballbuttoncolor.r = PlayerPrefs.GetFloat("baseballcolor.r", 1);
        baseballbuttoncolor.g = PlayerPrefs.GetFloat("baseballcolor.g", 1);

        bulbbuttoncolor.a = PlayerPrefs.GetFloat("bulbcolor.a", 0);
        bulbbuttoncolor.b = PlayerPrefs.GetFloat("bulbcolor.b", 1);
        bulbbuttoncolor.r = PlayerPrefs.GetFloat("bulbcolor.r", 1);
        bulbbuttoncolor.g = PlayerPrefs.GetFloat("bulbcolor.g", 1);

        gamereinbuttoncolor.a = PlayerPrefs.GetFloat("gamereincolor.a", 0);
        gamereinbuttoncolor.b = PlayerPrefs.GetFloat("gamereincolor.b", 1);
        gamereinbuttoncolor.r = PlayerPrefs.GetFloat("gamereincolor.r", 1);
        gamereinbuttoncolor.g = PlayerPrefs.GetFloat("gamereincolor.g", 1);

        mushroombuttoncolor.a = PlayerPrefs.GetFloat("mushroomcolor.a", 0);
        mushroombuttoncolor.b = PlayerPrefs.GetFloat("mushroomcolor.b", 1);
        mushroombuttoncolor.r = PlayerPrefs.GetFloat("mushroomcolor.r", 1);
        mushroombuttoncolor.g = PlayerPrefs.GetFloat("mushroomcolor.g", 1);

        donutsbuttoncolor.a = PlayerPrefs.GetFloat("donutscolor.a", 0);
        donutsbuttoncolor.b = PlayerPrefs.GetFloat("donutscolor.b", 1);
        donutsbuttoncolor.r = PlayerPrefs.GetFloat("donutscolor.r", 1);
        donutsbuttoncolor.g = PlayerPrefs.GetFloat("donutscolor.g", 1);

        poopbuttoncolor.a = PlayerPrefs.GetFloat("poopcolor.a", 0);
        poopbuttoncolor.b = PlayerPrefs.GetFloat("poopcolor.b", 1);
        poopbuttoncolor.r = PlayerPrefs.GetFloat("poopcolor.r", 1);
        poopbuttoncolor.g = PlayerPrefs.GetFloat("poopcolor.g", 1);

        pigbuttoncolor.a = PlayerPrefs.GetFloat("pigcolor.a", 0);
        pigbuttoncolor.b = PlayerPrefs.GetFloat("pigcolor.b", 1);
        pigbuttoncolor.r = PlayerPrefs.GetFloat("pigcolor.r", 1);
        pigbuttoncolor.g = PlayerPrefs.GetFloat("pigcolor.g", 1);

        shibabuttoncolor.a = PlayerPrefs.GetFloat("shibacolor.a", 0);
        shibabuttoncolor.b = PlayerPrefs.GetFloat("shibacolor.b", 1);
        shibabuttoncolor.r = PlayerPrefs.GetFloat("shibacolor.r", 1);
        shibabuttoncolor.g = PlayerPrefs.GetFloat("shibacolor.g", 1);

        zombiebuttoncolor.a = PlayerPrefs.GetFloat("zombiecolor.a", 0);
        zombiebuttoncolor.b = PlayerPrefs.GetFloat("zombiecolor.b", 1);
        zombiebuttoncolor.r = PlayerPrefs.GetFloat("zombiecolor.r", 1);
        zombiebuttoncolor.g = PlayerPrefs.GetFloat("zombiecolor.g", 1);

        guybuttoncolor.a = PlayerPrefs.GetFloat("guycolor.a", 0);
        guybuttoncolor.b = PlayerPrefs.GetFloat("guycolor.b", 1);
        guybuttoncolor.r = PlayerPrefs.GetFloat("guycolor.r", 1);
        guybuttoncolor.g = PlayerPrefs.GetFloat("guycolor.g", 1);

        // Applies the restored colors so each button keeps the locked or unlocked look it had when
        // the game last ran.
        a3.GetComponent<Image>().color = burgerbuttoncolor;
        a2.GetComponent<Image>().color = applebuttoncolor;
        a4.GetComponent<Image>().color = teapotbuttoncolor;
        a5.GetComponent<Image>().color = nipplebuttoncolor;
        a6.GetComponent<Image>().color = cactibuttoncolor;
        a7.GetComponent<Image>().color = baseballbuttoncolor;
        a8.GetComponent<Image>().color = bulbbuttoncolor;
        a9.GetComponent<Image>().color = gamereinbuttoncolor;
        a10.GetComponent<Image>().color = mushroombuttoncolor;
        a11.GetComponent<Image>().color = donutsbuttoncolor;
        a12.GetComponent<Image>().color = poopbuttoncolor;
        a13.GetComponent<Image>().color = pigbuttoncolor;
        a14.GetComponent<Image>().color = shibabuttoncolor;
        a15.GetComponent<Image>().color = zombiebuttoncolor;
        a16.GetComponent<Image>().color = guybuttoncolor;


        // The store starts hidden; in this class only eggstorebutton shows it.
        storebackground.enabled = false;

        buttonpanel.SetActive(false);

        // With no saved score the balance starts at 0, which is below every price.
        score = PlayerPrefs.GetInt("myscore", 0);



    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Each press calls Start on the GameCenterManager instance before asking it to show the
    /// leaderboard.
    /// </summary>
    public void gamecenterbutton()
    {
        GameCenterManager.GetInstance().Start();
        GameCenterManager.GetInstance().ShowLeaderboard();
    }

    public void eggstorebutton()
    {
        // Each yes* flag defaults to 0, and nothing in this class writes these keys. A non-zero
        // flag stops the locked branch for that item from running, so an item below its price then
        // keeps its previous color and cover state instead of being hidden.
        int yesapple = PlayerPrefs.GetInt("yesapple", 0);
        int yesburger = PlayerPrefs.GetInt("yesburger", 0);
        int yesteapot = PlayerPrefs.GetInt("yesteapot", 0);
        int yesnipple = PlayerPrefs.GetInt("yesnipple", 0);
        int yescacti = PlayerPrefs.GetInt("yescacti", 0);
        int yesbaseball = PlayerPrefs.GetInt("yesbaseball", 0);
        int yesbulb = PlayerPrefs.GetInt("yesbulb", 0);
        int yesgamerein = PlayerPrefs.GetInt("yesgamerein", 0);
        int yesmushroom = PlayerPrefs.GetInt("yesmushroom", 0);
        int yesdonuts = PlayerPrefs.GetInt("yesdonuts", 0);
        int yespoop = PlayerPrefs.GetInt("yespoop", 0);
        int yespig = PlayerPrefs.GetInt("yespig", 0);
        int yesshiba = PlayerPrefs.GetInt("yesshiba", 0);
        int yeszombie = PlayerPrefs.GetInt("yeszombie", 0);
        int yesguy = PlayerPrefs.GetInt("yesguy", 0);

        // Re-read so the balance a purchase method has just saved is the one every threshold below
        // is compared against.
        score = PlayerPrefs.GetInt("myscore", 0);

        // Apple is also gated by the yesapple field of the shopuibutton component on a2. When that
        // field is non-zero, the whole apple block is skipped and its color, its cover and A2 stay
        // as they were.
        if (a2.GetComponent<shopuibutton>().yesapple == 0)
        {
            // For example, a score of 15 unlocks apple. A score of 9 locks it again, but only if
            // the "yesapple" preference is 0.
            if (score >= 10)
            {
                A2 = true;
                A2B.SetActive(false);
                applebuttoncolor.a = 1;
                a2.GetComponent<Image>().color = applebuttoncolor;
                PlayerPrefs.SetFloat("truecolor.a", applebuttoncolor.a);



            }
            else if (score < 10 && yesapple == 0)
            {
                // Logs a fixed marker to the console whenever apple is locked.
                Debug.Log("aaaa");
                A2B.SetActive(true);
                applebuttoncolor.a = 0;
                a2.GetComponent<Image>().color = applebuttoncolor;
                PlayerPrefs.SetFloat("truecolor.a", applebuttoncolor.a);
            }
        }


        // These thresholds match the purchase prices: burger and teapot 20; nipple, cacti and
        // baseball 30; bulb, gamerein, mushroom and donuts 40; poop and pig 50; shiba 80; zombie
        // 90; guy 100. For example, with a score of 35 the items from apple through baseball
        // unlock, and bulb onward lock where their yes flag is 0.
        if (score >= 20)
        {
            A3 = true;
            A3B.SetActive(false);
            burgerbuttoncolor.a = 1;
            a3.GetComponent<Image>().color = burgerbuttoncolor;
            PlayerPrefs.SetFloat("burgercolor.a", burgerbuttoncolor.a);



        }
        else if (score < 20 && yesburger == 0)
        {
            // The locked look is saved as alpha 0, so the transparent button is also what Start
            // restores on the next run.
            A3B.SetActive(true);
            burgerbuttoncolor.a = 0;
            a3.GetComponent<Image>().color = burgerbuttoncolor;
            PlayerPrefs.SetFloat("burgercolor.a", burgerbuttoncolor.a);
        }



        if (score >= 20)
        {
            A4 = true;
            A4B.SetActive(false);
            teapotbuttoncolor.a = 1;
            a4.GetComponent<Image>().color = teapotbuttoncolor;
            PlayerPrefs.SetFloat("teapotcolor.a", teapotbuttoncolor.a);



        }
        else if (score < 20 && yesteapot == 0)
        {
            A4B.SetActive(true);
            teapotbuttoncolor.a = 0;
            a4.GetComponent<Image>().color = teapotbuttoncolor;
            PlayerPrefs.SetFloat("teapotcolor.a", teapotbuttoncolor.a);
        }

        // Same pattern at 30: nipple, cacti and baseball all unlock together once the score
        // reaches 30.
        if (score >= 30)
        {
            A5 = true;
            A5B.SetActive(false);
            nipplebuttoncolor.a = 1;
            a5.GetComponent<Image>().color = nipplebuttoncolor;
            PlayerPrefs.SetFloat("nipplecolor.a", nipplebuttoncolor.a);



        }
        else if (score < 30 && yesnipple == 0)
        {
            A5B.SetActive(true);
            nipplebuttoncolor.a = 0;
            a5.GetComponent<Image>().color = nipplebuttoncolor;
            PlayerPrefs.SetFloat("nipplecolor.a", nipplebuttoncolor.a);
        }



        if (score >= 30)
        {
            A6 = true;
            A6B.SetActive(false);
            cactibuttoncolor.a = 1;
            a6.GetComponent<Image>().color = cactibuttoncolor;
            PlayerPrefs.SetFloat("cacticolor.a", cactibuttoncolor.a);



        }
        else if (score < 30 && yescacti == 0)
        {
            A6B.SetActive(true);
            cactibuttoncolor.a = 0;
            a6.GetComponent<Image>().color = cactibuttoncolor;
            PlayerPrefs.SetFloat("cacticolor.a", cactibuttoncolor.a);
        }


        if (score >= 30)
        {
            A7 = true;
            A7B.SetActive(false);
            baseballbuttoncolor.a = 1;
            a7.GetComponent<Image>().color = baseballbuttoncolor;
            PlayerPrefs.SetFloat("baseballcolor.a", baseballbuttoncolor.a);



        }
        else if (score < 30 && yesbaseball == 0)
        {
            A7B.SetActive(true);
            baseballbuttoncolor.a = 0;
            a7.GetComponent<Image>().color = baseballbuttoncolor;
            PlayerPrefs.SetFloat("baseballcolor.a", baseballbuttoncolor.a);
        }

        // Bulb, gamerein, mushroom and donuts share the 40 threshold and change state together.
        if (score >= 40)
        {
            A8 = true;
            A8B.SetActive(false);
            bulbbuttoncolor.a = 1;
            a8.GetComponent<Image>().color = bulbbuttoncolor;
            PlayerPrefs.SetFloat("bulbcolor.a", bulbbuttoncolor.a);



        }
        else if (score < 40 && yesbulb == 0)
        {
            A8B.SetActive(true);
            bulbbuttoncolor.a = 0;
            a8.GetComponent<Image>().color = bulbbuttoncolor;
            PlayerPrefs.SetFloat("bulbcolor.a", bulbbuttoncolor.a);
        }


        if (score >= 40)
        {
            A9 = true;
            A9B.SetActive(false);
            gamereinbuttoncolor.a = 1;
            a9.GetComponent<Image>().color = gamereinbuttoncolor;
            PlayerPrefs.SetFloat("gamereincolor.a", gamereinbuttoncolor.a);


        }
        else if (score < 40 && yesgamerein == 0)
        {
            A9B.SetActive(true);
            gamereinbuttoncolor.a = 0;
            a9.GetComponent<Image>().color = gamereinbuttoncolor;
            PlayerPrefs.SetFloat("gamereincolor.a", gamereinbuttoncolor.a);
        }



        if (score >= 40)
        {
            A10 = true;
            A10B.SetActive(false);
            mushroombuttoncolor.a = 1;
            a10.GetComponent<Image>().color = mushroombuttoncolor;
            PlayerPrefs.SetFloat("mushroomcolor.a", mushroombuttoncolor.a);



        }
        else if (score < 40 && yesmushroom == 0)
        {
            A10B.SetActive(true);
            mushroombuttoncolor.a = 0;
            a10.GetComponent<Image>().color = mushroombuttoncolor;
            PlayerPrefs.SetFloat("mushroomcolor.a", mushroombuttoncolor.a);
        }

        if (score >= 40)
        {
            A11 = true;
            A11B.SetActive(false);
            donutsbuttoncolor.a = 1;
            a11.GetComponent<Image>().color = donutsbuttoncolor;
            PlayerPrefs.SetFloat("donutscolor.a", donutsbuttoncolor.a);


        }
        else if (score < 40 && yesdonuts == 0)
        {
            A11B.SetActive(true);
            donutsbuttoncolor.a = 0;
            a11.GetComponent<Image>().color = donutsbuttoncolor;
            PlayerPrefs.SetFloat("donutscolor.a", donutsbuttoncolor.a);
        }


        // Poop and pig share the 50 threshold.
        if (score >= 50)
        {
            A12 = true;
            A12B.SetActive(false);
            poopbuttoncolor.a = 1;
            a12.GetComponent<Image>().color = poopbuttoncolor;
            PlayerPrefs.SetFloat("poopcolor.a", poopbuttoncolor.a);



        }
        else if (score < 50 && yespoop == 0)
        {
            A12B.SetActive(true);
            poopbuttoncolor.a = 0;
            a12.GetComponent<Image>().color = poopbuttoncolor;
            PlayerPrefs.SetFloat("poopcolor.a", poopbuttoncolor.a);
        }


        if (score >= 50)
        {
            A13 = true;
            A13B.SetActive(false);
            pigbuttoncolor.a = 1;
            a13.GetComponent<Image>().color = pigbuttoncolor;
            PlayerPrefs.SetFloat("pigcolor.a", pigbuttoncolor.a);


        }
        else if (score < 50 && yespig == 0)
        {
            A13B.SetActive(true);
            pigbuttoncolor.a = 0;
            a13.GetComponent<Image>().color = pigbuttoncolor;
            PlayerPrefs.SetFloat("pigcolor.a", pigbuttoncolor.a);
        }


        // Shiba needs 80, and the next two items need 90 and 100, so these three unlock one by
        // one.
        if (score >= 80)
        {
            A14 = true;
            A14B.SetActive(false);
            shibabuttoncolor.a = 1;
            a14.GetComponent<Image>().color = shibabuttoncolor;
            PlayerPrefs.SetFloat("shibacolor.a", shibabuttoncolor.a);


        }
        else if (score < 80 && yesshiba == 0)
        {
            A14B.SetActive(true);
            shibabuttoncolor.a = 0;
            a14.GetComponent<Image>().color = shibabuttoncolor;
            PlayerPrefs.SetFloat("shibacolor.a", shibabuttoncolor.a);
        }


        if (score >= 90)
        {
            A15 = true;
            A15B.SetActive(false);
            zombiebuttoncolor.a = 1;
            a15.GetComponent<Image>().color = zombiebuttoncolor;
            PlayerPrefs.SetFloat("zombiecolor.a", zombiebuttoncolor.a);


        }
        else if (score < 90 && yeszombie == 0)
        {
            A15B.SetActive(true);
            zombiebuttoncolor.a = 0;
            a15.GetComponent<Image>().color = zombiebuttoncolor;
            PlayerPrefs.SetFloat("zombiecolor.a", zombiebuttoncolor.a);
        }


        // Guy has the highest price, so it is the last item to unlock and the first to lock again
        // after a purchase.
        if (score >= 100)
        {
            A16 = true;
            A16B.SetActive(false);
            guybuttoncolor.a = 1;
            a16.GetComponent<Image>().color = guybuttoncolor;
            PlayerPrefs.SetFloat("guycolor.a", guybuttoncolor.a);


        }
        else if (score < 100 && yesguy == 0)
        {
            A16B.SetActive(true);
            guybuttoncolor.a = 0;
            a16.GetComponent<Image>().color = guybuttoncolor;
            PlayerPrefs.SetFloat("guycolor.a", guybuttoncolor.a);
        }










        // The store is shown only after every item's state has been updated, and this runs on
        // every call, including the call made after each purchase.
        storebackground.enabled = true;

        TK2DGUI.SetActive(false);

        buttonpanel.SetActive(true);
        ifentereggstore = true;
        
        // GameManager.ifentershop runs each time this method does, so it also runs again after
        // every successful purchase.
        gamemanager.GetComponent<GameManager>().ifentershop();


        // Shows the balance that was re-read from "myscore" at the top of this method.
        storescore.GetComponent<Text>().text = score.ToString();








    }

    /// <summary>
    /// Every purchase method follows the same flow. For example, with a score of 25 a burger
    /// purchase leaves 5 and saves it. eggstorebutton then reads 5, so apple and burger both drop
    /// below their prices and lock again unless their yes flags are set. If the score is below the
    /// price, nothing happens and no message is shown.
    /// </summary>
    public void apple()
    {
        if (score >= 10)
        {
            score -= 10;
            storescore.GetComponent<Text>().text = score.ToString();
            // Saving before calling eggstorebutton matters, because that method replaces score
            // with the stored value. Without the save, the deduction would be lost.
            PlayerPrefs.SetInt("myscore", score);

            eggstorebutton();
        }
    }

    /// <summary>
    /// Price 20, the same as teapot. It uses the same deduct, save and refresh flow as apple.
    /// </summary>
    public void burger()
    {
        if (score >= 20)
        {
            score -= 20;
            storescore.GetComponent<Text>().text = score.ToString();
            PlayerPrefs.SetInt("myscore", score);

            eggstorebutton();
        }
    }


    public void teapot()
    {
        if (score >= 20)
        {
            score -= 20;
            storescore.GetComponent<Text>().text = score.ToString();
            PlayerPrefs.SetInt("myscore", score);

            eggstorebutton();
        }
    }

    /// <summary>
    /// Price 30, which nipple shares with cacti and baseball.
    /// </summary>
    public void nipple()
    {
        if (score >= 30)
        {
            score -= 30;
            storescore.GetComponent<Text>().text = score.ToString();
            PlayerPrefs.SetInt("myscore", score);

            eggstorebutton();
        }
    }

    public void cacti()
    {
        if (score >= 30)
        {
            score -= 30;
            storescore.GetComponent<Text>().text = score.ToString();
            PlayerPrefs.SetInt("myscore", score);

            eggstorebutton();
        }
    }

    public void baseball()
    {
        if (score >= 30)
        {
            score -= 30;
            storescore.GetComponent<Text>().text = score.ToString();
            PlayerPrefs.SetInt("myscore", score);

            eggstorebutton();
        }
    }

    /// <summary>
    /// Price 40, the same as gamerein, mushroom and donuts.
    /// </summary>
    public void bulb()
    {
        if (score >= 40)
        {
            score -= 40;
            storescore.GetComponent<Text>().text = score.ToString();
            PlayerPrefs.SetInt("myscore", score);

            eggstorebutton();
        }
    }


    public void gamerein()
    {
        if (score >= 40)
        {
            score -= 40;
            storescore.GetComponent<Text>().text = score.ToString();
            PlayerPrefs.SetInt("myscore", score);

            eggstorebutton();
        }
    }

    public void mushroom()
    {
        if (score >= 40)
        {
            score -= 40;
            storescore.GetComponent<Text>().text = score.ToString();
            PlayerPrefs.SetInt("myscore", score);

            eggstorebutton();
        }
    }

    public void donuts()
    {
        if (score >= 40)
        {
            score -= 40;
            storescore.GetComponent<Text>().text = score.ToString();
            PlayerPrefs.SetInt("myscore", score);

            eggstorebutton();
        }
    }


    /// <summary>
    /// Price 50, the same as pig.
    /// </summary>
    public void poop()
    {
        if (score >= 50)
        {
            score -= 50;
            storescore.GetComponent<Text>().text = score.ToString();
            PlayerPrefs.SetInt("myscore", score);

            eggstorebutton();
        }
    }

    public void pig()
    {
        if (score >= 50)
        {
            score -= 50;
            storescore.GetComponent<Text>().text = score.ToString();
            PlayerPrefs.SetInt("myscore", score);

            eggstorebutton();
        }
    }


    /// <summary>
    /// Price 80. Buying shiba from any balance below 160 leaves less than 80, so shiba locks again
    /// unless its yes flag is set.
    /// </summary>
    public void shiba()
    {
        if (score >= 80)
        {
            score -= 80;
            storescore.GetComponent<Text>().text = score.ToString();
            PlayerPrefs.SetInt("myscore", score);

            eggstorebutton();
        }
    }

    /// <summary>
    /// Price 90. From a balance of exactly 90 the purchase leaves 0, which locks every item whose
    /// yes flag is 0.
    /// </summary>
    public void zombie()
    {
        if (score >= 90)
        {
            score -= 90;
            storescore.GetComponent<Text>().text = score.ToString();
            PlayerPrefs.SetInt("myscore", score);

            eggstorebutton();
        }
    }


    /// <summary>
    /// Price 100, the highest in the store and the same as guy's unlock threshold in
    /// eggstorebutton.
    /// </summary>
    public void guy()
    {
        if (score >= 100)
        {
            score -= 100;
            storescore.GetComponent<Text>().text = score.ToString();
            PlayerPrefs.SetInt("myscore", score);

            eggstorebutton();
        }
    }






    /// <summary>
    /// Undoes the visibility changes made by eggstorebutton: the store background and button panel
    /// are hidden and TK2DGUI is shown again. Item flags, colors and cover objects are left as they
    /// are until the store is next opened.
    /// </summary>
    public void disableeggstore()
    {
        storebackground.enabled = false;

        TK2DGUI.SetActive(true);


        buttonpanel.SetActive(false);
        ifentereggstore = false;
        // Writes the in-memory balance back under "myscore" on exit. Between purchases this is the
        // same value each purchase method already saved.
        PlayerPrefs.SetInt("myscore", score);
    }






}
