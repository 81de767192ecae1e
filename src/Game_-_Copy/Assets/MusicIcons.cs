/*
 * Shows the current music settings in the menu UI by reading the "repeat", "mute" and "song"
 * PlayerPrefs keys. Start sets the repeat and mute icons, the repeat label and the now-playing
 * title once, and Update repeats the same checks each frame so the display follows changes that
 * MusicMenuButtons writes to those keys. A value other than the ones tested leaves the sprite or
 * text as it already is.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.SceneManagement;

public class MusicIcons : MonoBehaviour
{

    public Image imgMute;
    public Sprite muteyes;
    public Sprite muteno;

    public Image imgRepeat;
    public Sprite repeatyes;
    public Sprite repeatno;

    public Text txtMusic;
    public Text txtRepeat;



	void Start ()
    {
 
      // Only "yes" and "no" change the repeat icon and label; an unset key leaves the scene's
      // defaults.
      if (PlayerPrefs.GetString("repeat") == "yes")
       {
           imgRepeat.sprite = repeatyes;
           txtRepeat.text = "Repeat is ON";
       }

      if (PlayerPrefs.GetString("repeat") == "no")
       {
           imgRepeat.sprite = repeatno;
           txtRepeat.text = "Repeat is OFF";

        }

        if (PlayerPrefs.GetString("mute") == "yes")
       {
           imgMute.sprite = muteyes;
       }

      if (PlayerPrefs.GetString("mute") == "no")
       {
           imgMute.sprite = muteno;
       }
      
      // Maps each saved track key to the title shown; track1 becomes "Now Playing: Raven".
      if(PlayerPrefs.GetString("song") == "track1")
        {
            txtMusic.text = "Now Playing: Raven";
        }

      if(PlayerPrefs.GetString("song") == "track2")
        {
            txtMusic.text = "Now Playing: Spring";
        }

      if(PlayerPrefs.GetString("song") == "track3")
        {
            txtMusic.text = "Now Playing: Jammin";
        }

      if(PlayerPrefs.GetString("song") == "track4")
        {
            txtMusic.text = "Now Playing: Soul";
        }

    }

    /// <summary>
    /// Polled every frame rather than event-driven, so a toggle shows up no later than the frame
    /// after MusicMenuButtons saves the new value.
    /// </summary>
    void Update()
    {
        if (PlayerPrefs.GetString("repeat") == "yes")
        {
            imgRepeat.sprite = repeatyes;
            txtRepeat.text = "Repeat is ON";
        }

        if (PlayerPrefs.GetString("repeat") == "no")
        {
            imgRepeat.sprite = repeatno;
            txtRepeat.text = "Repeat is OFF";

        }

        if (PlayerPrefs.GetString("mute") == "yes")
        {
            imgMute.sprite = muteyes;
        }

        if (PlayerPrefs.GetString("mute") == "no")
        {
            imgMute.sprite = muteno;
        }

        if (PlayerPrefs.GetString("song") == "track1")
        {
            txtMusic.text = "Now Playing: Raven";
        }

        if (PlayerPrefs.GetString("song") == "track2")
        {
            txtMusic.text = "Now Playing: Spring";
        }

        if (PlayerPrefs.GetString("song") == "track3")
        {
            txtMusic.text = "Now Playing: Jammin";
        }

        if (PlayerPrefs.GetString("song") == "track4")
        {
            txtMusic.text = "Now Playing: Soul";
        }
    }
}
