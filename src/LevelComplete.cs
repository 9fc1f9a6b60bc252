/*
 * Runs the win screen. Start raises TotalUnlockedLevels by one when the level just played is at or
 * above it, bounces the win image in, and asks GameConfigs for an ad after 0.5 s. NextBtn moves to
 * the next level up to level 100, and both buttons play the click sound before loading.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class LevelComplete : MonoBehaviour
{
    public AudioSource ButtonSound;
    public GameObject WinImage;
    void Start()
    {
        if (!PlayerPrefs.HasKey("TotalUnlockedLevels"))
        {
            PlayerPrefs.SetInt("TotalUnlockedLevels", 1);
        }
        //check level completed
        int TotalUnlocked = PlayerPrefs.GetInt("TotalUnlockedLevels");
        int CurrentLevel = PlayerPrefs.GetInt("CurrentLevel");
        // For example, CurrentLevel 4 with 4 unlocked raises the count to 5, while replaying level
        // 2 leaves it at 4; a missing key is stored as 1 first.
        if (CurrentLevel >= TotalUnlocked)
        {
            PlayerPrefs.SetInt("TotalUnlockedLevels", TotalUnlocked + 1);
        }

        iTween.ScaleFrom(WinImage, iTween.Hash("x", 0, "y", 0, "time", 0.75f, "easetype", iTween.EaseType.easeOutBounce));
        Invoke("DisplayAd", 0.5f);
    }
    #region Analytics
    /// <summary>
    /// Relies on GameConfigs.mee, which GameConfigs.Awake sets and DontDestroyOnLoad keeps across
    /// scenes.
    /// </summary>
    void DisplayAd()
    {
        GameConfigs.mee.ShowAd();
        Debug.Log("Ad displayed");
    }
    #endregion
    //button next
    public void NextBtn()
    {
        PlayButtonClick();
        // Start has already raised the unlock count, so this step makes CurrentLevel equal to it,
        // and GameManager.Start's one-below check does not advance again; for example, finishing 4
        // unlocks 5, Next sets 5, and 5+1 is not 5. At 100 the player goes to the menu instead.
        if (PlayerPrefs.GetInt("CurrentLevel") < 100)
        {
            PlayerPrefs.SetInt("CurrentLevel", PlayerPrefs.GetInt("CurrentLevel") + 1);
            SceneManager.LoadScene("Scene");
        }
        else
        {
            Debug.Log("Go Home");
            SceneManager.LoadScene("MainMenu");
        }

    }

    public void HomeButton()
    {
        PlayButtonClick();
        SceneManager.LoadScene("MainMenu");
    }
    void PlayButtonClick()
    {
        ButtonSound.Play();
    }
}
