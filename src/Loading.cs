/*
 * Shows a loading screen and loads the "MainMenu" scene in the background, driving a slider from
 * the load progress.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement ;

public class Loading : MonoBehaviour
{

    public GameObject LoadingScreenObj;
    public Slider MySlider;
    AsyncOperation async;


    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(LoadMyScreen());
    }

    IEnumerator LoadMyScreen()
    {


        LoadingScreenObj.SetActive(true);

        async = SceneManager.LoadSceneAsync("MainMenu");
        // With activation held back, Unity stops progress at 0.9. At that point the slider is
        // filled and activation is allowed, after which isDone turns true and the loop ends.
        async.allowSceneActivation = false;

        while (!async.isDone)
        {
            MySlider.value = async.progress;

            if (async.progress >= 0.9f)
            {
                MySlider.value = 1;
                async.allowSceneActivation = true;

            }

            yield return null;

        }

    }

    // Update is called once per frame
    void Update()
    {

    }

}
