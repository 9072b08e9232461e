/*
 * Handles main-menu buttons. Each click plays the AudioSource on this object, and each character
 * button saves a charID to PlayerPrefs before moving to the Transation scene. Some characters get
 * there after a short coroutine delay. Others go through CheckConnection, which loads the scene
 * only when a rewarded video completes. Start and the settings buttons request an interstitial
 * through the ADManager singleton, so ADManager's Awake must have run first.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GUIController : MonoBehaviour
{
    public GameObject SettingPanel;
    public GameObject PopUp_Connection;
    /// <summary>
    /// Fetched again from this object before every click sound rather than cached once.
    /// </summary>
    AudioSource Click_btn;
    public CheckConnection CKC;

    private void Start()
    {
        SettingPanel.SetActive(false);
        PopUp_Connection.SetActive(false);
        // ADManager._instance is set in ADManager's Awake and stays null if no ADManager exists in
        // the scene.
        ADManager._instance.showInsert();
    }

    public void OpenSettings()
    {
        Click_btn = GetComponent<AudioSource>();
        Click_btn.Play();
        SettingPanel.SetActive(true);
        ADManager._instance.showInsert();
    }

    public void CloseSettings()
    {
        Click_btn = GetComponent<AudioSource>();
        Click_btn.Play();
        SettingPanel.SetActive(false);
        ADManager._instance.showInsert();
    }

    public void Play_Dady()
    {
        Click_btn = GetComponent<AudioSource>();
        Click_btn.Play();
        // Saved immediately so the chosen ID, 0 to 9 across the Play_ methods, is written before
        // the scene changes.
        PlayerPrefs.SetInt("charID", 0);
        PlayerPrefs.Save();
        StartCoroutine(GoToLoading());
    }

    public void Play_Wuggy()
    {
        Click_btn = GetComponent<AudioSource>();
        Click_btn.Play();
        PlayerPrefs.SetInt("charID",1);
        PlayerPrefs.Save();

        CheckConnection();
    }

    /// <summary>
    /// Shared by Play_Wuggy, Play_Pico, Play_Whity and Play_Dancer, with IDs 1, 3, 7 and 8.
    /// </summary>
    private void CheckConnection()
    {
        // The video is requested before the connection check. Only its completion loads
        // Transation, and onFailed is null, so a failed video leaves the menu as it is.
        ADManager._instance.showVideo(()=>
        {
            SceneManager.LoadScene("Transation");
        }, null);
        // CKC must be set in the inspector; a false state only opens the popup, which OkBtn
        // closes.
        if (CKC.StateConnection == true)
        {
            print("yes there is connection!!");
        
        }
        else
        {
            print("there is no connection!!");
            PopUp_Connection.SetActive(true);
        }
    }
    public void Play_Miku()
    {
        Click_btn = GetComponent<AudioSource>();
        Click_btn.Play();
        PlayerPrefs.SetInt("charID", 2);
        PlayerPrefs.Save();
        StartCoroutine(GoToLoading());
    }

    public void Play_Pico()
    {
        Click_btn = GetComponent<AudioSource>();
        Click_btn.Play();
        PlayerPrefs.SetInt("charID",3);
        PlayerPrefs.Save();
        CheckConnection();
    }
    public void Play_Boyfriend()
    {
        Click_btn = GetComponent<AudioSource>();
        Click_btn.Play();
        PlayerPrefs.SetInt("charID", 4);
        PlayerPrefs.Save();
        StartCoroutine(GoToLoading());
    }

    public void Play_Tankman()
    {
        Click_btn = GetComponent<AudioSource>();
        Click_btn.Play();
        PlayerPrefs.SetInt("charID",5);
        PlayerPrefs.Save();
        StartCoroutine(GoToLoading());
    }

    public void Play_BigMom()
    {
        Click_btn = GetComponent<AudioSource>();
        Click_btn.Play();
        PlayerPrefs.SetInt("charID",6);
        PlayerPrefs.Save();
        StartCoroutine(GoToLoading());
    }

    public void Play_Whity()
    {
        Click_btn = GetComponent<AudioSource>();
        Click_btn.Play();
        PlayerPrefs.SetInt("charID",7);
        PlayerPrefs.Save();
        CheckConnection();
    }

    public void Play_Dancer()
    {
        Click_btn = GetComponent<AudioSource>();
        Click_btn.Play();
        PlayerPrefs.SetInt("charID",8);
        PlayerPrefs.Save();
        CheckConnection();
    }

    public void Play_Dommy()
    {
        Click_btn = GetComponent<AudioSource>();
        Click_btn.Play();
        PlayerPrefs.SetInt("charID",9);
        PlayerPrefs.Save();
        StartCoroutine(GoToLoading());
    }


    IEnumerator GoToLoading()
    {
        // Delays the load by 0.1 seconds after the click sound starts.
        yield return new WaitForSeconds(0.1f);
        SceneManager.LoadScene("Transation");
    }
    IEnumerator GoRate(string packagename)
    {
        yield return new WaitForSeconds(0.1f);
        Application.OpenURL("market://details?id=" + packagename);
    }
    public void RateUS(string packagename)
    {
        Click_btn = GetComponent<AudioSource>();
        Click_btn.Play();
        StartCoroutine(GoRate(packagename));
    }

    public void OkBtn()
    {
        PopUp_Connection.SetActive(false);
    }

}
