/*
 * Runs the home menu: on Start it registers itself as the static instance, requests a bottom
 * banner from AdsController and has SoundManager refresh its sound state. Each frame it watches
 * the Escape key to close the rate or exit panel, or to open the exit panel. The public methods
 * serve as button handlers: they load the selection scene, open and close panels by playing
 * Animator clips, toggle the settings animation, and pass sound and ad requests on to SoundManager
 * and AdsController.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;
using UnityEngine.UI;
public class HomeController : MonoBehaviour
{
    public GameObject settingBtnAnim;
    /// <summary>
    /// Records which settings clip played last; Start sets it to false, so the first press plays
    /// "SettingOpen" and the next plays "Setting".
    /// </summary>
    bool settingsOpen;
    public GameObject ExitPanel;
    public GameObject RatePanel;
    public Image sfxbuttonimage, musicbuttonimage;
    public static HomeController _instance;

    void Start()
    {
        _instance = this;
        AdsController.instance.RequestBanner(AdSize.Banner, AdPosition.Bottom);
        settingsOpen = false;
        SoundManager._instance.RefreshSound();
    }

    // Update is called once per frame
    void Update()
    {
        // Escape checks the rate panel first, then the exit panel, and opens the exit panel only
        // when neither is active; with both active, one press closes only the rate panel.
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            if (RatePanel.activeInHierarchy)
            {
                btnClickSound();
                // The panel is not deactivated here, so it counts as active until something else
                // turns it off.
                RatePanel.GetComponent<Animator>().Play("ExitPanelClose");
            }
            else if (ExitPanel.activeInHierarchy)
            {
                Debug.Log("............Close");
                btnClickSound();
                ExitPanel.GetComponent<Animator>().Play("ExitPanelClose");
            }
            else
            {
                Debug.Log("............open");
                btnClickSound();
                // The panel is activated before Play so that its Animator can run the opening
                // clip.
                ExitPanel.SetActive(true);
                ExitPanel.GetComponent<Animator>().Play("ExitpanelAnim");
            }
        }
    }

    public void playBtn()
    {
        SceneManager.LoadScene("Selection");
    }
    public void RateUSopen()
    {
        RatePanel.SetActive(true);
        RatePanel.GetComponent<Animator>().Play("ExitpanelAnim");
    }

    public void settingBtn()
    {
        if (settingsOpen == false)
        {
            settingBtnAnim.GetComponent<Animator>().Play("SettingOpen");
            settingsOpen = true;
        }

        else
        {
            settingBtnAnim.GetComponent<Animator>().Play("Setting");
            settingsOpen = false;
        }
    }

    public void BtnNo()
    {
        ExitPanel.GetComponent<Animator>().Play("ExitPanelClose");
    }
    public void RateNo()
    {
        RatePanel.GetComponent<Animator>().Play("ExitPanelClose");

    }
    public void RateYes()
    {
        RatePanel.GetComponent<Animator>().Play("ExitPanelClose");
        Application.OpenURL("market://details?id=com.example.drivinggame");
    }
    public void BtnYes()
    {
        // Outside a built player, such as in the Editor, Quit does nothing and the close clip
        // still plays.
        Application.Quit();
        ExitPanel.GetComponent<Animator>().Play("ExitPanelClose");
    }
    public void btnClickSound()
    {
        SoundManager._instance.btnClick();
    }

    public void musicClick()
    {
        SoundManager._instance.musicToggler();
    }

    public void soundClick()
    {
        SoundManager._instance.sfxToggler();
    }
    public void showInterstitial()
    {
        AdsController.instance.ShowInterstitial();
    }
}
