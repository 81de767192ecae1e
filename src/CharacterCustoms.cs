/*
 * Applies the player's saved look to a character sprite: its tint, the sprite on two background
 * objects with two lights, and which of seven particle trails plays. Choices come from the
 * PlayerPrefs keys "color", "background" and "trail" as lowercase names. Color and background are
 * read again and applied every frame in Update, so a change saved elsewhere shows on the next
 * frame. The trail is applied in Start and again only when the "Back" button is released. Each
 * changer method compares its name against fixed strings. A name that matches no branch, such as
 * the empty string PlayerPrefs returns for a missing key, leaves the current state untouched.
 */
using UnityEngine;
using UnityEngine.SceneManagement ;

public class CharacterCustoms : MonoBehaviour {

    public GameObject Man;
    private SpriteRenderer sr;


    public GameObject BackGround1;
    private SpriteRenderer srbg1;
    public GameObject BackGround2;
    private SpriteRenderer srbg2;

    public Sprite blank;
    public Sprite castle;
    public Sprite hills;
    public Sprite trees;
    public Sprite desert;
    public Sprite prison;
    public Sprite stadium;

    /// <summary>
    /// Last values read from PlayerPrefs; ColorChanger tests mancolor directly, so it must be set
    /// before that call.
    /// </summary>
    private string mancolor;
    private string mantrail;
    private string manbackground;

    public GameObject light1;
    public GameObject light2;

    public ParticleSystem dust;
	public ParticleSystem hearts;
	public ParticleSystem skulls;
	public ParticleSystem poop;
	public ParticleSystem rainbow;
	public ParticleSystem bugs;
	public ParticleSystem emojis;

    // Use this for initialization
    void Start () {

    // All trails start stopped, so nothing plays if the saved trail name matches no branch in
    // TrailChanger.
    dust.Stop ();
    hearts.Stop ();
    skulls.Stop ();
    poop.Stop ();
    bugs.Stop ();
    rainbow.Stop ();
    emojis.Stop ();

	sr = Man.GetComponent <SpriteRenderer> ();

    srbg1 = BackGround1.GetComponent <SpriteRenderer> ();
    srbg2 = BackGround2.GetComponent <SpriteRenderer> ();

    mantrail = PlayerPrefs.GetString("trail");
    TrailChanger(mantrail);
	
	}

	// Update is called once per frame
	void Update () {
	
    // Reading the prefs every frame lets a choice saved by another script take effect on the next
    // frame, with no message passed between them.
    mancolor = PlayerPrefs.GetString("color");
    manbackground = PlayerPrefs.GetString("background");

    ColorChanger(mancolor);
    BackgroundChanger (manbackground);
    

    //Trail Changer Back Button

    if (UnityStandardAssets.CrossPlatformInput.CrossPlatformInputManager.GetButtonUp ("Back"))
    {
        mantrail = PlayerPrefs.GetString("trail");
        TrailChanger(mantrail);
    }

    }


    /// <summary>
    /// Chooses the sprite tint from the mancolor field, which Update sets just before the call; the
    /// mcolor argument carries the same value there. Each branch sets a fully opaque Color32 with
    /// 0–255 channels. Because the names are distinct, at most one branch runs.
    /// </summary>
    void ColorChanger (string mcolor)
    {
        if (mancolor == "black") {
			sr.color = new Color32(0,0,0,255);
		}

		if (mancolor == "gray") {
			sr.color = new Color32( 142, 142, 142, 255 );
		}

		if (mancolor == "red") {
			sr.color = new Color32( 255, 0, 34, 255 );
		}

		if (mancolor == "blue") {
			sr.color = new Color32( 0, 51, 204, 255 );
		}

		if (mancolor == "green") {
			sr.color = new Color32( 0, 153, 51, 255 );
		}

		if (mancolor == "yellow") {
			sr.color = new Color32( 255, 255, 102, 255 );
		}

		if (mancolor == "brown") {
			sr.color = new Color32( 153, 102, 51, 255 );
		}

		if (mancolor == "orange") {
			sr.color = new Color32( 255, 153, 51, 255 );
		}

		if (mancolor == "purple") {
			sr.color = new Color32( 195, 0, 216, 255 );
		}

		if (mancolor == "pink") {
			sr.color = new Color32( 255, 153, 153, 255 );
		}

		if (mancolor == "cyan") {
			sr.color = new Color32( 0, 255, 255, 255 );
		}

		if (mancolor == "magenta") {
			sr.color = new Color32( 255, 0, 102, 255 );
		}

		if (mancolor == "neon") {
			sr.color = new Color32( 102, 255, 51, 255 );
		}

        if (mancolor == "aqua") {
			sr.color = new Color32( 38, 204, 136, 255 );
		}

		if (mancolor == "white") {
			sr.color = new Color32(255,255,255,255);
		}
    }

    /// <summary>
    /// Puts the same sprite on both background renderers and switches the two lights on only for
    /// "prison"; every other known name turns them off. An unknown name keeps the previous sprites
    /// and light state.
    /// </summary>
    void BackgroundChanger (string bg)
    {
        if (bg == "blank")
        {
            light1.SetActive(false);
            light2.SetActive(false);
            srbg1.sprite = blank;
            srbg2.sprite = blank;
        }
        if (bg == "castle")
        {
            light1.SetActive(false);
            light2.SetActive(false);
            srbg1.sprite = castle;
            srbg2.sprite = castle;
        }
        if (bg == "hills")
        {
            light1.SetActive(false);
            light2.SetActive(false);
            srbg1.sprite = hills;
            srbg2.sprite = hills;
        }
        if (bg == "trees")
        {
            light1.SetActive(false);
            light2.SetActive(false);
            srbg1.sprite = trees;
            srbg2.sprite = trees;
        }
        if (bg == "desert")
        {
            light1.SetActive(false);
            light2.SetActive(false);
            srbg1.sprite = desert;
            srbg2.sprite = desert;
        }
        if (bg == "prison")
        {
            light1.SetActive(true);
            light2.SetActive(true);
            srbg1.sprite = prison;
            srbg2.sprite = prison;
        }
        if (bg == "stadium")
        {
            light1.SetActive(false);
            light2.SetActive(false);
            srbg1.sprite = stadium;
            srbg2.sprite = stadium;
        }
    }

    /// <summary>
    /// Leaves at most one of the seven trail systems playing. A known trail name plays its system
    /// and stops the other six, and "none" stops all seven. An unknown name changes nothing, so
    /// whatever was playing keeps playing.
    /// </summary>
    void TrailChanger (string trail)
    {
        if (trail == "none")
        {
            dust.Stop ();
            hearts.Stop ();
            skulls.Stop ();
            poop.Stop ();
            bugs.Stop ();
            rainbow.Stop ();
            emojis.Stop ();
        }
        if (trail == "dust")
        {
            dust.Play ();
            hearts.Stop ();
            skulls.Stop ();
            poop.Stop ();
            bugs.Stop ();
            rainbow.Stop ();
            emojis.Stop ();
        }
        if (trail == "hearts")
        {
            dust.Stop ();
            hearts.Play ();
            skulls.Stop ();
            poop.Stop ();
            bugs.Stop ();
            rainbow.Stop ();
            emojis.Stop ();
        }
        if (trail == "skulls")
        {
            dust.Stop ();
            hearts.Stop ();
            skulls.Play ();
            poop.Stop ();
            bugs.Stop ();
            rainbow.Stop ();
            emojis.Stop ();
        }
        if (trail == "poop")
        {
            dust.Stop ();
            hearts.Stop ();
            skulls.Stop ();
            poop.Play ();
            bugs.Stop ();
            rainbow.Stop ();
            emojis.Stop ();
        }
        if (trail == "bugs")
        {
            dust.Stop ();
            hearts.Stop ();
            skulls.Stop ();
            poop.Stop ();
            bugs.Play ();
            rainbow.Stop ();
            emojis.Stop ();
        }
        if (trail == "rainbow")
        {
            dust.Stop ();
            hearts.Stop ();
            skulls.Stop ();
            poop.Stop ();
            bugs.Stop ();
            rainbow.Play ();
            emojis.Stop ();
        }
        if (trail == "emojis")
        {
            dust.Stop ();
            hearts.Stop ();
            skulls.Stop ();
            poop.Stop ();
            bugs.Stop ();
            rainbow.Stop ();
            emojis.Play ();
        }
    }
}
