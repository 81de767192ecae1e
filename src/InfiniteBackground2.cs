using UnityEngine;

public class InfiniteBackground2 : MonoBehaviour
{
    public Rigidbody2D rb;

    public Transform backdrop;

    // Start is called before the first frame update
    void Start()
    {

        GameObject find = GameObject.Find ("backdrop2");

        find.SetActive (false);
        // Destroy is deferred to the end of the frame, so find's position is still read below.
        // This object takes the place of backdrop2.
        Object.Destroy (find);

        rb = GetComponent<Rigidbody2D>();

        rb.transform.position = new Vector2(find.transform.position.x, find.transform.position.y);

    }

    // Update is called once per frame
    void Update()
    {

        rb.velocity = new Vector2(-2f, 0);

        // Moving left at 2 units per second, the backdrop wraps to x 23, y 1 on reaching x -20, so
        // it repeats endlessly.
        if (backdrop.localPosition.x <= -20)
        {

            backdrop.localPosition = new Vector2(23, 1);

        }


    }
}
