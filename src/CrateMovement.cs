using UnityEngine;

public class CrateMovement : MonoBehaviour
{

    

   public  Rigidbody2D rb;

    // Use this for initialization
    void Start()
    {

        // Replaces any Rigidbody2D assigned in the Inspector.
        rb = GetComponent<Rigidbody2D>();

    }

    // Update is called once per frame
    void Update()
    {

        //controlling the movement of the crate
        GameObject find = GameObject.Find("TheRunningMan");
        RunningMan man = find.GetComponent<RunningMan>();

        // The crate moves left at 5 units per second while the runner lives and stops once isDead
        // is set.
        if (man.isDead == false)
        {
            rb.velocity = new Vector2(-5f, 0);
        }

        if (man.isDead == true)
        {
            rb.velocity = new Vector2(0, 0);
        }



    }

    

}
