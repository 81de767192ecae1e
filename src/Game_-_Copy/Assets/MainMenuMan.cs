/*
 * Sets up the main menu from saved PlayerPrefs and handles its buttons. Start shows the stored
 * high score and store credit, gives first-time defaults for colour, trail and background, and
 * hides the title on the stadium background. Update plays the click sound on each button release
 * and saves prefs before anything else happens. Store waits for the click clip to finish before
 * loading its scene, and Quit closes the application.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.SceneManagement;

public class MainMenuMan : MonoBehaviour
{

    public GameObject canvas;
    public Text highscore;
    public Text txtCredit;

    public Image Title;
    public AudioSource ClickSound;
    public GameObject OtherBG1;
    public GameObject OtherBG2;
    public Text loading;


    // Use this for initialization
    void Start()
    {
        loading.enabled = false;
        // PlayerPrefs.GetInt gives 0 for a missing key, so a first run shows "High Score: 0" and
        // "Store Credit: 0".
        highscore.text = "High Score: " + PlayerPrefs.GetInt("highscore");
        txtCredit.text = "Store Credit: " + PlayerPrefs.GetInt("totalcredit");

        // Each ownership flag is written only while it is not "yes", so these defaults are set
        // once and a later choice of colour, trail or background is not overwritten on the next
        // visit to the menu.
        if (PlayerPrefs.GetString("ownblack") != "yes")
        {
            PlayerPrefs.SetString("color", "black");
            PlayerPrefs.SetString("ownblack", "yes");
            PlayerPrefs.Save();
        }

        if (PlayerPrefs.GetString("ownnone") != "yes")
        {
            PlayerPrefs.SetString("trail", "none");
            PlayerPrefs.SetString("ownnone", "yes");
            PlayerPrefs.Save();
        }

        if (PlayerPrefs.GetString("bowncastle") != "yes")
        {
            PlayerPrefs.SetString("background", "castle");
            PlayerPrefs.SetString("bowncastle", "yes");
            PlayerPrefs.SetString("bownblank", "yes");
            PlayerPrefs.Save();
        }

        // Only the stadium background hides the title; every other value shows it.
        if (PlayerPrefs.GetString("background") == "stadium")
        {
            Title.enabled = false;

        }

        if (PlayerPrefs.GetString("background") != "stadium")
        {
            Title.enabled = true;
        }
    }

    // Update is called once per frame
    void Update()
    {

        // A Start release here only plays the click and saves; no scene is loaded in this method.
        if (CrossPlatformInputManager.GetButtonUp("Start"))
        {
            ClickSound.Stop();
            ClickSound.Play();
            PlayerPrefs.Save();

        }

        if (CrossPlatformInputManager.GetButtonUp("Store"))
        {
            ClickSound.Stop();
            ClickSound.Play();
            PlayerPrefs.Save();
            StartCoroutine(WaitNLoad("StoreMenu"));

        }

        if (CrossPlatformInputManager.GetButtonUp("Quit"))
        {
            ClickSound.Stop();
            ClickSound.Play();
            PlayerPrefs.Save();
            Application.Quit();
        }
    }

    IEnumerator WaitNLoad(string Scene)
    {
        // Waiting for the clip length lets the click finish before LoadScene ends this scene; the
        // loading text appears just before the load.
        yield return new WaitForSeconds(ClickSound.clip.length);
        loading.enabled = true;
        SceneManager.LoadScene(Scene);

    }
}
