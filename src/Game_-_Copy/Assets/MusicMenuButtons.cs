/*
 * Plays the menu music and handles the music and link buttons. Start keeps one instance alive
 * across scenes, seeds default prefs on first run, then picks the clip, loop and volume from the
 * saved song, repeat and mute values. Each Update first writes the Song, Repeat and Mute fields
 * back to PlayerPrefs, then tests button releases against those saved values and updates the
 * fields, so a change reaches PlayerPrefs on the following frame. When the clip ends without
 * repeat, it moves on to the next of the four tracks, wrapping from track4 to track1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.SceneManagement;

public class MusicMenuButtons : MonoBehaviour
{

    //audio variables
    public AudioSource Music;
    public AudioClip track1;
    public AudioClip track2;
    public AudioClip track3;
    public AudioClip track4;
    public AudioSource ClickSound;


    //player Preferences, better than global variables since the variables are not carried to another scene
    string Song;
    string Repeat;
    string Mute;

    public GameObject OtherAudio;
    /// <summary>
    /// The first instance to run Start; shared by all instances.
    /// </summary>
    private static MusicMenuButtons playerInstance;



    // Use this for initialization
    void Start()
    {
        // The first instance keeps its music; any later one destroys OtherAudio, so the scene's
        // second music object does not play over the one carried across scenes.
        DontDestroyOnLoad(this);
        if (playerInstance == null)
        {
            
            playerInstance = this;
        }
        else
        {
            Destroy(OtherAudio);
        }

        // "repeat" is the only key tested for first run: if it is neither "yes" nor "no", all
        // three keys are reset, starting track1 unmuted and without repeat.
        if (PlayerPrefs.GetString("repeat") != "yes" && PlayerPrefs.GetString("repeat") != "no")
        {
            
            PlayerPrefs.SetString("song", "track1");
            PlayerPrefs.SetString("repeat", "no");
            PlayerPrefs.SetString("mute", "no");
            PlayerPrefs.Save();
        }

       
        Song = PlayerPrefs.GetString("song");
        Mute = PlayerPrefs.GetString("mute");
        Repeat = PlayerPrefs.GetString("repeat");

        // Only the four known track keys start playback; any other song value leaves Music silent.
        if (PlayerPrefs.GetString("song") == "track1")
        {
            Music.clip = track1;
            Music.Play();
        }

        if (PlayerPrefs.GetString("song") == "track2")
        {
            Music.clip = track2;
            Music.Play();
        }

        if (PlayerPrefs.GetString("song") == "track3")
        {
            Music.clip = track3;
            Music.Play();
        }

        if (PlayerPrefs.GetString("song") == "track4")
        {
            Music.clip = track4;
            Music.Play();
        }

        if (PlayerPrefs.GetString("repeat") == "yes")
        {
            Music.loop = true;
        }

        if (PlayerPrefs.GetString("repeat") == "no")
        {
            Music.loop = false;
        }

        if (PlayerPrefs.GetString("mute") == "yes")
        {
            Music.volume = 0;
        }

        if (PlayerPrefs.GetString("mute") == "no")
        {
            Music.volume = 1;
        }
        
    }





    // Update is called once per frame
    void Update()
    {
        //links to other accounts
        if (CrossPlatformInputManager.GetButtonUp("Facebook"))
        {
            // Stopping before Play restarts the click from the beginning on rapid presses.
            ClickSound.Stop();
            ClickSound.Play();
            
            Application.OpenURL("https://www.facebook.com/ExampleStudio/");
        }

        if (CrossPlatformInputManager.GetButtonUp("Twitter"))
        {
            ClickSound.Stop();
            ClickSound.Play();

            Application.OpenURL("https://twitter.com/examplestudio");
        }

        if (CrossPlatformInputManager.GetButtonUp("YouTube"))
        {
            ClickSound.Stop();
            ClickSound.Play();

            Application.OpenURL("https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID");
        }

        if (CrossPlatformInputManager.GetButtonUp("DeviantArt"))
        {
            ClickSound.Stop();
            ClickSound.Play();
            Application.OpenURL("https://www.deviantart.com/examplestudio");
        }
        

        //music buttons
        PlayerPrefs.SetString("repeat", Repeat);
        // The check reads the saved value, not the Repeat field. After the first branch sets
        // Repeat to "yes", PlayerPrefs still says "no" until the next frame, so the second branch
        // cannot undo the toggle in the same frame. Example: saved "no", release sets Repeat "yes"
        // and loop on; next frame writes "yes".
        if (CrossPlatformInputManager.GetButtonUp("Repeat") && PlayerPrefs.GetString("repeat") == "no")
        {
            ClickSound.Stop();
            ClickSound.Play();
            Repeat = "yes";
            Music.loop = true;
        }

        if (CrossPlatformInputManager.GetButtonUp("Repeat") && PlayerPrefs.GetString("repeat") == "yes")
        {
            ClickSound.Stop();
            ClickSound.Play();
            Repeat = "no";
            Music.loop = false;
        }

        PlayerPrefs.SetString("mute", Mute);
        // Mute works the same way, switching volume between 0 and 1.
        if (CrossPlatformInputManager.GetButtonUp("Mute") && PlayerPrefs.GetString("mute") == "no")
        {
            ClickSound.Stop();
            ClickSound.Play();
            Mute = "yes";
            Music.volume = 0;
        }

        if (CrossPlatformInputManager.GetButtonUp("Mute") && PlayerPrefs.GetString("mute") == "yes")
        {
            ClickSound.Stop();
            ClickSound.Play();
            Mute = "no";
            Music.volume = 1;
            
        }

        // Song is saved here, before the Skip checks, so each check below reads the track from the
        // start of this frame.
        PlayerPrefs.SetString("song", Song);
        PlayerPrefs.Save();

        // Skip advances one track: track1 to track2, and so on, and track4 back to track1. Because
        // the saved song is only updated next frame, a single release advances exactly once.
        if (CrossPlatformInputManager.GetButtonUp("Skip") && PlayerPrefs.GetString("song") == "track1")
        {
                
                ClickSound.Stop();
                ClickSound.Play();
                Song = "track2";
                Music.clip = track2;
                Music.Play();

        }

        if (CrossPlatformInputManager.GetButtonUp("Skip") && PlayerPrefs.GetString("song") == "track2")
        {


            ClickSound.Stop();
            ClickSound.Play();
            Song = "track3";
            Music.clip = track3;
            Music.Play();

        }

        if (CrossPlatformInputManager.GetButtonUp("Skip") && PlayerPrefs.GetString("song") == "track3")
        {


            ClickSound.Stop();
            ClickSound.Play();
            Song = "track4";
            Music.clip = track4;
            Music.Play();

        }

        if (CrossPlatformInputManager.GetButtonUp("Skip") && PlayerPrefs.GetString("song") == "track4")
        {


            ClickSound.Stop();
            ClickSound.Play();
            Song = "track1";
            Music.clip = track1;
            Music.Play();

        }

        // When playback stops with repeat off, the next track starts in the same order as Skip.
        // With repeat on, loop is set and the clip keeps playing. The saved song again limits this
        // to one step per frame.
        if (!Music.isPlaying)
        {
                     

            if(PlayerPrefs.GetString("song") == "track1" && PlayerPrefs.GetString("repeat") == "no")
            {
                Song = "track2";
                Music.clip = track2;
                Music.Play();
            }

            if(PlayerPrefs.GetString("song") == "track2" && PlayerPrefs.GetString("repeat") == "no")
            {
                Song = "track3";
                Music.clip = track3;
                Music.Play();
            }

            if (PlayerPrefs.GetString("song") == "track3" && PlayerPrefs.GetString("repeat") == "no")
            {
                Song = "track4";
                Music.clip = track4;
                Music.Play();
            }

            if (PlayerPrefs.GetString("song") == "track4" && PlayerPrefs.GetString("repeat") == "no")
            {
                Song = "track1";
                Music.clip = track1;
                Music.Play();
            }

        }
    }
}
