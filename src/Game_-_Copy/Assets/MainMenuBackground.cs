/*
 * Moves this object's Rigidbody2D left at 2 units per second and, once the backdrop's local x
 * reaches -20, puts it back at (23, 1) so it scrolls in a loop.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.SceneManagement;


public class MainMenuBackground : MonoBehaviour {

    public Rigidbody2D rb;
    public Transform backdrop;
    private string scenename;

    // Use this for initialization
    void Start () {
        rb = GetComponent<Rigidbody2D>();
        // Keeps the backdrop across scene loads.
        DontDestroyOnLoad(backdrop);
	}
	
	// Update is called once per frame
	void Update ()
    {
        rb.velocity = new Vector2(-2.0f, 0f);
         if (backdrop.localPosition.x <= -20)
          {
              backdrop.localPosition = new Vector2(23f, 1f);
          }

    }
}
