/*
 * Fades four canvas groups in together at start. Each frame adds half the frame time to each
 * alpha, so full opacity takes about two seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FadeIn : MonoBehaviour
{

    public CanvasGroup btnJump;
    public CanvasGroup btnRoll;
    public CanvasGroup txtHiScore;
    public CanvasGroup txtCurScore;

    void Start()
    {
        StartCoroutine("Fade");


    }

    IEnumerator Fade()
    {

        while (btnJump.alpha < 1)
	{
            	btnJump.alpha += Time.deltaTime / 2;
            	btnRoll.alpha += Time.deltaTime / 2;
		txtHiScore.alpha += Time.deltaTime / 2;
		txtCurScore.alpha += Time.deltaTime / 2;

            yield return null;
        }
    }

     

}
