/*
 * Collects a coin when a collider tagged "Player", "crouch" or "stand" enters its trigger. It adds
 * one to the saved "coins" count, hides the sprite by zeroing its alpha, plays two particle bursts
 * and plays the coin sound.
 */
using UnityEngine;

public class CoinCapture : MonoBehaviour {

        public GameObject coin;
        private SpriteRenderer coincolor;
        public ParticleSystem burst;
        public ParticleSystem pluscredit;
        private int coins;
        public AudioSource CoinSound;

	// Use this for initialization
	void Start () {
	
        coincolor = coin.GetComponent<SpriteRenderer> ();
        coincolor.color = new Color (1, 1, 1, 1);

        burst.Stop ();
        pluscredit.Stop ();

	}
	
	// Update is called once per frame
	void Update () {
	
        // Kept current each frame so the trigger adds to the latest saved count; for example, 4
        // becomes 5.
        coins = PlayerPrefs.GetInt ("coins");

	}

    public void OnTriggerEnter2D (Collider2D col) {

	if (col.gameObject.tag == "Player" || col.gameObject.tag == "crouch" || col.gameObject.tag == "stand")
	{
        	PlayerPrefs.SetInt ("coins", (coins + 1 )); 
	        coincolor.color = new Color (1, 1, 1, 0);
		burst.Play ();
		pluscredit.Play ();

		if (!CoinSound.isPlaying)
		{
			CoinSound.Play ();
		}

	}

    }




}
