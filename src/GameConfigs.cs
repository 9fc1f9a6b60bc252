/*
 * Keeps one persistent object for ads and startup routing. Awake stores it in mee and keeps it
 * across scene loads. Start requests an AdMob interstitial at 0.1 s, routes to the story or menu
 * at 0.5 s, and stores isFirstTime as 1 on the first launch. ShowAd shows nothing on the first
 * call ever made and whenever NoAdsBuy is 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using Prime31;

public class GameConfigs : MonoBehaviour
{

    public static bool LoadedNextScene;
    public static GameConfigs mee = null;


    void Awake()
    {

        mee = this;
        DontDestroyOnLoad(gameObject);
    }
    // Use this for initialization
    void Start()
    {
        Invoke("RequestAdmob", 0.1f);
        Invoke("LoadMenu", 0.5f);

        if (!PlayerPrefs.HasKey("isFirstTime"))
        {
            PlayerPrefs.SetInt("isFirstTime", 1);

        }
    }

    public void ShowMoreGames()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }


    /// <summary>
    /// Uses the same StoryShown routing as FirstLoad: AnimScene while the value is 0, otherwise
    /// MainMenu.
    /// </summary>
    void LoadMenu()
    {
        if (!PlayerPrefs.HasKey("StoryShown"))
        {
            PlayerPrefs.SetInt("StoryShown", 0);
        }

        if (PlayerPrefs.GetInt("StoryShown") == 0)
        {
            SceneManager.LoadScene("AnimScene");
        }
        else
        {
            SceneManager.LoadScene("MainMenu");
        }
    }

    void RequestAdmob()
    {
        if (PlayerPrefs.GetInt("NoAdsBuy") != 1)
        {
            AdMobAndroid.requestInterstital("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
        }
    }
    public void ShowAd()
    {
        // On the first call after install, isFirstTime is 1 and nothing shows; setting it to 2
        // below lets every later call show an ad. Unity Ads is used when no interstitial is ready,
        // and after a shown interstitial the next one is requested 120 s later.
        if (PlayerPrefs.GetInt("isFirstTime") != 1 && PlayerPrefs.GetInt("NoAdsBuy") != 1)
        {
            if (AdMobAndroid.isInterstitalReady())
            {

                AdMobAndroid.displayInterstital();
                Invoke("RequestAdmob", 120f);

            }
            else
            {
                Advertisement.Show();
            }
        }
        PlayerPrefs.SetInt("isFirstTime", 2);


    }
}
