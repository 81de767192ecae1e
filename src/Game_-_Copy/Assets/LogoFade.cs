/*
 * Fades this object's sprite out whenever the Start or Store button is released, lowering the
 * material's alpha from 1 in steps of 0.05, one step every 0.05 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.UI;

public class LogoFade : MonoBehaviour {

    public SpriteRenderer rend;

	void Start () {

        rend = GetComponent<SpriteRenderer>();

	}

    void Update()
    {

        if (CrossPlatformInputManager.GetButtonUp("Start") || CrossPlatformInputManager.GetButtonUp("Store"))
        {
            StartCoroutine("Fade");
        }
        
    }

    IEnumerator Fade()
    {
        // About twenty steps at 0.05 seconds each, so the fade takes roughly one second.
        for (float f = 1f; f >= -0.05f; f -= 0.05f)
        {
            Color c = rend.material.color;
            c.a = f;

            rend.material.color = c;
            yield return new WaitForSeconds(.05f);

        }
        yield return null;
    }
}
