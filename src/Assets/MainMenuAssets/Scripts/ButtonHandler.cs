/*
 * Runs an in-menu shop where the player previews, buys and equips a character color, a particle
 * trail and a backdrop, with all choices kept in PlayerPrefs. Update polls
 * CrossPlatformInputManager buttons every frame. A Buy press does one of three things: it
 * re-equips an item already owned, shows the NoCredit box when the balance is below the price, or
 * opens that item's confirm box. A later "yes" press while that box is active deducts the price,
 * marks the item owned and equips it. Ownership is stored as string keys set to "yes" ("own"
 * prefix for colors and trails, "bown" for backdrops), the equipped item in the "color", "trail"
 * and "background" keys, and the balance in the "totalcredit" int. Start caches the CanvasGroup
 * and SpriteRenderer references that Update writes, and the top-menu summary texts are rebuilt
 * only by Start and the Back button.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

/// <summary>
/// All public references are expected to be assigned in the Inspector. Start and Update dereference
/// them with no null checks, so an empty slot throws the first time its block runs.
/// </summary>
public class ButtonHandler : MonoBehaviour 
{
	/// <summary>
	/// Character shown on the normal menu. Every color preview deactivates it, and every color
	/// equip or purchase and Back reactivate it, so it is always toggled opposite PreviewMan.
	/// </summary>
	public GameObject MainMenuMan;

	/// <summary>
	/// Character that shows a previewed color. Its SpriteRenderer is cached in sr, and each
	/// PreviewColor block writes the tint there.
	/// </summary>
	public GameObject PreviewMan;
	private SpriteRenderer sr;

	/// <summary>
	/// The two canvases are swapped by Back and the three Modify buttons. Each swap sets both the
	/// Canvas enabled flag and the alpha of the matching CanvasGroup.
	/// </summary>
	public Canvas topmenu;
	public Canvas submenu;
	/// <summary>
	/// CanvasGroups of topmenu and submenu, cached in Start; Update writes their alpha directly.
	/// </summary>
	private CanvasGroup tmcg;
	private CanvasGroup smcg;

	/// <summary>
	/// Summary texts of the top menu. SetCollectables writes the Collect texts, SetEquipIcons
	/// writes the color name and icon, and SetTrailIcons and SetBackgroundWord write the other two
	/// groups.
	/// </summary>
	public Text ColorCollect;
	public Text ColorEquipped;
	public Image ColorIcon;
	private SpriteRenderer CI;

	public Text TrailCollect;
	public Text TrailEquipped;
	public Image TrailIcon;

	public Text BackgroundCollect;
	public Text BackgroundEquipped;
	public Image BackgroundIcon;

	/// <summary>
	/// Submenu list that only ModifyColor shows; ModifyTrail, ModifyBackground and Back hide it.
	/// </summary>
	public GameObject FullColorList;

	/// <summary>
	/// One status label per color. Update rewrites each label every frame to "Equipped", "Press to
	/// Equip" or the price text.
	/// </summary>
	public Text buyblack;
	public Text buygray;
	public Text buyred;
	public Text buyblue;
	public Text buygreen;
	public Text buyyellow;
	public Text buybrown;
	public Text buyorange;
	public Text buypurple;
	public Text buypink;
	public Text buycyan;
	public Text buymagenta;
	public Text buyneon;
	public Text buyaqua;
	public Text buywhite;

	public GameObject FullTrailList;

	/// <summary>
	/// BackGround1 and BackGround2 form the normal menu scenery, and BackGround3 and BackGround4
	/// display a previewed backdrop through srbg3 and srbg4. Previews show the second pair and hide
	/// the first; equipping, buying or Back restores the first pair.
	/// </summary>
	public GameObject FullBackgroundList;
	public GameObject BackGround1;
	private SpriteRenderer srbg1;
	public GameObject BackGround2;
	private SpriteRenderer srbg2;
	public GameObject BackGround3;
	private SpriteRenderer srbg3;
	public GameObject BackGround4;
	private SpriteRenderer srbg4;

	/// <summary>
	/// Each backdrop has a status label and a sprite. A backdrop preview puts the sprite on both
	/// srbg3 and srbg4.
	/// </summary>
	public Text buyblank;
	public Sprite blank;
	public Text buycastle;
	public Sprite castle;
	public Text buyhills;
	public Sprite hills;
	public Text buytrees;
	public Sprite trees;
	public Text buydesert;
	public Sprite desert;
	public Text buyprison;
	public Sprite prison;
	public Text buystadium;
	public Sprite stadium;

	/// <summary>
	/// Icons that SetEquipIcons puts on ColorIcon, one per value of the "color" key.
	/// </summary>
	public Sprite imgBlack;
	public Sprite imgGray;
	public Sprite imgRed;
	public Sprite imgBlue;
	public Sprite imgGreen;
	public Sprite imgYellow;
	public Sprite imgBrown;
	public Sprite imgOrange;
	public Sprite imgPurple;
	public Sprite imgPink;
	public Sprite imgCyan;
	public Sprite imgMagenta;
	public Sprite imgNeon;
	public Sprite imgAqua;
	public Sprite imgWhite;

	/// <summary>
	/// Confirm boxes, one per purchasable item. Every path that opens one first calls
	/// HideConfirmBoxes, so at most one is active and a "yes" or "no" press reaches only that item.
	/// A new box has to be added to HideConfirmBoxes as well.
	/// </summary>
	public GameObject ConBlack;
	public GameObject ConGray;
	public GameObject ConRed;
	public GameObject ConBlue;
	public GameObject ConGreen;
	public GameObject ConYellow;
	public GameObject ConBrown;
	public GameObject ConOrange;
	public GameObject ConPurple;
	public GameObject ConPink;
	public GameObject ConCyan;
	public GameObject ConMagenta;
	public GameObject ConNeon;
	public GameObject ConAqua;
	public GameObject ConWhite;
	public GameObject ConBlank;
	public GameObject ConCastle;
	public GameObject ConHills;
	public GameObject ConTrees;
	public GameObject ConDesert;
	public GameObject ConPrison;
	public GameObject ConStadium;
	public GameObject ConNone;
	public GameObject ConDust;
	public GameObject ConHearts;
	public GameObject ConSkulls;
	public GameObject ConEmojis;
	public GameObject ConPoop;
	public GameObject ConBugs;
	public GameObject ConRainbow;

	/// <summary>
	/// Box shown when a Buy press finds the balance below the price. The OK button closes it, but
	/// only while it is active; any call to HideConfirmBoxes also closes it.
	/// </summary>
	public GameObject NoCredit;

	/// <summary>
	/// Start switches light1 and light2 off. light3 and light4 are switched on only by the prison
	/// backdrop preview and off by every other backdrop preview.
	/// </summary>
	public GameObject light1;
	public GameObject light2;
	public GameObject light3;
	public GameObject light4;

	/// <summary>
	/// The unsuffixed systems play the equipped trail. Equip and purchase blocks play one of them
	/// and stop the rest, and Back does not stop them.
	/// </summary>
	public ParticleSystem dust;
	public ParticleSystem hearts;
	public ParticleSystem skulls;
	public ParticleSystem poop;
	public ParticleSystem rainbow;
	public ParticleSystem bugs;
	public ParticleSystem emojis;

	/// <summary>
	/// The systems ending in 1 play the previewed trail. Each trail preview stops every other
	/// system in both sets, and Back stops this set.
	/// </summary>
	public ParticleSystem dust1;
	public ParticleSystem hearts1;
	public ParticleSystem skulls1;
	public ParticleSystem poop1;
	public ParticleSystem rainbow1;
	public ParticleSystem bugs1;
	public ParticleSystem emojis1;

	/// <summary>
	/// Status labels for the eight trails, rewritten every frame in the same way as the color and
	/// backdrop labels.
	/// </summary>
	public Text buynone;
	public Text buydust;
	public Text buyhearts;
	public Text buyskulls;
	public Text buyemojis;
	public Text buypoop;
	public Text buybugs;
	public Text buyrainbow;

	/// <summary>
	/// Icons that SetTrailIcons puts on TrailIcon, one per value of the "trail" key.
	/// </summary>
	public Sprite imgNone;
	public Sprite imgDust;
	public Sprite imgHearts;
	public Sprite imgSkulls;
	public Sprite imgEmojis;
	public Sprite imgPoop;
	public Sprite imgBugs;
	public Sprite imgRainbow;

	/// <summary>
	/// Balance read from "totalcredit" at the top of every Update. Each "yes" purchase subtracts
	/// its price from this cached value, while the credit checks on Buy read the key again.
	/// </summary>
	private int credit;

	/// <summary>
	/// Click sound restarted by every handled button. Its clip length is also the delay in
	/// WaitNLoad, so the clip must be assigned before MainMenu is pressed.
	/// </summary>
	public AudioSource ClickSound;

	/// <summary>
	/// Denominators of the three Collected texts. The defaults match the number of ownership keys
	/// SetCollectables checks per group (15 colors, 7 backdrops, 8 trails). Changing them in the
	/// Inspector changes only the displayed total.
	/// </summary>
	public int totalcolors = 15;
	public int totalbackgrounds = 7;
	public int totaltrails = 8;

	/// <summary>
	/// Puts the scene in its entry state: top menu visible, submenu disabled, no color preview,
	/// normal backdrop pair shown, every confirm box closed, and all fourteen particle systems
	/// stopped. No trail plays until one is previewed or equipped in this session, whatever "trail"
	/// holds.
	/// </summary>
	void Start()
	{
		// Both canvases must carry a CanvasGroup. Back and the Modify buttons write tmcg.alpha and
		// smcg.alpha without checking for null.
		tmcg = topmenu.GetComponent<CanvasGroup> ();
		smcg = submenu.GetComponent<CanvasGroup> ();
		// The renderer is cached before PreviewMan is deactivated. The color previews later tint
		// this same renderer.
		sr = PreviewMan.GetComponent<SpriteRenderer> ();
		PreviewMan.SetActive (false);
		MainMenuMan.SetActive (true);
		// Only the preview pair's renderers are cached, because only BackGround3 and BackGround4
		// ever get a new sprite. srbg1 and srbg2 are not assigned here.
		srbg3 = BackGround3.GetComponent<SpriteRenderer> ();
		srbg4 = BackGround4.GetComponent<SpriteRenderer> ();
		topmenu.enabled = true;
		submenu.enabled = false;
		// These four calls read the saved keys once. The texts they write stay unchanged through
		// any purchase until Back calls the same four methods again.
		SetCollectables ();
		SetTrailIcons ();
		SetEquipIcons ();
		SetBackgroundWord ();
		// Clears any confirm box left active in the scene, so no "yes" press can buy an item
		// before a Buy button has opened its box.
		HideConfirmBoxes ();
		light1.SetActive (false);
		light2.SetActive (false);
		BackGround1.SetActive (true);
		BackGround2.SetActive (true);
		BackGround3.SetActive (false);
		BackGround4.SetActive (false);
		dust.Stop ();
		hearts.Stop ();
		skulls.Stop ();
		emojis.Stop ();
		poop.Stop ();
		bugs.Stop ();
		rainbow.Stop ();
		dust1.Stop ();
		hearts1.Stop ();
		skulls1.Stop ();
		emojis1.Stop ();
		poop1.Stop ();
		bugs1.Stop ();
		rainbow1.Stop ();
	}

	/// <summary>
	/// Polls every shop button in a fixed order each frame. Several blocks can fire in one frame,
	/// and the order matters. For an owned item, the equip check runs first, and both credit checks
	/// require the item to be unowned, so a Buy press reaches exactly one of the three paths. Each
	/// "yes" handler closes its box before the matching "no" check runs. The label blocks run after
	/// the purchase blocks, so a purchase shows "Equipped" in the same frame.
	/// </summary>
	void Update () 
	{
		// gives money to myself for testing
		credit = PlayerPrefs.GetInt ("totalcredit");
		// Writes an absolute 10000 rather than adding to it: a balance of 250 or of 20000 both
		// become 10000. The cached credit still holds the old value for the rest of this frame.
		if(CrossPlatformInputManager.GetButtonUp("GiveMoney"))
		{
			// Stop then Play restarts the click from its start even if the previous click is still
			// sounding. Every button block below does the same.
			ClickSound.Stop ();
			ClickSound.Play ();
			PlayerPrefs.SetInt ("totalcredit", 10000);
			// Save writes the prefs to storage immediately rather than waiting for the application
			// to quit.
			PlayerPrefs.Save ();
		}

		// resets the whole game to zero
		if(CrossPlatformInputManager.GetButtonUp("ResetStats"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// DeleteAll removes every key. The balance then reads 0 and every item reads as not
			// owned. The per-item labels update later in this frame, but the top-menu summaries
			// keep their old text until Back.
			PlayerPrefs.DeleteAll ();
			PlayerPrefs.Save ();
		}

		// hides all confirm boxes if no credit
		if(CrossPlatformInputManager.GetButtonUp("OK") && NoCredit.activeSelf == true)
		{
			// Closing the NoCredit box goes through HideConfirmBoxes, so any confirm box that is
			// still open closes with it.
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
		}

		// previews each background
		if(CrossPlatformInputManager.GetButtonUp("PreviewBGBlank"))
		{
			// The blank backdrop preview, like every backdrop preview, switches the lights off,
			// hides the normal pair and shows the preview pair. It puts the same sprite on both
			// preview renderers and closes pending boxes. Nothing is saved.
			ClickSound.Stop ();
			ClickSound.Play ();
			light3.SetActive (false);
			light4.SetActive (false);
			BackGround1.SetActive (false);
			BackGround2.SetActive (false);
			BackGround3.SetActive (true);
			BackGround4.SetActive (true);
			srbg3.sprite = blank;
			srbg4.sprite = blank;
			// Previewing closes any pending confirm box, so a "yes" pressed after browsing cannot
			// buy an item other than the one whose box is visible.
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewBGCastle"))
		{
			// Same swap as the blank preview, with the castle sprite on both preview renderers.
			ClickSound.Stop ();
			ClickSound.Play ();
			light3.SetActive (false);
			light4.SetActive (false);
			BackGround1.SetActive (false);
			BackGround2.SetActive (false);
			BackGround3.SetActive (true);
			BackGround4.SetActive (true);
			srbg3.sprite = castle;
			srbg4.sprite = castle;
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewBGHills"))
		{
			// Hills preview. The sprite is written to srbg3 and srbg4 after the pair is activated;
			// the renderer references were cached in Start, so activation order does not affect
			// them.
			ClickSound.Stop ();
			ClickSound.Play ();
			light3.SetActive (false);
			light4.SetActive (false);
			BackGround1.SetActive (false);
			BackGround2.SetActive (false);
			BackGround3.SetActive (true);
			BackGround4.SetActive (true);
			srbg3.sprite = hills;
			srbg4.sprite = hills;
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewBGTrees"))
		{
			// Trees preview. It differs from the castle and hills previews only in the sprite
			// assigned.
			ClickSound.Stop ();
			ClickSound.Play ();
			light3.SetActive (false);
			light4.SetActive (false);
			BackGround1.SetActive (false);
			BackGround2.SetActive (false);
			BackGround3.SetActive (true);
			BackGround4.SetActive (true);
			srbg3.sprite = trees;
			srbg4.sprite = trees;
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewBGDesert"))
		{
			// Desert preview. The lights stay off, unlike the prison preview below.
			ClickSound.Stop ();
			ClickSound.Play ();
			light3.SetActive (false);
			light4.SetActive (false);
			BackGround1.SetActive (false);
			BackGround2.SetActive (false);
			BackGround3.SetActive (true);
			BackGround4.SetActive (true);
			srbg3.sprite = desert;
			srbg4.sprite = desert;
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewBGPrison"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Prison is the only backdrop preview that switches light3 and light4 on. A later
			// preview of any other backdrop switches them off, while equipping, buying or Back
			// does not touch them.
			light3.SetActive (true);
			light4.SetActive (true);
			BackGround1.SetActive (false);
			BackGround2.SetActive (false);
			BackGround3.SetActive (true);
			BackGround4.SetActive (true);
			srbg3.sprite = prison;
			srbg4.sprite = prison;
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewBGStadium"))
		{
			// Stadium preview. It switches the lights off again in case the prison preview turned
			// them on.
			ClickSound.Stop ();
			ClickSound.Play ();
			light3.SetActive (false);
			light4.SetActive (false);
			BackGround1.SetActive (false);
			BackGround2.SetActive (false);
			BackGround3.SetActive (true);
			BackGround4.SetActive (true);
			srbg3.sprite = stadium;
			srbg4.sprite = stadium;
			HideConfirmBoxes ();
		}

		// confirm its purchase BLANK
		if(PlayerPrefs.GetString("bownblank") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyBGBlank"))
		{
			// Owned path for the blank backdrop. It writes only the "background" key and swaps the
			// view back from the preview pair to the normal pair. The balance is not touched and
			// no box opens.
			ClickSound.Stop ();
			ClickSound.Play ();
			PlayerPrefs.SetString ("background", "blank");
			BackGround1.SetActive (true);
			BackGround2.SetActive (true);
			BackGround3.SetActive (false);
			BackGround4.SetActive (false);
			HideConfirmBoxes ();
			PlayerPrefs.Save ();
		}

		// Unowned and below the 150 price, so NoCredit is shown. Confirm boxes are not hidden
		// here, so a box opened earlier stays active beside NoCredit until OK closes both.
		if(CrossPlatformInputManager.GetButtonUp("BuyBGBlank") && PlayerPrefs.GetInt("totalcredit") < 150 && PlayerPrefs.GetString("bownblank") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Unowned with at least 150. The code closes every other box and then opens ConBlank. For
		// example, a balance of 150 passes because the check is >=, while 149 takes the NoCredit
		// path above instead.
		if(CrossPlatformInputManager.GetButtonUp("BuyBGBlank") && PlayerPrefs.GetInt("totalcredit") >= 150 && PlayerPrefs.GetString("bownblank") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConBlank.SetActive (true);
		}

		// check for would you like to purchase BLANK BACKGROUND
		if(ConBlank.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			// Confirmed purchase. It deducts from the balance cached this frame, marks the
			// backdrop owned and equips it, then restores the normal pair. Hiding ConBlank here
			// also stops the "no" check below from firing in the same frame.
			ClickSound.Stop ();
			ClickSound.Play ();
			// Worked number: a cached credit of 400 is saved as 250.
			PlayerPrefs.SetInt ("totalcredit", (credit - 150));
			PlayerPrefs.SetString ("bownblank", "yes");
			PlayerPrefs.SetString ("background", "blank");
			BackGround1.SetActive (true);
			BackGround2.SetActive (true);
			BackGround3.SetActive (false);
			BackGround4.SetActive (false);
			ConBlank.SetActive (false);
			PlayerPrefs.Save ();
		}

		if(ConBlank.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// "No" only closes the box; no key is written, so the balance and ownership are
			// unchanged.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConBlank.SetActive (false);
		}

		// The three conditions cover every state, so exactly one text is written each frame: owned
		// and equipped, owned but another backdrop equipped, or not owned.
		if(PlayerPrefs.GetString ("bownblank") == "yes" && PlayerPrefs.GetString ("background") == "blank")
		{
			buyblank.text = "Equipped";
		}
		if(PlayerPrefs.GetString ("bownblank") == "yes" && PlayerPrefs.GetString ("background") != "blank")
		{
			buyblank.text = "Press to Equip";
		}
		if(PlayerPrefs.GetString ("bownblank") != "yes")
		{
			// This price is display text only. The two credit checks and the deduction above each
			// carry their own literal 150, so a price change has to touch all four places.
			buyblank.text = "Buy: 150 Credits";
		}

		// confirm its purchase CASTLE
		if(PlayerPrefs.GetString("bowncastle") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyBGCastle"))
		{
			// Owned castle: re-equips it by key and returns the view to the normal pair. Pressing
			// it while already equipped writes the same value again.
			ClickSound.Stop ();
			ClickSound.Play ();
			PlayerPrefs.SetString ("background", "castle");
			BackGround1.SetActive (true);
			BackGround2.SetActive (true);
			BackGround3.SetActive (false);
			BackGround4.SetActive (false);
			HideConfirmBoxes ();
			PlayerPrefs.Save ();
		}

		// Castle costs 500. A balance of 499 lands here and shows NoCredit.
		if(CrossPlatformInputManager.GetButtonUp("BuyBGCastle") && PlayerPrefs.GetInt("totalcredit") < 500 && PlayerPrefs.GetString("bowncastle") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Balance of 500 or more with the castle unowned: the castle confirm box opens, replacing
		// any other box.
		if(CrossPlatformInputManager.GetButtonUp("BuyBGCastle") && PlayerPrefs.GetInt("totalcredit") >= 500 && PlayerPrefs.GetString("bowncastle") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConCastle.SetActive (true);
		}

		// check for would you like to purchase CASTLE BACKGROUND
		if(ConCastle.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			// Confirmed castle purchase. The same steps as the blank backdrop with a 500 price.
			ClickSound.Stop ();
			ClickSound.Play ();
			// Worked number: a credit of 500 leaves 0, which is still a valid balance for later
			// checks. That balance shows NoCredit for every item, since no item costs less than
			// 50.
			PlayerPrefs.SetInt ("totalcredit", (credit - 500));
			PlayerPrefs.SetString ("bowncastle", "yes");
			PlayerPrefs.SetString ("background", "castle");
			BackGround1.SetActive (true);
			BackGround2.SetActive (true);
			BackGround3.SetActive (false);
			BackGround4.SetActive (false);
			ConCastle.SetActive (false);
			PlayerPrefs.Save ();
		}

		if(ConCastle.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Declining leaves the castle unowned, so its label keeps showing the price.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConCastle.SetActive (false);
		}

		// Label state for the castle, evaluated after the purchase blocks of this frame.
		if(PlayerPrefs.GetString ("bowncastle") == "yes" && PlayerPrefs.GetString ("background") == "castle")
		{
			buycastle.text = "Equipped";
		}
		if(PlayerPrefs.GetString ("bowncastle") == "yes" && PlayerPrefs.GetString ("background") != "castle")
		{
			buycastle.text = "Press to Equip";
		}
		if(PlayerPrefs.GetString ("bowncastle") != "yes")
		{
			buycastle.text = "Buy: 500 Credits";
		}

		// confirm its purchase HILLS
		if(PlayerPrefs.GetString("bownhills") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyBGHills"))
		{
			// Owned hills: sets "background" to "hills" without any credit check.
			ClickSound.Stop ();
			ClickSound.Play ();
			PlayerPrefs.SetString ("background", "hills");
			BackGround1.SetActive (true);
			BackGround2.SetActive (true);
			BackGround3.SetActive (false);
			BackGround4.SetActive (false);
			HideConfirmBoxes ();
			PlayerPrefs.Save ();
		}

		// Hills shares the castle's 500 price, with its own literal in each check.
		if(CrossPlatformInputManager.GetButtonUp("BuyBGHills") && PlayerPrefs.GetInt("totalcredit") < 500 && PlayerPrefs.GetString("bownhills") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the hills confirm box only when the balance covers 500 and hills is not yet owned.
		if(CrossPlatformInputManager.GetButtonUp("BuyBGHills") && PlayerPrefs.GetInt("totalcredit") >= 500 && PlayerPrefs.GetString("bownhills") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConHills.SetActive (true);
		}

		// check for would you like to purchase HILLS BACKGROUND
		if(ConHills.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Worked number: a credit of 1200 becomes 700 after buying hills.
			PlayerPrefs.SetInt ("totalcredit", (credit - 500));
			PlayerPrefs.SetString ("bownhills", "yes");
			PlayerPrefs.SetString ("background", "hills");
			BackGround1.SetActive (true);
			BackGround2.SetActive (true);
			BackGround3.SetActive (false);
			BackGround4.SetActive (false);
			ConHills.SetActive (false);
			PlayerPrefs.Save ();
		}

		if(ConHills.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the hills box without saving anything.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConHills.SetActive (false);
		}

		if(PlayerPrefs.GetString ("bownhills") == "yes" && PlayerPrefs.GetString ("background") == "hills")
		{
			buyhills.text = "Equipped";
		}
		if(PlayerPrefs.GetString ("bownhills") == "yes" && PlayerPrefs.GetString ("background") != "hills")
		{
			buyhills.text = "Press to Equip";
		}
		// Unowned hills: label shows its price text.
		if(PlayerPrefs.GetString ("bownhills") != "yes")
		{
			buyhills.text = "Buy: 500 Credits";
		}

		// confirm its purchase TREES
		if(PlayerPrefs.GetString("bowntrees") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyBGTrees"))
		{
			// Owned trees: equips by key and switches back to the normal scenery pair.
			ClickSound.Stop ();
			ClickSound.Play ();
			PlayerPrefs.SetString ("background", "trees");
			BackGround1.SetActive (true);
			BackGround2.SetActive (true);
			BackGround3.SetActive (false);
			BackGround4.SetActive (false);
			HideConfirmBoxes ();
			PlayerPrefs.Save ();
		}

		// Trees costs 750. A balance of 600 shows NoCredit here.
		if(CrossPlatformInputManager.GetButtonUp("BuyBGTrees") && PlayerPrefs.GetInt("totalcredit") < 750 && PlayerPrefs.GetString("bowntrees") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// A balance of 750 or more opens the trees box after closing every other box.
		if(CrossPlatformInputManager.GetButtonUp("BuyBGTrees") && PlayerPrefs.GetInt("totalcredit") >= 750 && PlayerPrefs.GetString("bowntrees") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConTrees.SetActive (true);
		}

		// check for would you like to purchase TREES BACKGROUND
		if(ConTrees.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Worked number: a credit of 1000 becomes 250 after buying trees.
			PlayerPrefs.SetInt ("totalcredit", (credit - 750));
			PlayerPrefs.SetString ("bowntrees", "yes");
			PlayerPrefs.SetString ("background", "trees");
			BackGround1.SetActive (true);
			BackGround2.SetActive (true);
			BackGround3.SetActive (false);
			BackGround4.SetActive (false);
			ConTrees.SetActive (false);
			PlayerPrefs.Save ();
		}
			
		if(ConTrees.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Declining the trees purchase only hides its box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConTrees.SetActive (false);
		}

		if(PlayerPrefs.GetString ("bowntrees") == "yes" && PlayerPrefs.GetString ("background") == "trees")
		{
			buytrees.text = "Equipped";
		}
		if(PlayerPrefs.GetString ("bowntrees") == "yes" && PlayerPrefs.GetString ("background") != "trees")
		{
			buytrees.text = "Press to Equip";
		}
		// Unowned trees label.
		if(PlayerPrefs.GetString ("bowntrees") != "yes")
		{
			buytrees.text = "Buy: 750 Credits";
		}

		// confirm its purchase DESERT
		if(PlayerPrefs.GetString("bowndesert") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyBGDesert"))
		{
			// Owned desert: equip path with no deduction.
			ClickSound.Stop ();
			ClickSound.Play ();
			PlayerPrefs.SetString ("background", "desert");
			BackGround1.SetActive (true);
			BackGround2.SetActive (true);
			BackGround3.SetActive (false);
			BackGround4.SetActive (false);
			HideConfirmBoxes ();
			PlayerPrefs.Save ();
		}

		// Desert shares the 750 price with trees.
		if(CrossPlatformInputManager.GetButtonUp("BuyBGDesert") && PlayerPrefs.GetInt("totalcredit") < 750 && PlayerPrefs.GetString("bowndesert") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Enough credit and desert unowned: the desert box opens.
		if(CrossPlatformInputManager.GetButtonUp("BuyBGDesert") && PlayerPrefs.GetInt("totalcredit") >= 750 && PlayerPrefs.GetString("bowndesert") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConDesert.SetActive (true);
		}

		// check for would you like to purchase DESERT BACKGROUND
		if(ConDesert.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Worked number: a credit of 750 becomes 0.
			PlayerPrefs.SetInt ("totalcredit", (credit - 750));
			PlayerPrefs.SetString ("bowndesert", "yes");
			PlayerPrefs.SetString ("background", "desert");
			BackGround1.SetActive (true);
			BackGround2.SetActive (true);
			BackGround3.SetActive (false);
			BackGround4.SetActive (false);
			ConDesert.SetActive (false);
			PlayerPrefs.Save ();
		}

		if(ConDesert.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the desert box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConDesert.SetActive (false);
		}

		if(PlayerPrefs.GetString ("bowndesert") == "yes" && PlayerPrefs.GetString ("background") == "desert")
		{
			buydesert.text = "Equipped";
		}
		if(PlayerPrefs.GetString ("bowndesert") == "yes" && PlayerPrefs.GetString ("background") != "desert")
		{
			buydesert.text = "Press to Equip";
		}
		// Unowned desert label.
		if(PlayerPrefs.GetString ("bowndesert") != "yes")
		{
			buydesert.text = "Buy: 750 Credits";
		}

		// confirm its purchase PRISON
		if(PlayerPrefs.GetString("bownprison") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyBGPrison"))
		{
			// Owned prison: equips it but leaves light3 and light4 as they were, so lights
			// switched on by a prison preview stay on.
			ClickSound.Stop ();
			ClickSound.Play ();
			PlayerPrefs.SetString ("background", "prison");
			BackGround1.SetActive (true);
			BackGround2.SetActive (true);
			BackGround3.SetActive (false);
			BackGround4.SetActive (false);
			HideConfirmBoxes ();
			PlayerPrefs.Save ();
		}

		// Prison costs 1000. A balance of 999 lands here.
		if(CrossPlatformInputManager.GetButtonUp("BuyBGPrison") && PlayerPrefs.GetInt("totalcredit") < 1000 && PlayerPrefs.GetString("bownprison") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// A balance of 1000 or more opens the prison box.
		if(CrossPlatformInputManager.GetButtonUp("BuyBGPrison") && PlayerPrefs.GetInt("totalcredit") >= 1000 && PlayerPrefs.GetString("bownprison") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConPrison.SetActive (true);
		}

		// check for would you like to purchase PRISON BACKGROUND
		if(ConPrison.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Worked number: a credit of 1600 becomes 600 after buying prison.
			PlayerPrefs.SetInt ("totalcredit", (credit - 1000));
			PlayerPrefs.SetString ("bownprison", "yes");
			PlayerPrefs.SetString ("background", "prison");
			BackGround1.SetActive (true);
			BackGround2.SetActive (true);
			BackGround3.SetActive (false);
			BackGround4.SetActive (false);
			ConPrison.SetActive (false);
			PlayerPrefs.Save ();
		}

		if(ConPrison.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the prison box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConPrison.SetActive (false);
		}

		if(PlayerPrefs.GetString ("bownprison") == "yes" && PlayerPrefs.GetString ("background") == "prison")
		{
			buyprison.text = "Equipped";
		}
		if(PlayerPrefs.GetString ("bownprison") == "yes" && PlayerPrefs.GetString ("background") != "prison")
		{
			buyprison.text = "Press to Equip";
		}
		// Unowned prison label.
		if(PlayerPrefs.GetString ("bownprison") != "yes")
		{
			buyprison.text = "Buy: 1000 Credits";
		}

		// confirm its purchase STADIUM
		if(PlayerPrefs.GetString("bownstadium") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyBGStadium"))
		{
			// Owned stadium: equip path.
			ClickSound.Stop ();
			ClickSound.Play ();
			PlayerPrefs.SetString ("background", "stadium");
			BackGround1.SetActive (true);
			BackGround2.SetActive (true);
			BackGround3.SetActive (false);
			BackGround4.SetActive (false);
			HideConfirmBoxes ();
			PlayerPrefs.Save ();
		}

		// Stadium shares the 1000 price with prison.
		if(CrossPlatformInputManager.GetButtonUp("BuyBGStadium") && PlayerPrefs.GetInt("totalcredit") < 1000 && PlayerPrefs.GetString("bownstadium") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Enough credit and stadium unowned: the stadium box opens.
		if(CrossPlatformInputManager.GetButtonUp("BuyBGStadium") && PlayerPrefs.GetInt("totalcredit") >= 1000 && PlayerPrefs.GetString("bownstadium") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConStadium.SetActive (true);
		}

		// check for would you like to purchase STADIUM BACKGROUND
		if(ConStadium.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Worked number: a credit of 10000 becomes 9000 after buying stadium.
			PlayerPrefs.SetInt ("totalcredit", (credit - 1000));
			PlayerPrefs.SetString ("bownstadium", "yes");
			PlayerPrefs.SetString ("background", "stadium");
			BackGround1.SetActive (true);
			BackGround2.SetActive (true);
			BackGround3.SetActive (false);
			BackGround4.SetActive (false);
			ConStadium.SetActive (false);
			PlayerPrefs.Save ();
		}

		if(ConStadium.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the stadium box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConStadium.SetActive (false);
		}

		if(PlayerPrefs.GetString ("bownstadium") == "yes" && PlayerPrefs.GetString ("background") == "stadium")
		{
			buystadium.text = "Equipped";
		}
		if(PlayerPrefs.GetString ("bownstadium") == "yes" && PlayerPrefs.GetString ("background") != "stadium")
		{
			buystadium.text = "Press to Equip";
		}
		// Unowned stadium label.
		if(PlayerPrefs.GetString ("bownstadium") != "yes")
		{
			buystadium.text = "Buy: 1000 Credits";
		}


		// previews each color
		if(CrossPlatformInputManager.GetButtonUp("PreviewColorBlack"))
		{
			// Each color preview tints sr with a Color32 of red, green, blue and alpha bytes,
			// where alpha 255 is fully opaque. It then swaps PreviewMan in for MainMenuMan and
			// closes pending boxes. Nothing is saved, so the preview lasts until an equip, a
			// purchase or Back swaps the characters back.
			ClickSound.Stop ();
			ClickSound.Play ();
			sr.color = new Color32(0, 0, 0, 255);
			PreviewMan.SetActive (true);
			MainMenuMan.SetActive (false);
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewColorGray"))
		{
			// Gray preview: equal red, green and blue channels.
			ClickSound.Stop ();
			ClickSound.Play ();
			sr.color = new Color32(142, 142, 142, 255);
			PreviewMan.SetActive (true);
			MainMenuMan.SetActive (false);
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewColorRed"))
		{
			// Red preview. Only the tint differs from the other color previews.
			ClickSound.Stop ();
			ClickSound.Play ();
			sr.color = new Color32(255, 0, 34, 255);
			PreviewMan.SetActive (true);
			MainMenuMan.SetActive (false);
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewColorBlue"))
		{
			// Blue preview. A later preview overwrites this tint rather than blending with it.
			ClickSound.Stop ();
			ClickSound.Play ();
			sr.color = new Color32(0, 51, 204, 255);
			PreviewMan.SetActive (true);
			MainMenuMan.SetActive (false);
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewColorGreen"))
		{
			// Green preview.
			ClickSound.Stop ();
			ClickSound.Play ();
			sr.color = new Color32(0, 153, 51, 255);
			PreviewMan.SetActive (true);
			MainMenuMan.SetActive (false);
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewColorYellow"))
		{
			// Yellow preview.
			ClickSound.Stop ();
			ClickSound.Play ();
			sr.color = new Color32(255, 255, 102, 255);
			PreviewMan.SetActive (true);
			MainMenuMan.SetActive (false);
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewColorBrown"))
		{
			// Brown preview.
			ClickSound.Stop ();
			ClickSound.Play ();
			sr.color = new Color32(153, 102, 51, 255);
			PreviewMan.SetActive (true);
			MainMenuMan.SetActive (false);
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewColorOrange"))
		{
			// Orange preview.
			ClickSound.Stop ();
			ClickSound.Play ();
			sr.color = new Color32(255, 153, 51, 255);
			PreviewMan.SetActive (true);
			MainMenuMan.SetActive (false);
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewColorPurple"))
		{
			// Purple preview.
			ClickSound.Stop ();
			ClickSound.Play ();
			sr.color = new Color32(195, 0, 216, 255);
			PreviewMan.SetActive (true);
			MainMenuMan.SetActive (false);
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewColorPink"))
		{
			// Pink preview.
			ClickSound.Stop ();
			ClickSound.Play ();
			sr.color = new Color32(255, 153, 153, 255);
			PreviewMan.SetActive (true);
			MainMenuMan.SetActive (false);
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewColorCyan"))
		{
			// Cyan preview.
			ClickSound.Stop ();
			ClickSound.Play ();
			sr.color = new Color32(0, 255, 255, 255);
			PreviewMan.SetActive (true);
			MainMenuMan.SetActive (false);
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewColorMagenta"))
		{
			// Magenta preview.
			ClickSound.Stop ();
			ClickSound.Play ();
			sr.color = new Color32(255, 0, 102, 255);
			PreviewMan.SetActive (true);
			MainMenuMan.SetActive (false);
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewColorNeon"))
		{
			// Neon preview.
			ClickSound.Stop ();
			ClickSound.Play ();
			sr.color = new Color32(102, 255, 51, 255);
			PreviewMan.SetActive (true);
			MainMenuMan.SetActive (false);
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewColorAqua"))
		{
			// Aqua preview.
			ClickSound.Stop ();
			ClickSound.Play ();
			sr.color = new Color32(38, 204, 136, 255);
			PreviewMan.SetActive (true);
			MainMenuMan.SetActive (false);
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewColorWhite"))
		{
			// White preview: every channel at 255, which leaves the sprite's own colors unchanged
			// under the tint.
			ClickSound.Stop ();
			ClickSound.Play ();
			sr.color = new Color32(255, 255, 255, 255);
			PreviewMan.SetActive (true);
			MainMenuMan.SetActive (false);
			HideConfirmBoxes ();
		}


		// confirm its purchase black
		if(PlayerPrefs.GetString("ownblack") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyColorBlack"))
		{
			// Owned black: writes "color" and ends any preview by showing MainMenuMan again.
			// SetEquipIcons does not run here, so the top-menu icon and name update only on Back.
			ClickSound.Stop ();
			ClickSound.Play ();
			PlayerPrefs.SetString ("color", "black");
			HideConfirmBoxes ();
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		// Black costs 50, the lowest price in the shop. Only a balance of 0 to 49 shows NoCredit
		// here.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorBlack") && PlayerPrefs.GetInt("totalcredit") < 50 && PlayerPrefs.GetString("ownblack") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// A balance of 50 or more with black unowned opens ConBlack after closing every other box.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorBlack") && PlayerPrefs.GetInt("totalcredit") >= 50 && PlayerPrefs.GetString("ownblack") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConBlack.SetActive (true);
		}

		// check for would you like to purchase BLACK COLOR
		if(ConBlack.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			// Confirmed black purchase. Unlike backdrop purchases it also ends the color preview,
			// and hiding ConBlack keeps the "no" check below from firing in the same frame.
			ClickSound.Stop ();
			ClickSound.Play ();
			// Worked number: a credit of 120 becomes 70.
			PlayerPrefs.SetInt ("totalcredit", (credit - 50));
			PlayerPrefs.SetString ("ownblack", "yes");
			PlayerPrefs.SetString ("color", "black");
			ConBlack.SetActive (false);
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		if(ConBlack.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Declining keeps the color preview visible, since PreviewMan is not touched.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConBlack.SetActive (false);
		}

		// Color labels compare against the "color" key. Equipping any other color turns this label
		// into "Press to Equip" in the same frame.
		if(PlayerPrefs.GetString("ownblack") == "yes" && PlayerPrefs.GetString("color") == "black")
		{
			buyblack.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownblack") == "yes" && PlayerPrefs.GetString("color") != "black")
		{
			buyblack.text = "Press to Equip";
		}
		if(PlayerPrefs.GetString("ownblack") != "yes")
		{
			buyblack.text = "Buy: 50 Credits";
		}


		// confirm its purchase gray
		if(PlayerPrefs.GetString("owngray") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyColorGray"))
		{
			// Owned gray: equip path, which also ends the preview.
			ClickSound.Stop ();
			ClickSound.Play ();
			PlayerPrefs.SetString ("color", "gray");
			HideConfirmBoxes ();
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		// Gray also costs 50.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorGray") && PlayerPrefs.GetInt("totalcredit") < 50 && PlayerPrefs.GetString("owngray") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the gray box when the balance covers 50.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorGray") && PlayerPrefs.GetInt("totalcredit") >= 50 && PlayerPrefs.GetString("owngray") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConGray.SetActive (true);
		}

		// check for would you like to purchase GRAY COLOR
		if(ConGray.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Worked number: a credit of 50 becomes 0.
			PlayerPrefs.SetInt ("totalcredit", (credit - 50));
			PlayerPrefs.SetString ("owngray", "yes");
			PlayerPrefs.SetString ("color", "gray");
			ConGray.SetActive (false);
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		if(ConGray.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the gray box only.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConGray.SetActive (false);
		}

		if(PlayerPrefs.GetString ("owngray") == "yes" && PlayerPrefs.GetString ("color") == "gray")
		{
			buygray.text = "Equipped";
		}
		if(PlayerPrefs.GetString ("owngray") == "yes" && PlayerPrefs.GetString ("color") != "gray")
		{
			buygray.text = "Press to Equip";
		}
		// Unowned gray label.
		if(PlayerPrefs.GetString ("owngray") != "yes")
		{
			buygray.text = "Buy: 50 Credits";
		}


		// confirm its purchase red
		if(PlayerPrefs.GetString("ownred") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyColorRed"))
		{
			// Owned red: equip path.
			ClickSound.Stop ();
			ClickSound.Play ();
			PlayerPrefs.SetString ("color", "red");
			HideConfirmBoxes ();
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		// Red costs 150, the middle color price shared by red, blue, green, yellow, brown and
		// orange.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorRed") && PlayerPrefs.GetInt("totalcredit") < 150 && PlayerPrefs.GetString("ownred") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// A balance of 150 or more opens the red box.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorRed") && PlayerPrefs.GetInt("totalcredit") >= 150 && PlayerPrefs.GetString("ownred") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConRed.SetActive (true);
		}

		// check for would you like to purchase RED COLOR
		if(ConRed.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Worked number: a credit of 300 becomes 150, which is still enough for a second 150
			// color.
			PlayerPrefs.SetInt ("totalcredit", (credit - 150));
			PlayerPrefs.SetString ("ownred", "yes");
			PlayerPrefs.SetString ("color", "red");
			ConRed.SetActive (false);
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		if(ConRed.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the red box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConRed.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownred") == "yes" && PlayerPrefs.GetString("color") == "red")
		{
			buyred.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownred") == "yes" && PlayerPrefs.GetString("color") != "red")
		{
			buyred.text = "Press to Equip";
		}
		// Unowned red label.
		if(PlayerPrefs.GetString("ownred") != "yes")
		{
			buyred.text = "Buy: 150 Credits";
		}


		// confirm its purchase blue
		if(PlayerPrefs.GetString("ownblue") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyColorBlue"))
		{
			// Owned blue: equip path.
			ClickSound.Stop ();
			ClickSound.Play ();
			PlayerPrefs.SetString ("color", "blue");
			HideConfirmBoxes ();
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		// Blue costs 150.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorBlue") && PlayerPrefs.GetInt("totalcredit") < 150 && PlayerPrefs.GetString("ownblue") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the blue box after closing any other.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorBlue") && PlayerPrefs.GetInt("totalcredit") >= 150 && PlayerPrefs.GetString("ownblue") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConBlue.SetActive (true);
		}

		// check for would you like to purchase BLUE COLOR
		if(ConBlue.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Deducts 150 from the credit cached at the top of this frame.
			PlayerPrefs.SetInt ("totalcredit", (credit - 150));
			PlayerPrefs.SetString ("ownblue", "yes");
			PlayerPrefs.SetString ("color", "blue");
			ConBlue.SetActive (false);
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		if(ConBlue.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the blue box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConBlue.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownblue") == "yes" && PlayerPrefs.GetString("color") == "blue")
		{
			buyblue.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownblue") == "yes" && PlayerPrefs.GetString("color") != "blue")
		{
			buyblue.text = "Press to Equip";
		}
		// Unowned blue label.
		if(PlayerPrefs.GetString("ownblue") != "yes")
		{
			buyblue.text = "Buy: 150 Credits";
		}


		// confirm its purchase green
		if(PlayerPrefs.GetString("owngreen") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyColorGreen"))
		{
			// Owned green: equip path.
			ClickSound.Stop ();
			ClickSound.Play ();
			PlayerPrefs.SetString ("color", "green");
			HideConfirmBoxes ();
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		// Green costs 150.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorGreen") && PlayerPrefs.GetInt("totalcredit") < 150 && PlayerPrefs.GetString("owngreen") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the green box.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorGreen") && PlayerPrefs.GetInt("totalcredit") >= 150 && PlayerPrefs.GetString("owngreen") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConGreen.SetActive (true);
		}

		// check for would you like to purchase GREEN COLOR
		if(ConGreen.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Worked number: a credit of 151 becomes 1.
			PlayerPrefs.SetInt ("totalcredit", (credit - 150));
			PlayerPrefs.SetString ("owngreen", "yes");
			PlayerPrefs.SetString ("color", "green");
			ConGreen.SetActive (false);
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		if(ConGreen.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the green box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConGreen.SetActive (false);
		}

		if(PlayerPrefs.GetString("owngreen") == "yes" && PlayerPrefs.GetString("color") == "green")
		{
			buygreen.text = "Equipped";
		}
		if(PlayerPrefs.GetString("owngreen") == "yes" && PlayerPrefs.GetString("color") != "green")
		{
			buygreen.text = "Press to Equip";
		}
		// Unowned green label.
		if(PlayerPrefs.GetString("owngreen") != "yes")
		{
			buygreen.text = "Buy: 150 Credits";
		}


		// confirm its purchase yellow
		if(PlayerPrefs.GetString("ownyellow") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyColorYellow"))
		{
			// Owned yellow: from this color on, HideConfirmBoxes runs before the key is written.
			// The order does not matter because HideConfirmBoxes touches no prefs.
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("color", "yellow");
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		// Yellow costs 150.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorYellow") && PlayerPrefs.GetInt("totalcredit") < 150 && PlayerPrefs.GetString("ownyellow") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the yellow box.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorYellow") && PlayerPrefs.GetInt("totalcredit") >= 150 && PlayerPrefs.GetString("ownyellow") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConYellow.SetActive (true);
		}

		// check for would you like to purchase YELLOW COLOR
		if(ConYellow.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Deducts 150 and equips yellow in the same step.
			PlayerPrefs.SetInt ("totalcredit", (credit - 150));
			PlayerPrefs.SetString ("ownyellow", "yes");
			PlayerPrefs.SetString ("color", "yellow");
			ConYellow.SetActive (false);
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		if(ConYellow.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the yellow box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConYellow.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownyellow") == "yes" && PlayerPrefs.GetString("color") == "yellow")
		{
			buyyellow.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownyellow") == "yes" && PlayerPrefs.GetString("color") != "yellow")
		{
			buyyellow.text = "Press to Equip";
		}
		// Unowned yellow label.
		if(PlayerPrefs.GetString("ownyellow") != "yes")
		{
			buyyellow.text = "Buy: 150 Credits";
		}


		// confirm its purchase brown
		if(PlayerPrefs.GetString("ownbrown") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyColorBrown"))
		{
			// Owned brown: equip path.
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("color", "brown");
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		// Brown costs 150.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorBrown") && PlayerPrefs.GetInt("totalcredit") < 150 && PlayerPrefs.GetString("ownbrown") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the brown box.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorBrown") && PlayerPrefs.GetInt("totalcredit") >= 150 && PlayerPrefs.GetString("ownbrown") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConBrown.SetActive (true);
		}

		// check for would you like to purchase BROWN COLOR
		if(ConBrown.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Worked number: a credit of 500 becomes 350.
			PlayerPrefs.SetInt ("totalcredit", (credit - 150));
			PlayerPrefs.SetString ("ownbrown", "yes");
			PlayerPrefs.SetString ("color", "brown");
			ConBrown.SetActive (false);
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		if(ConBrown.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the brown box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConBrown.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownbrown") == "yes" && PlayerPrefs.GetString("color") == "brown")
		{
			buybrown.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownbrown") == "yes" && PlayerPrefs.GetString("color") != "brown")
		{
			buybrown.text = "Press to Equip";
		}
		// Unowned brown label.
		if(PlayerPrefs.GetString("ownbrown") != "yes")
		{
			buybrown.text = "Buy: 150 Credits";
		}


		// confirm its purchase orange
		if(PlayerPrefs.GetString("ownorange") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyColorOrange"))
		{
			// Owned orange: equip path.
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("color", "orange");
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		// Orange costs 150.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorOrange") && PlayerPrefs.GetInt("totalcredit") < 150 && PlayerPrefs.GetString("ownorange") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the orange box.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorOrange") && PlayerPrefs.GetInt("totalcredit") >= 150 && PlayerPrefs.GetString("ownorange") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConOrange.SetActive (true);
		}

		// check for would you like to purchase ORANGE COLOR
		if(ConOrange.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Deducts 150 and marks orange owned.
			PlayerPrefs.SetInt ("totalcredit", (credit - 150));
			PlayerPrefs.SetString ("ownorange", "yes");
			PlayerPrefs.SetString ("color", "orange");
			ConOrange.SetActive (false);
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		if(ConOrange.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the orange box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConOrange.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownorange") == "yes" && PlayerPrefs.GetString("color") == "orange")
		{
			buyorange.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownorange") == "yes" && PlayerPrefs.GetString("color") != "orange")
		{
			buyorange.text = "Press to Equip";
		}
		// Unowned orange label.
		if(PlayerPrefs.GetString("ownorange") != "yes")
		{
			buyorange.text = "Buy: 150 Credits";
		}


		// confirm its purchase purple
		if(PlayerPrefs.GetString("ownpurple") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyColorPurple"))
		{
			// Owned purple: equip path.
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("color", "purple");
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		// Purple costs 250, the top color price shared by purple, pink, cyan, magenta, neon, aqua
		// and white.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorPurple") && PlayerPrefs.GetInt("totalcredit") < 250 && PlayerPrefs.GetString("ownpurple") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// A balance of 250 or more opens the purple box.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorPurple") && PlayerPrefs.GetInt("totalcredit") >= 250 && PlayerPrefs.GetString("ownpurple") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConPurple.SetActive (true);
		}

		// check for would you like to purchase PURPLE COLOR
		if(ConPurple.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Worked number: a credit of 260 becomes 10.
			PlayerPrefs.SetInt ("totalcredit", (credit - 250));
			PlayerPrefs.SetString ("ownpurple", "yes");
			PlayerPrefs.SetString ("color", "purple");
			ConPurple.SetActive (false);
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		if(ConPurple.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the purple box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConPurple.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownpurple") == "yes" && PlayerPrefs.GetString("color") == "purple")
		{
			buypurple.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownpurple") == "yes" && PlayerPrefs.GetString("color") != "purple")
		{
			buypurple.text = "Press to Equip";
		}
		// Unowned purple label.
		if(PlayerPrefs.GetString("ownpurple") != "yes")
		{
			buypurple.text = "Buy: 250 Credits";
		}


		// confirm its purchase pink
		if(PlayerPrefs.GetString("ownpink") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyColorPink"))
		{
			// Owned pink: equip path.
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("color", "pink");
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		// Pink costs 250.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorPink") && PlayerPrefs.GetInt("totalcredit") < 250 && PlayerPrefs.GetString("ownpink") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the pink box.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorPink") && PlayerPrefs.GetInt("totalcredit") >= 250 && PlayerPrefs.GetString("ownpink") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConPink.SetActive (true);
		}

		// check for would you like to purchase PINK COLOR
		if(ConPink.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Deducts 250 and equips pink.
			PlayerPrefs.SetInt ("totalcredit", (credit - 250));
			PlayerPrefs.SetString ("ownpink", "yes");
			PlayerPrefs.SetString ("color", "pink");
			ConPink.SetActive (false);
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		if(ConPink.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the pink box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConPink.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownpink") == "yes" && PlayerPrefs.GetString("color") == "pink")
		{
			buypink.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownpink") == "yes" && PlayerPrefs.GetString("color") != "pink")
		{
			buypink.text = "Press to Equip";
		}
		// Unowned pink label.
		if(PlayerPrefs.GetString("ownpink") != "yes")
		{
			buypink.text = "Buy: 250 Credits";
		}


		// confirm its purchase cyan
		if(PlayerPrefs.GetString("owncyan") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyColorCyan"))
		{
			// Owned cyan: equip path.
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("color", "cyan");
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		// Cyan costs 250.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorCyan") && PlayerPrefs.GetInt("totalcredit") < 250 && PlayerPrefs.GetString("owncyan") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the cyan box.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorCyan") && PlayerPrefs.GetInt("totalcredit") >= 250 && PlayerPrefs.GetString("owncyan") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConCyan.SetActive (true);
		}

		// check for would you like to purchase CYAN COLOR
		if(ConCyan.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Worked number: a credit of 1000 becomes 750.
			PlayerPrefs.SetInt ("totalcredit", (credit - 250));
			PlayerPrefs.SetString ("owncyan", "yes");
			PlayerPrefs.SetString ("color", "cyan");
			ConCyan.SetActive (false);
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		if(ConCyan.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the cyan box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConCyan.SetActive (false);
		}

		if(PlayerPrefs.GetString("owncyan") == "yes" && PlayerPrefs.GetString("color") == "cyan")
		{
			buycyan.text = "Equipped";
		}
		if(PlayerPrefs.GetString("owncyan") == "yes" && PlayerPrefs.GetString("color") != "cyan")
		{
			buycyan.text = "Press to Equip";
		}
		// Unowned cyan label.
		if(PlayerPrefs.GetString("owncyan") != "yes")
		{
			buycyan.text = "Buy: 250 Credits";
		}


		// confirm its purchase magenta
		if(PlayerPrefs.GetString("ownmagenta") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyColorMagenta"))
		{
			// Owned magenta: equip path.
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("color", "magenta");
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		// Magenta costs 250.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorMagenta") && PlayerPrefs.GetInt("totalcredit") < 250 && PlayerPrefs.GetString("ownmagenta") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the magenta box.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorMagenta") && PlayerPrefs.GetInt("totalcredit") >= 250 && PlayerPrefs.GetString("ownmagenta") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConMagenta.SetActive (true);
		}

		// check for would you like to purchase MAGENTA COLOR
		if(ConMagenta.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Deducts 250 and equips magenta.
			PlayerPrefs.SetInt ("totalcredit", (credit - 250));
			PlayerPrefs.SetString ("ownmagenta", "yes");
			PlayerPrefs.SetString ("color", "magenta");
			ConMagenta.SetActive (false);
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		if(ConMagenta.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the magenta box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConMagenta.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownmagenta") == "yes" && PlayerPrefs.GetString("color") == "magenta")
		{
			buymagenta.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownmagenta") == "yes" && PlayerPrefs.GetString("color") != "magenta")
		{
			buymagenta.text = "Press to Equip";
		}
		// Unowned magenta label.
		if(PlayerPrefs.GetString("ownmagenta") != "yes")
		{
			buymagenta.text = "Buy: 250 Credits";
		}


		// confirm its purchase neon
		if(PlayerPrefs.GetString("ownneon") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyColorNeon"))
		{
			// Owned neon: equip path.
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("color", "neon");
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		// Neon costs 250.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorNeon") && PlayerPrefs.GetInt("totalcredit") < 250 && PlayerPrefs.GetString("ownneon") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the neon box.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorNeon") && PlayerPrefs.GetInt("totalcredit") >= 250 && PlayerPrefs.GetString("ownneon") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConNeon.SetActive (true);
		}

		// check for would you like to purchase NEON COLOR
		if(ConNeon.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Worked number: a credit of 250 becomes 0.
			PlayerPrefs.SetInt ("totalcredit", (credit - 250));
			PlayerPrefs.SetString ("ownneon", "yes");
			PlayerPrefs.SetString ("color", "neon");
			ConNeon.SetActive (false);
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		if(ConNeon.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the neon box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConNeon.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownneon") == "yes" && PlayerPrefs.GetString("color") == "neon")
		{
			buyneon.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownneon") == "yes" && PlayerPrefs.GetString("color") != "neon")
		{
			buyneon.text = "Press to Equip";
		}
		// Unowned neon label.
		if(PlayerPrefs.GetString("ownneon") != "yes")
		{
			buyneon.text = "Buy: 250 Credits";
		}


		// confirm its purchase aqua
		if(PlayerPrefs.GetString("ownaqua") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyColorAqua"))
		{
			// Owned aqua: equip path.
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("color", "aqua");
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		// Aqua costs 250.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorAqua") && PlayerPrefs.GetInt("totalcredit") < 250 && PlayerPrefs.GetString("ownaqua") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the aqua box.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorAqua") && PlayerPrefs.GetInt("totalcredit") >= 250 && PlayerPrefs.GetString("ownaqua") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConAqua.SetActive (true);
		}

		// check for would you like to purchase AQUA COLOR
		if(ConAqua.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// This call already deactivates ConAqua, and NoCredit with it, so the explicit
			// SetActive(false) a few lines down leaves the box as it is.
			HideConfirmBoxes ();
			PlayerPrefs.SetInt ("totalcredit", (credit - 250));
			PlayerPrefs.SetString ("ownaqua", "yes");
			PlayerPrefs.SetString ("color", "aqua");
			ConAqua.SetActive (false);
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		if(ConAqua.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the aqua box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConAqua.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownaqua") == "yes" && PlayerPrefs.GetString("color") == "aqua")
		{
			buyaqua.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownaqua") == "yes" && PlayerPrefs.GetString("color") != "aqua")
		{
			buyaqua.text = "Press to Equip";
		}
		// Unowned aqua label.
		if(PlayerPrefs.GetString("ownaqua") != "yes")
		{
			buyaqua.text = "Buy: 250 Credits";
		}


		// confirm its purchase white
		if(PlayerPrefs.GetString("ownwhite") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyColorWhite"))
		{
			// Owned white: equip path.
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("color", "white");
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		// White costs 250.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorWhite") && PlayerPrefs.GetInt("totalcredit") < 250 && PlayerPrefs.GetString("ownwhite") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the white box.
		if(CrossPlatformInputManager.GetButtonUp("BuyColorWhite") && PlayerPrefs.GetInt("totalcredit") >= 250 && PlayerPrefs.GetString("ownwhite") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConWhite.SetActive (true);
		}

		// check for would you like to purchase WHITE COLOR
		if(ConWhite.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			// Deducts 250 and equips white.
			PlayerPrefs.SetInt ("totalcredit", (credit - 250));
			PlayerPrefs.SetString ("ownwhite", "yes");
			PlayerPrefs.SetString ("color", "white");
			ConWhite.SetActive (false);
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			PlayerPrefs.Save ();
		}

		if(ConWhite.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the white box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConWhite.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownwhite") == "yes" && PlayerPrefs.GetString("color") == "white")
		{
			buywhite.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownwhite") == "yes" && PlayerPrefs.GetString("color") != "white")
		{
			buywhite.text = "Press to Equip";
		}
		// Unowned white label.
		if(PlayerPrefs.GetString("ownwhite") != "yes")
		{
			buywhite.text = "Buy: 250 Credits";
		}


		// previews each trail
		if(CrossPlatformInputManager.GetButtonUp("PreviewNone"))
		{
			// Previewing "none" stops all fourteen systems, including the equipped trail's
			// unsuffixed system. A preview therefore hides the equipped trail until it is equipped
			// again.
			ClickSound.Stop ();
			ClickSound.Play ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewDust"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			// Every trail preview plays only its system ending in 1 and stops the other thirteen,
			// so at most one trail runs after any preview.
			dust1.Play ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewHearts"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			dust1.Stop ();
			// Hearts preview: hearts1 is the one system left playing.
			hearts1.Play ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewSkulls"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			dust1.Stop ();
			hearts1.Stop ();
			// Skulls preview.
			skulls1.Play ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewEmojis"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			// Emojis preview.
			emojis1.Play ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewPoop"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			// Poop preview.
			poop1.Play ();
			bugs1.Stop ();
			rainbow1.Stop ();
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewBugs"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			// Bugs preview.
			bugs1.Play ();
			rainbow1.Stop ();
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("PreviewRainbow"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			// Rainbow preview.
			rainbow1.Play ();
			HideConfirmBoxes ();
		}


		// confirm its purchase NONE
		if(PlayerPrefs.GetString("ownnone") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyNone"))
		{
			// Owned "none": stops both sets and stores "none". Trail equips never touch PreviewMan
			// or the backdrops.
			ClickSound.Stop ();
			ClickSound.Play ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("trail", "none");
			PlayerPrefs.Save ();
		}

		// The "none" trail still has to be bought, for 500. A balance of 499 shows NoCredit.
		if(CrossPlatformInputManager.GetButtonUp("BuyNone") && PlayerPrefs.GetInt("totalcredit") < 500 && PlayerPrefs.GetString("ownnone") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// A balance of 500 or more opens the "none" box.
		if(CrossPlatformInputManager.GetButtonUp("BuyNone") && PlayerPrefs.GetInt("totalcredit") >= 500 && PlayerPrefs.GetString("ownnone") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConNone.SetActive (true);
		}

		// check for would you like to purchase NONE TRAIL
		if(ConNone.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			// Confirmed "none" purchase. It stops every system, then deducts, marks it owned and
			// equips it.
			ClickSound.Stop ();
			ClickSound.Play ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			// Worked number: a credit of 800 becomes 300.
			PlayerPrefs.SetInt ("totalcredit", (credit - 500));
			PlayerPrefs.SetString ("ownnone", "yes");
			PlayerPrefs.SetString ("trail", "none");
			ConNone.SetActive (false);
			PlayerPrefs.Save ();
		}

		if(ConNone.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the "none" box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConNone.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownnone") == "yes" && PlayerPrefs.GetString("trail") == "none")
		{
			buynone.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownnone") == "yes" && PlayerPrefs.GetString("trail") != "none")
		{
			buynone.text = "Press to Equip";
		}
		// Trail labels compare against the "trail" key.
		if(PlayerPrefs.GetString("ownnone") != "yes")
		{
			buynone.text = "Buy: 500 Credits";
		}


		// confirm its purchase DUST
		if(PlayerPrefs.GetString("owndust") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyDust"))
		{
			// Owned dust: stops every preview system and every other equipped system, then plays
			// dust.
			ClickSound.Stop ();
			ClickSound.Play ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			dust.Play ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("trail", "dust");
			PlayerPrefs.Save ();
		}

		// Dust costs 750.
		if(CrossPlatformInputManager.GetButtonUp("BuyDust") && PlayerPrefs.GetInt("totalcredit") < 750 && PlayerPrefs.GetString("owndust") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// A balance of 750 or more opens the dust box.
		if(CrossPlatformInputManager.GetButtonUp("BuyDust") && PlayerPrefs.GetInt("totalcredit") >= 750 && PlayerPrefs.GetString("owndust") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConDust.SetActive (true);
		}

		// check for would you like to purchase DUST TRAIL
		if(ConDust.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			// dust (not dust1) plays after purchase, so Back, which stops only the systems ending
			// in 1, leaves it running.
			dust.Play ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			// Worked number: a credit of 900 becomes 150.
			PlayerPrefs.SetInt ("totalcredit", (credit - 750));
			PlayerPrefs.SetString ("owndust", "yes");
			PlayerPrefs.SetString ("trail", "dust");
			ConDust.SetActive (false);
			PlayerPrefs.Save ();
		}

		if(ConDust.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Declining leaves whatever trail or preview was playing.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConDust.SetActive (false);
		}

		if(PlayerPrefs.GetString("owndust") == "yes" && PlayerPrefs.GetString("trail") == "dust")
		{
			buydust.text = "Equipped";
		}
		if(PlayerPrefs.GetString("owndust") == "yes" && PlayerPrefs.GetString("trail") != "dust")
		{
			buydust.text = "Press to Equip";
		}
		// Unowned dust label.
		if(PlayerPrefs.GetString("owndust") != "yes")
		{
			buydust.text = "Buy: 750 Credits";
		}


		// confirm its purchase HEARTS
		if(PlayerPrefs.GetString("ownhearts") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyHearts"))
		{
			// Owned hearts: equip path that plays hearts.
			ClickSound.Stop ();
			ClickSound.Play ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			dust.Stop ();
			hearts.Play ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("trail", "hearts");
			PlayerPrefs.Save ();
		}

		// Hearts costs 1250, the price shared by hearts, skulls and emojis.
		if(CrossPlatformInputManager.GetButtonUp("BuyHearts") && PlayerPrefs.GetInt("totalcredit") < 1250 && PlayerPrefs.GetString("ownhearts") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the hearts box.
		if(CrossPlatformInputManager.GetButtonUp("BuyHearts") && PlayerPrefs.GetInt("totalcredit") >= 1250 && PlayerPrefs.GetString("ownhearts") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConHearts.SetActive (true);
		}

		// check for would you like to purchase HEARTS TRAIL
		if(ConHearts.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			dust.Stop ();
			hearts.Play ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			// Worked number: a credit of 2000 becomes 750.
			PlayerPrefs.SetInt ("totalcredit", (credit - 1250));
			PlayerPrefs.SetString ("ownhearts", "yes");
			PlayerPrefs.SetString ("trail", "hearts");
			ConHearts.SetActive (false);
			PlayerPrefs.Save ();
		}

		if(ConHearts.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the hearts box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConHearts.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownhearts") == "yes" && PlayerPrefs.GetString("trail") == "hearts")
		{
			buyhearts.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownhearts") == "yes" && PlayerPrefs.GetString("trail") != "hearts")
		{
			buyhearts.text = "Press to Equip";
		}
		// Unowned hearts label.
		if(PlayerPrefs.GetString("ownhearts") != "yes")
		{
			buyhearts.text = "Buy: 1250 Credits";
		}


		// confirm its purchase SKULLS
		if(PlayerPrefs.GetString("ownskulls") == "yes" && CrossPlatformInputManager.GetButtonUp("BuySkulls"))
		{
			// Owned skulls: equip path that plays skulls.
			ClickSound.Stop ();
			ClickSound.Play ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Play ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("trail", "skulls");
			PlayerPrefs.Save ();
		}

		// Skulls costs 1250.
		if(CrossPlatformInputManager.GetButtonUp("BuySkulls") && PlayerPrefs.GetInt("totalcredit") < 1250 && PlayerPrefs.GetString("ownskulls") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the skulls box.
		if(CrossPlatformInputManager.GetButtonUp("BuySkulls") && PlayerPrefs.GetInt("totalcredit") >= 1250 && PlayerPrefs.GetString("ownskulls") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConSkulls.SetActive (true);
		}

		// check for would you like to purchase SKULLS TRAIL
		if(ConSkulls.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Play ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			// Deducts 1250 and stores "skulls"; SetTrailIcons displays this key under a different
			// name.
			PlayerPrefs.SetInt ("totalcredit", (credit - 1250));
			PlayerPrefs.SetString ("ownskulls", "yes");
			PlayerPrefs.SetString ("trail", "skulls");
			ConSkulls.SetActive (false);
			PlayerPrefs.Save ();
		}

		if(ConSkulls.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the skulls box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConSkulls.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownskulls") == "yes" && PlayerPrefs.GetString("trail") == "skulls")
		{
			buyskulls.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownskulls") == "yes" && PlayerPrefs.GetString("trail") != "skulls")
		{
			buyskulls.text = "Press to Equip";
		}
		// Unowned skulls label.
		if(PlayerPrefs.GetString("ownskulls") != "yes")
		{
			buyskulls.text = "Buy: 1250 Credits";
		}


		// confirm its purchase EMOJIS
		if(PlayerPrefs.GetString("ownemojis") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyEmojis"))
		{
			// Owned emojis: equip path that plays emojis.
			ClickSound.Stop ();
			ClickSound.Play ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Play ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("trail", "emojis");
			PlayerPrefs.Save ();
		}

		// Emojis costs 1250.
		if(CrossPlatformInputManager.GetButtonUp("BuyEmojis") && PlayerPrefs.GetInt("totalcredit") < 1250 && PlayerPrefs.GetString("ownemojis") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the emojis box.
		if(CrossPlatformInputManager.GetButtonUp("BuyEmojis") && PlayerPrefs.GetInt("totalcredit") >= 1250 && PlayerPrefs.GetString("ownemojis") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConEmojis.SetActive (true);
		}

		// check for would you like to purchase EMOJIS TRAIL
		if(ConEmojis.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Play ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Stop ();
			// Worked number: a credit of 1250 becomes 0.
			PlayerPrefs.SetInt ("totalcredit", (credit - 1250));
			PlayerPrefs.SetString ("ownemojis", "yes");
			PlayerPrefs.SetString ("trail", "emojis");
			ConEmojis.SetActive (false);
			PlayerPrefs.Save ();
		}

		if(ConEmojis.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the emojis box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConEmojis.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownemojis") == "yes" && PlayerPrefs.GetString("trail") == "emojis")
		{
			buyemojis.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownemojis") == "yes" && PlayerPrefs.GetString("trail") != "emojis")
		{
			buyemojis.text = "Press to Equip";
		}
		// Unowned emojis label.
		if(PlayerPrefs.GetString("ownemojis") != "yes")
		{
			buyemojis.text = "Buy: 1250 Credits";
		}


		// confirm its purchase POOP
		if(PlayerPrefs.GetString("ownpoop") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyPoop"))
		{
			// Owned poop: equip path that plays poop.
			ClickSound.Stop ();
			ClickSound.Play ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Play ();
			bugs.Stop ();
			rainbow.Stop ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("trail", "poop");
			PlayerPrefs.Save ();
		}

		// Poop costs 1500, shared with bugs.
		if(CrossPlatformInputManager.GetButtonUp("BuyPoop") && PlayerPrefs.GetInt("totalcredit") < 1500 && PlayerPrefs.GetString("ownpoop") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the poop box.
		if(CrossPlatformInputManager.GetButtonUp("BuyPoop") && PlayerPrefs.GetInt("totalcredit") >= 1500 && PlayerPrefs.GetString("ownpoop") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConPoop.SetActive (true);
		}

		// check for would you like to purchase POOP TRAIL
		if(ConPoop.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Play ();
			bugs.Stop ();
			rainbow.Stop ();
			// Worked number: a credit of 3000 becomes 1500.
			PlayerPrefs.SetInt ("totalcredit", (credit - 1500));
			PlayerPrefs.SetString ("ownpoop", "yes");
			PlayerPrefs.SetString ("trail", "poop");
			ConPoop.SetActive (false);
			PlayerPrefs.Save ();
		}

		if(ConPoop.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the poop box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConPoop.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownpoop") == "yes" && PlayerPrefs.GetString("trail") == "poop")
		{
			buypoop.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownpoop") == "yes" && PlayerPrefs.GetString("trail") != "poop")
		{
			buypoop.text = "Press to Equip";
		}
		// Unowned poop label.
		if(PlayerPrefs.GetString("ownpoop") != "yes")
		{
			buypoop.text = "Buy: 1500 Credits";
		}


		// confirm its purchase BUGS
		if(PlayerPrefs.GetString("ownbugs") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyBugs"))
		{
			// Owned bugs: equip path that plays bugs.
			ClickSound.Stop ();
			ClickSound.Play ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Play ();
			rainbow.Stop ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("trail", "bugs");
			PlayerPrefs.Save ();
		}

		// Bugs costs 1500.
		if(CrossPlatformInputManager.GetButtonUp("BuyBugs") && PlayerPrefs.GetInt("totalcredit") < 1500 && PlayerPrefs.GetString("ownbugs") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// Opens the bugs box.
		if(CrossPlatformInputManager.GetButtonUp("BuyBugs") && PlayerPrefs.GetInt("totalcredit") >= 1500 && PlayerPrefs.GetString("ownbugs") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConBugs.SetActive (true);
		}

		// check for would you like to purchase BUGS TRAIL
		if(ConBugs.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Play ();
			rainbow.Stop ();
			// Deducts 1500 and stores "bugs"; SetTrailIcons shows it under a different name.
			PlayerPrefs.SetInt ("totalcredit", (credit - 1500));
			PlayerPrefs.SetString ("ownbugs", "yes");
			PlayerPrefs.SetString ("trail", "bugs");
			ConBugs.SetActive (false);
			PlayerPrefs.Save ();
		}

		if(ConBugs.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the bugs box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConBugs.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownbugs") == "yes" && PlayerPrefs.GetString("trail") == "bugs")
		{
			buybugs.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownbugs") == "yes" && PlayerPrefs.GetString("trail") != "bugs")
		{
			buybugs.text = "Press to Equip";
		}
		// Unowned bugs label.
		if(PlayerPrefs.GetString("ownbugs") != "yes")
		{
			buybugs.text = "Buy: 1500 Credits";
		}


		// confirm its purchase RAINBOW
		if(PlayerPrefs.GetString("ownrainbow") == "yes" && CrossPlatformInputManager.GetButtonUp("BuyRainbow"))
		{
			// Owned rainbow: equip path that plays rainbow.
			ClickSound.Stop ();
			ClickSound.Play ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Play ();
			HideConfirmBoxes ();
			PlayerPrefs.SetString ("trail", "rainbow");
			PlayerPrefs.Save ();
		}

		// Rainbow costs 2000, the highest trail price. A balance of 1999 shows NoCredit.
		if(CrossPlatformInputManager.GetButtonUp("BuyRainbow") && PlayerPrefs.GetInt("totalcredit") < 2000 && PlayerPrefs.GetString("ownrainbow") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			NoCredit.SetActive (true);
		}

		// A balance of 2000 or more opens the rainbow box.
		if(CrossPlatformInputManager.GetButtonUp("BuyRainbow") && PlayerPrefs.GetInt("totalcredit") >= 2000 && PlayerPrefs.GetString("ownrainbow") != "yes")
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			HideConfirmBoxes ();
			ConRainbow.SetActive (true);
		}

		// check for would you like to purchase RAINBOW TRAIL
		if(ConRainbow.activeSelf && CrossPlatformInputManager.GetButtonUp("yes"))
		{
			ClickSound.Stop ();
			ClickSound.Play ();
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			dust.Stop ();
			hearts.Stop ();
			skulls.Stop ();
			emojis.Stop ();
			poop.Stop ();
			bugs.Stop ();
			rainbow.Play ();
			// Worked number: a credit of 10000 becomes 8000.
			PlayerPrefs.SetInt ("totalcredit", (credit - 2000));
			PlayerPrefs.SetString ("ownrainbow", "yes");
			PlayerPrefs.SetString ("trail", "rainbow");
			ConRainbow.SetActive (false);
			PlayerPrefs.Save ();
		}

		if(ConRainbow.activeSelf && CrossPlatformInputManager.GetButtonUp("no"))
		{
			// Closes the rainbow box.
			ClickSound.Stop ();
			ClickSound.Play ();
			ConRainbow.SetActive (false);
		}

		if(PlayerPrefs.GetString("ownrainbow") == "yes" && PlayerPrefs.GetString("trail") == "rainbow")
		{
			buyrainbow.text = "Equipped";
		}
		if(PlayerPrefs.GetString("ownrainbow") == "yes" && PlayerPrefs.GetString("trail") != "rainbow")
		{
			buyrainbow.text = "Press to Equip";
		}
		// Unowned rainbow label.
		if(PlayerPrefs.GetString("ownrainbow") != "yes")
		{
			buyrainbow.text = "Buy: 2000 Credits";
		}


		// goes back to the main menu
		if(CrossPlatformInputManager.GetButtonUp("MainMenu"))
		{
			// The scene load is deferred by a coroutine so the click can finish. Update keeps
			// polling buttons during the wait.
			ClickSound.Stop ();
			ClickSound.Play ();
			StartCoroutine (WaitNLoad ());
		}

		// goes back to the top menus
		if(CrossPlatformInputManager.GetButtonUp("Back"))
		{
			// Returns to the top menu. It hides the three lists, ends any color or backdrop
			// preview and stops only the preview trails, then rebuilds the four summary groups
			// from the saved keys. This is the only point after Start where those summaries
			// change.
			ClickSound.Stop ();
			ClickSound.Play ();
			// Alpha and enabled flag are set as a pair, matching the Modify buttons, which set the
			// opposite values.
			tmcg.alpha = 1;
			smcg.alpha = 0;
			topmenu.enabled = true;
			submenu.enabled = false;
			FullColorList.SetActive (false);
			FullTrailList.SetActive (false);
			FullBackgroundList.SetActive (false);
			PreviewMan.SetActive (false);
			MainMenuMan.SetActive (true);
			BackGround1.SetActive (true);
			BackGround2.SetActive (true);
			BackGround3.SetActive (false);
			BackGround4.SetActive (false);
			dust1.Stop ();
			hearts1.Stop ();
			skulls1.Stop ();
			emojis1.Stop ();
			poop1.Stop ();
			bugs1.Stop ();
			rainbow1.Stop ();
			SetCollectables ();
			SetTrailIcons ();
			SetEquipIcons ();
			SetBackgroundWord ();
			HideConfirmBoxes ();
		}

		if(CrossPlatformInputManager.GetButtonUp("ModifyColor"))
		{
			// Opens the submenu with only the color list. Confirm boxes and previews are left as
			// they were.
			ClickSound.Stop ();
			ClickSound.Play ();
			tmcg.alpha = 0;
			smcg.alpha = 1;
			topmenu.enabled = false;
			submenu.enabled = true;
			FullColorList.SetActive (true);
			FullTrailList.SetActive (false);
			FullBackgroundList.SetActive (false);
		}

		if(CrossPlatformInputManager.GetButtonUp("ModifyTrail"))
		{
			// Same submenu switch, showing only the trail list.
			ClickSound.Stop ();
			ClickSound.Play ();
			tmcg.alpha = 0;
			smcg.alpha = 1;
			topmenu.enabled = false;
			submenu.enabled = true;
			FullColorList.SetActive (false);
			FullTrailList.SetActive (true);
			FullBackgroundList.SetActive (false);
		}

		if(CrossPlatformInputManager.GetButtonUp("ModifyBackground"))
		{
			// Same submenu switch, showing only the backdrop list.
			ClickSound.Stop ();
			ClickSound.Play ();
			tmcg.alpha = 0;
			smcg.alpha = 1;
			topmenu.enabled = false;
			submenu.enabled = true;
			FullColorList.SetActive (false);
			FullTrailList.SetActive (false);
			FullBackgroundList.SetActive (true);
		}
	}

	/// <summary>
	/// Counts owned items per group by testing each ownership key for "yes" and writes "Collected:
	/// n/total" for each group. A key that was never set does not count. For example, owning black
	/// and red only gives "Collected: 2/15" with the default total.
	/// </summary>
	void SetCollectables()
	{
		// Counters restart at zero on every call, so repeated calls from Back do not accumulate.
		int totalmycolors = 0;
		int totalmytrails = 0;
		int totalmybackgrounds = 0;

		if(PlayerPrefs.GetString("ownblack") == "yes")
		{
			totalmycolors = totalmycolors + 1;
		}
		if(PlayerPrefs.GetString("owngray") == "yes")
		{
			totalmycolors = totalmycolors + 1;
		}
		if(PlayerPrefs.GetString("ownred") == "yes")
		{
			totalmycolors = totalmycolors + 1;
		}
		if(PlayerPrefs.GetString("ownblue") == "yes")
		{
			totalmycolors = totalmycolors + 1;
		}
		if(PlayerPrefs.GetString("owngreen") == "yes")
		{
			totalmycolors = totalmycolors + 1;
		}
		if(PlayerPrefs.GetString("ownyellow") == "yes")
		{
			totalmycolors = totalmycolors + 1;
		}
		if(PlayerPrefs.GetString("ownbrown") == "yes")
		{
			totalmycolors = totalmycolors + 1;
		}
		if(PlayerPrefs.GetString("ownorange") == "yes")
		{
			totalmycolors = totalmycolors + 1;
		}
		if(PlayerPrefs.GetString("ownpurple") == "yes")
		{
			totalmycolors = totalmycolors + 1;
		}
		if(PlayerPrefs.GetString("ownpink") == "yes")
		{
			totalmycolors = totalmycolors + 1;
		}
		if(PlayerPrefs.GetString("owncyan") == "yes")
		{
			totalmycolors = totalmycolors + 1;
		}
		if(PlayerPrefs.GetString("ownmagenta") == "yes")
		{
			totalmycolors = totalmycolors + 1;
		}
		if(PlayerPrefs.GetString("ownneon") == "yes")
		{
			totalmycolors = totalmycolors + 1;
		}
		if(PlayerPrefs.GetString("ownaqua") == "yes")
		{
			totalmycolors = totalmycolors + 1;
		}
		if(PlayerPrefs.GetString("ownwhite") == "yes")
		{
			totalmycolors = totalmycolors + 1;
		}

		// The denominator comes from the public field, not from the number of keys checked above.
		ColorCollect.text = "Collected: " + totalmycolors + "/" + totalcolors;


		// The "none" trail counts as a collected trail once bought.
		if(PlayerPrefs.GetString("ownnone") == "yes")
		{
			totalmytrails = totalmytrails + 1;
		}
		if(PlayerPrefs.GetString("owndust") == "yes")
		{
			totalmytrails = totalmytrails + 1;
		}
		if(PlayerPrefs.GetString("ownhearts") == "yes")
		{
			totalmytrails = totalmytrails + 1;
		}
		if(PlayerPrefs.GetString("ownskulls") == "yes")
		{
			totalmytrails = totalmytrails + 1;
		}
		if(PlayerPrefs.GetString("ownemojis") == "yes")
		{
			totalmytrails = totalmytrails + 1;
		}
		if(PlayerPrefs.GetString("ownpoop") == "yes")
		{
			totalmytrails = totalmytrails + 1;
		}
		if(PlayerPrefs.GetString("ownbugs") == "yes")
		{
			totalmytrails = totalmytrails + 1;
		}
		if(PlayerPrefs.GetString("ownrainbow") == "yes")
		{
			totalmytrails = totalmytrails + 1;
		}

		// Example: owning dust and rainbow gives "Collected: 2/8".
		TrailCollect.text = "Collected: " + totalmytrails + "/" + totaltrails;


		// Backdrop ownership uses the "bown" keys, matching the purchase blocks in Update.
		if(PlayerPrefs.GetString("bownblank") == "yes")
		{
			totalmybackgrounds = totalmybackgrounds + 1;
		}
		if(PlayerPrefs.GetString("bowncastle") == "yes")
		{
			totalmybackgrounds = totalmybackgrounds + 1;
		}
		if(PlayerPrefs.GetString("bownhills") == "yes")
		{
			totalmybackgrounds = totalmybackgrounds + 1;
		}
		if(PlayerPrefs.GetString("bowntrees") == "yes")
		{
			totalmybackgrounds = totalmybackgrounds + 1;
		}
		if(PlayerPrefs.GetString("bowndesert") == "yes")
		{
			totalmybackgrounds = totalmybackgrounds + 1;
		}
		if(PlayerPrefs.GetString("bownprison") == "yes")
		{
			totalmybackgrounds = totalmybackgrounds + 1;
		}
		if(PlayerPrefs.GetString("bownstadium") == "yes")
		{
			totalmybackgrounds = totalmybackgrounds + 1;
		}

		// Example: owning castle, hills and stadium gives "Collected: 3/7".
		BackgroundCollect.text = "Collected: " + totalmybackgrounds + "/" + totalbackgrounds;
	}

	/// <summary>
	/// Deactivates all 30 confirm boxes and NoCredit. Previews, Buy presses, equips and Back call
	/// it so that no box from an earlier action survives. A box left out here could stay open and
	/// accept a "yes" meant for another item.
	/// </summary>
	void HideConfirmBoxes()
	{
		ConBlack.SetActive (false);
		ConGray.SetActive (false);
		ConRed.SetActive (false);
		ConBlue.SetActive (false);
		ConGreen.SetActive (false);
		ConYellow.SetActive (false);
		ConBrown.SetActive (false);
		ConOrange.SetActive (false);
		ConPurple.SetActive (false);
		ConPink.SetActive (false);
		ConCyan.SetActive (false);
		ConMagenta.SetActive (false);
		ConNeon.SetActive (false);
		ConAqua.SetActive (false);
		ConWhite.SetActive (false);
		NoCredit.SetActive (false);
		ConBlank.SetActive (false);
		ConCastle.SetActive (false);
		ConHills.SetActive (false);
		ConTrees.SetActive (false);
		ConDesert.SetActive (false);
		ConPrison.SetActive (false);
		ConStadium.SetActive (false);
		ConNone.SetActive (false);
		ConDust.SetActive (false);
		ConHearts.SetActive (false);
		ConSkulls.SetActive (false);
		ConEmojis.SetActive (false);
		ConPoop.SetActive (false);
		ConBugs.SetActive (false);
		ConRainbow.SetActive (false);
	}

	/// <summary>
	/// Waits the click clip's full length in seconds, then loads the "MainMenu" scene.
	/// ClickSound.clip must be non-null, or the first line throws and the scene never loads.
	/// </summary>
	IEnumerator WaitNLoad()
	{
		yield return new WaitForSeconds (ClickSound.clip.length);
		// LoadScene by name requires "MainMenu" to be in the build's scene list.
		UnityEngine.SceneManagement.SceneManager.LoadScene ("MainMenu");
	}

	/// <summary>
	/// Maps the "background" key to its display text. The checks are independent ifs, and a value
	/// matching none of them leaves the text as it was, as on a fresh save where no backdrop is
	/// stored.
	/// </summary>
	void SetBackgroundWord()
	{
		if(PlayerPrefs.GetString("background") == "blank")
		{
			BackgroundEquipped.text = "Backdrop: Blank";
		}

		if(PlayerPrefs.GetString("background") == "castle")
		{
			// The display name is longer than the key; only the key is compared.
			BackgroundEquipped.text = "Backdrop: Castle Walls";
		}

		if(PlayerPrefs.GetString("background") == "hills")
		{
			BackgroundEquipped.text = "Backdrop: Rolling Hills";
		}

		if(PlayerPrefs.GetString("background") == "trees")
		{
			BackgroundEquipped.text = "Backdrop: Tree Park";
		}

		if(PlayerPrefs.GetString("background") == "desert")
		{
			BackgroundEquipped.text = "Backdrop: Desert";
		}

		if(PlayerPrefs.GetString("background") == "prison")
		{
			BackgroundEquipped.text = "Backdrop: Prison Escape";
		}

		if(PlayerPrefs.GetString("background") == "stadium")
		{
			BackgroundEquipped.text = "Backdrop: Stadium";
		}
	}

	/// <summary>
	/// Sets the trail icon and name from the "trail" key. With an unknown or missing value both
	/// stay as set in the scene.
	/// </summary>
	void SetTrailIcons()
	{
		if(PlayerPrefs.GetString("trail") == "none")
		{
			TrailIcon.sprite = imgNone;
			TrailEquipped.text = "Trail: None";
		}

		if(PlayerPrefs.GetString("trail") == "dust")
		{
			TrailIcon.sprite = imgDust;
			TrailEquipped.text = "Trail: Dust";
		}

		if(PlayerPrefs.GetString("trail") == "hearts")
		{
			TrailIcon.sprite = imgHearts;
			TrailEquipped.text = "Trail: Hearts";
		}

		if(PlayerPrefs.GetString("trail") == "skulls")
		{
			TrailIcon.sprite = imgSkulls;
			// The "skulls" key is displayed as "Reaper".
			TrailEquipped.text = "Trail: Reaper";
		}

		if(PlayerPrefs.GetString("trail") == "emojis")
		{
			TrailIcon.sprite = imgEmojis;
			TrailEquipped.text = "Trail: Emojis";
		}

		if(PlayerPrefs.GetString("trail") == "poop")
		{
			TrailIcon.sprite = imgPoop;
			TrailEquipped.text = "Trail: Poop";
		}

		if(PlayerPrefs.GetString("trail") == "bugs")
		{
			TrailIcon.sprite = imgBugs;
			// The "bugs" key is displayed as "Swarm".
			TrailEquipped.text = "Trail: Swarm";
		}

		if(PlayerPrefs.GetString("trail") == "rainbow")
		{
			TrailIcon.sprite = imgRainbow;
			TrailEquipped.text = "Trail: Rainbow";
		}
	}

	/// <summary>
	/// Sets the color icon and name from the "color" key, one branch per color. If no branch
	/// matches, as before any color is equipped, the icon and text keep their scene values.
	/// </summary>
	void SetEquipIcons()
	{
		if(PlayerPrefs.GetString("color") == "black")
		{
			// The icon sprite comes from the matching img field; it is not tinted with the preview
			// color.
			ColorIcon.sprite = imgBlack;
			ColorEquipped.text = "Color: Black";
		}

		if(PlayerPrefs.GetString("color") == "gray")
		{
			ColorIcon.sprite = imgGray;
			ColorEquipped.text = "Color: Gray";
		}

		if(PlayerPrefs.GetString("color") == "red")
		{
			ColorIcon.sprite = imgRed;
			ColorEquipped.text = "Color: Red";
		}

		if(PlayerPrefs.GetString("color") == "blue")
		{
			ColorIcon.sprite = imgBlue;
			ColorEquipped.text = "Color: Blue";
		}

		if(PlayerPrefs.GetString("color") == "green")
		{
			ColorIcon.sprite = imgGreen;
			ColorEquipped.text = "Color: Green";
		}

		if(PlayerPrefs.GetString("color") == "yellow")
		{
			ColorIcon.sprite = imgYellow;
			ColorEquipped.text = "Color: Yellow";
		}

		if(PlayerPrefs.GetString("color") == "brown")
		{
			ColorIcon.sprite = imgBrown;
			ColorEquipped.text = "Color: Brown";
		}

		if(PlayerPrefs.GetString("color") == "orange")
		{
			ColorIcon.sprite = imgOrange;
			ColorEquipped.text = "Color: Orange";
		}

		if(PlayerPrefs.GetString("color") == "purple")
		{
			ColorIcon.sprite = imgPurple;
			ColorEquipped.text = "Color: Purple";
		}

		if(PlayerPrefs.GetString("color") == "pink")
		{
			ColorIcon.sprite = imgPink;
			ColorEquipped.text = "Color: Pink";
		}

		if(PlayerPrefs.GetString("color") == "cyan")
		{
			ColorIcon.sprite = imgCyan;
			ColorEquipped.text = "Color: Cyan";
		}

		if(PlayerPrefs.GetString("color") == "magenta")
		{
			ColorIcon.sprite = imgMagenta;
			ColorEquipped.text = "Color: Magenta";
		}

		if(PlayerPrefs.GetString("color") == "neon")
		{
			ColorIcon.sprite = imgNeon;
			ColorEquipped.text = "Color: Neon";
		}

		if(PlayerPrefs.GetString("color") == "aqua")
		{
			ColorIcon.sprite = imgAqua;
			ColorEquipped.text = "Color: Aqua";
		}

		if(PlayerPrefs.GetString("color") == "white")
		{
			ColorIcon.sprite = imgWhite;
			ColorEquipped.text = "Color: White";
		}
	}
}
