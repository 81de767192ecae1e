/*
 * Runs the player of an endless run. While alive, each frame adds the elapsed seconds to a float
 * score, writes its whole-second value to PlayerPrefs and the score text, and turns Jump or Roll
 * presses into a timed arc or a halved collider. Touching an object tagged Obstacle ends the run,
 * stores the score as high score if it is larger, and saves PlayerPrefs. After that, Update only
 * waits for the MainMenu button.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityStandardAssets.CrossPlatformInput;

public class RunningMan : MonoBehaviour
{

    public bool isDead;
    public int icurscore;

    public Text txtHiScore;
    public Text txtCurScore;

    public float jumpheight = 3;
    public float jumptime = 1;
    public float rolltime = 1;

    private float fscore;
    private float ground;
    private float jumping;
    private float rolling;
    private float standheight;
    private BoxCollider2D box;

    // Use this for initialization
    void Start()
    {
        PlayerPrefs.SetInt("coins", 0);
        PlayerPrefs.SetInt("curscore", 0);
        txtHiScore.text = "High Score: " + PlayerPrefs.GetInt("highscore");

        box = GetComponent<BoxCollider2D>();
        standheight = box.size.y;
        ground = transform.position.y;
    }

    // Update is called once per frame
    void Update()
    {
        //a finished run goes back to the main menu
        if (isDead == true)
        {
            if (CrossPlatformInputManager.GetButtonUp("MainMenu"))
            {
                SceneManager.LoadScene("MainMenu");
            }
            return;
        }

        //the score grows with the time run
        fscore = fscore + Time.deltaTime;
        icurscore = (int)fscore;
        PlayerPrefs.SetInt("curscore", icurscore);
        txtCurScore.text = "Score: " + icurscore;

        // Jump and roll exclude each other: neither starts while either timer is still above zero.
        if (CrossPlatformInputManager.GetButtonDown("Jump") && jumping <= 0 && rolling <= 0)
        {
            jumping = jumptime;
        }

        if (CrossPlatformInputManager.GetButtonDown("Roll") && jumping <= 0 && rolling <= 0)
        {
            rolling = rolltime;
            box.size = new Vector2(box.size.x, standheight / 2);
        }

        //rises and falls back to the ground
        if (jumping > 0)
        {
            jumping = jumping - Time.deltaTime;

            if (jumping < 0)
            {
                jumping = 0;
            }

            // t runs from 0 to 1 over the jump, and 4·t·(1−t) peaks at 1 when t = 0.5, so with
            // jumpheight 3 the top is ground + 3. Clamping jumping to 0 gives t = 1, which lands
            // exactly on ground.
            float t = 1 - jumping / jumptime;
            transform.position = new Vector2(transform.position.x, ground + jumpheight * 4 * t * (1 - t));
        }

        //stands up again
        if (rolling > 0)
        {
            rolling = rolling - Time.deltaTime;

            if (rolling <= 0)
            {
                box.size = new Vector2(box.size.x, standheight);
            }
        }
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Obstacle" && isDead == false)
        {
            isDead = true;

            if (icurscore > PlayerPrefs.GetInt("highscore"))
            {
                PlayerPrefs.SetInt("highscore", icurscore);
            }
            PlayerPrefs.Save();
        }
    }
}
