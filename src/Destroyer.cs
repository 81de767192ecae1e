using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Destroyer : MonoBehaviour
{
    public GameObject ItemToDestroy;

    // Use this for initialization
    void Awake()
    {

	
    }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

// Each press starts its own timer. ItemToDestroy goes 5 seconds after the first press.
if (UnityStandardAssets.CrossPlatformInput.CrossPlatformInputManager.GetButtonDown ("Store"))
        {

        StartCoroutine(WaitNow());

        }


    }

    IEnumerator WaitNow()
    {
        
        // Realtime wait, so the 5 seconds pass even when Time.timeScale is 0.
        yield return new WaitForSecondsRealtime(5);

        Object.Destroy(ItemToDestroy);



    }
}
