/*
 * Leaves the main menu when the "Start" button is released. It disables the social and music
 * buttons, fades this object's CanvasGroup to transparent, hides the menu graphics, shows the
 * loading text and loads the "TheRunningMan" scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement ;

public class FadeOut : MonoBehaviour
{

public Image start;
public Image quit;
public Image store;
public Text credit;
public Text hiscore;
public Text song;
public Text repeatt;
public Image logo;
public Image title;
public Image  skip;
public Image  repeat;
public Image  mute;
public Image  skip1;
public Image  repeat1;
public Image mute1;
public Button  skip2;
public Button  repeat2;
public Button mute2;
public Image deviantart;
public Image youtube;
public Image twitter;
public Image facebook;
public Button deviantart1;
public Button youtube1;
public Button twitter1;
public Button facebook1;
public Text loading;

    void Start()
    {

        // Stays hidden until the fade finishes, when FadeO turns it on.
        loading.enabled = false;
    }

    void Update () {

        if (UnityStandardAssets.CrossPlatformInput.CrossPlatformInputManager.GetButtonUp("Start"))
        {

            facebook1.interactable = false;
            deviantart1.interactable = false;
            twitter1.interactable = false;
            youtube1.interactable = false;
            skip2.interactable = false;
            repeat2.interactable = false;
            mute2.interactable = false;

            StartCoroutine(FadeO("TheRunningMan"));

        }


    }


    IEnumerator FadeO(string scene){

        CanvasGroup cg = GetComponent<CanvasGroup> ();
        cg.interactable = false;

        // Alpha drops by the frame time each frame, so a fully opaque group disappears in about
        // one second. Interactable is kept false throughout, so the fading menu takes no clicks.
        while(cg.alpha > 0){
        cg.interactable = false;
        cg.alpha -= Time.deltaTime/1;
        yield return null;
        }

        // The menu images and texts are disabled one by one after the fade, and the loading text
        // is switched on in their place before the scene loads.
        start.enabled = false;
        store.enabled = false;
        quit.enabled = false;
        hiscore.enabled = false;
        logo.enabled = false;
        title.enabled = false;
        credit.enabled = false;
        skip.enabled = false;
        repeat.enabled = false;
        mute.enabled = false;
        song.enabled = false;
	facebook.enabled = false;
	deviantart.enabled = false;
	twitter.enabled = false;
	youtube.enabled = false;
	skip1.enabled = false;
	repeat1.enabled = false;
	mute1.enabled = false;
	repeatt.enabled = false;
        loading.enabled = true;
        SceneManager.LoadScene (scene);
        yield return null;
    }
}
