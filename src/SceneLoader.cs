/*
 * Shows a loading overlay and loads the "Day_Car" scene asynchronously, mirroring its progress on
 * a slider. Start hides the overlay and requests a banner. LoadLevel starts one coroutine, which
 * waits briefly and then starts the one that polls the load.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class SceneLoader : MonoBehaviour {
    public GameObject loadingScene;
    public Slider Slider;
    public static SceneLoader _instance;

    void Start() {
        _instance = this;
        AdsController.instance.RequestBanner(AdSize.Banner, AdPosition.Bottom);
        loadingScene.SetActive(false);
    }


    public void LoadLevel() {
        loadingScene.SetActive(true);

        StartCoroutine(loadScreen());
        Debug.Log("gdgdgdgbbbb");
    }

    IEnumerator loadScreen() {
        // Waits 0.1 seconds of scaled time after the overlay is shown before the load begins.
        yield return new WaitForSeconds(0.1f);
        StartCoroutine(LoadYourAsyncScene());
    }

    IEnumerator LoadYourAsyncScene() {
        
        AsyncOperation asyncLoad = SceneManager.LoadSceneAsync("Day_Car");

        // Wait until the asynchronous scene fully loads
        while (!asyncLoad.isDone) {
            loadingScene.SetActive(true);
            // Unity reports load progress only up to 0.9 before scene activation, so dividing by
            // 0.9 maps it onto 0..1; for example, 0.45 becomes 0.5.
            float progress = Mathf.Clamp01(asyncLoad.progress / 0.9f);
            Debug.Log(progress);
            Slider.value = progress;
            yield return null;
        }
    }
    public void showInterstitial()
    {
        AdsController.instance.ShowInterstitial();
    }
}
