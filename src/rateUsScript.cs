/*
 * Counts in PlayerPrefs how many times this component has started, and shows the rate panel three
 * seconds after the start whose count equals RateAfterLevel; a public method opens the store page.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class rateUsScript : MonoBehaviour
{

    public GameObject rateUsPanel;
    int currentLevel;
    public int RateAfterLevel = 3;
    // Start is called before the first frame update
    void Start()
    {
        rateUsPanel.gameObject.SetActive(false);
        if (PlayerPrefs.HasKey("ratecount"))
        {
            currentLevel = PlayerPrefs.GetInt("ratecount");

            currentLevel++;
            PlayerPrefs.SetInt("ratecount", currentLevel);
            // The check uses equality, so the panel shows once: with the default 3, runs store 1,
            // 2 and 3, and only the third shows it.
            if (currentLevel == RateAfterLevel)
            {
                StartCoroutine(rateUsOpenSec());
                
            }
        }
        else
        {
            // The first run stores 1 and shows nothing; currentLevel stays 0 in the log below.
            PlayerPrefs.SetInt("ratecount", 1);
        }
        Debug.Log("curr level  " + currentLevel);
    }

    IEnumerator rateUsOpenSec()
    {
        // WaitForSeconds uses scaled time, so a timeScale of 0 holds the panel back.
        yield return new WaitForSeconds(3);

        rateUsPanel.gameObject.SetActive(true);
    }


    public void RateInMarket()
    {
        Application.OpenURL("market://details?id=cat.match3.story");
    }
}
