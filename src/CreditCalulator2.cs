/*
 * Turns the run's score into credit and shows it counting up after death. While the runner lives,
 * credit is derived each frame from the saved "curscore". On death the new total is saved once,
 * and coroutines then step the displayed credit and total credit toward their final values.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CreditCalulator2 : MonoBehaviour {

    public Text txtScoreNumDisplay;
    public Text txtCreditNumDisplay;
    public Text txtTotalCredit;
    public Text txtTotalCredit2;
    public Text txtGameScore;

    private int totalcredit;

    private int score;
    private int curscore;
    private float fscore;

    private int credit;
    private int curcredit;
    private float fcredit;
    
    private int tcredit;
    private int curtcredit;
    private float ftcredit;


    private float cut;
    private float cut2;
    public float animspeed;
    public float animspeed2;

    private int once;

    void Start () {

        totalcredit = PlayerPrefs.GetInt ("totalcredit");
        txtTotalCredit2.enabled = false;

    }

    void Update () {

    GameObject find = GameObject.Find("TheRunningMan");
    RunningMan man = find.GetComponent<RunningMan>();

    if (man.isDead == false) {

        curscore = PlayerPrefs.GetInt ("curscore");

        score = PlayerPrefs.GetInt ("curscore");


	if (PlayerPrefs.GetString("color") != "white") 
	{
        	// Integer division: a score of 10 gives 3 credit, or 5 when the color is "white".
        	credit = score / 3;
	}
	
	if (PlayerPrefs.GetString("color") == "white") 
	{
        	credit =score / 2;
	}

        cut = score * animspeed;

        cut2 = credit * animspeed2;

    }

    if (man.isDead == true) {

	if (once == 0) {
		curtcredit = totalcredit;
	        ftcredit = totalcredit;

		// Coins are worth 10 each: credit 5, an old total of 100 and 3 coins save 135.
		tcredit = credit + totalcredit + (PlayerPrefs.GetInt ("coins") * 10);
		PlayerPrefs.SetInt("totalcredit", tcredit);
		PlayerPrefs.Save();
	once++;
	}

        if (once == 1) {
		txtScoreNumDisplay.text = curscore.ToString ();
		txtCreditNumDisplay.text = curcredit.ToString ();
		txtTotalCredit.text = "Total Credit: " + curtcredit.ToString ();
            // This runs every frame while once is 1, so a new coroutine chain starts each frame.
            // After its one-second wait each chain applies one step, which gives about one step
            // per frame from one second after death.
            StartCoroutine(CalculateScore());

            }

        }
    }

    IEnumerator CalculateScore() {

        yield return new WaitForSeconds (1);

        StartCoroutine(CalculateCredit());

        yield return null;
    }

    IEnumerator CalculateCredit() {

	StartCoroutine(CalculateTotalCredit());

        if (curcredit < credit) {
		// The float accumulator keeps fractional steps: with cut2 at 2.5 and credit at 5,
		// curcredit goes 2 then 5, and the next check clamps it to credit.
		fcredit = fcredit + cut2;
            	curcredit = (int)fcredit;
        }

        if (curcredit >= credit)
        {
            curcredit = credit;
        }

        

        yield return null;
    }

    IEnumerator CalculateTotalCredit() {

        if (curtcredit < tcredit) {
		ftcredit = ftcredit + cut2;
            	curtcredit = (int)ftcredit;
        }

        if (curtcredit >= tcredit)
        {
            curtcredit = tcredit;
        }

        

        yield return null;
    }

    
}
