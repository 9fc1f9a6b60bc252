/*
 * Runs the fail screen. It bounces the fail image in from zero scale over 0.75 s and asks
 * GameConfigs for an ad after 0.5 s. Retry reloads the gameplay scene with CurrentLevel as saved,
 * Home returns to the menu, and both play the click sound before loading.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class LevelFail : MonoBehaviour
{

    public AudioSource ButtonSound;
    public GameObject FailImage;
    // Use this for initialization
    void Start()
    {

        iTween.ScaleFrom(FailImage, iTween.Hash("x", 0, "y", 0, "time", 0.75f, "easetype", iTween.EaseType.easeOutBounce));
        Invoke("DisplayAd", 0.5f);

    }
    #region Analytics
    void DisplayAd()
    {
        GameConfigs.mee.ShowAd();
        Debug.Log("Ad displayed");
    }
    #endregion
    //button
    public void RetryBtn()
    {
        PlayButtonClick();
        SceneManager.LoadScene("Scene");
    }

    public void HomeBtn()
    {
        PlayButtonClick();
        SceneManager.LoadScene("MainMenu");
    }
    void PlayButtonClick()
    {
        ButtonSound.Play();
    }
}
