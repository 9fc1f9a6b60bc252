/*
 * Runs a level-selection screen for 100 levels laid out on horizontal pages of five. On Start it
 * reads the unlocked-level count from PlayerPrefs, labels each level slot and shows or hides its
 * star, then snaps the Levels container to the page that holds the highest unlocked level. The
 * Next and Prev buttons move the container by 2000 local units per page, between x = 0 and x =
 * -38000 (20 pages). Each LevelN button checks the stored count, sets a flag on the
 * MenuButtonActions instance, saves the chosen level and loads the play scene. The state these
 * pieces share is the PlayerPrefs keys "TotalUnlockedLevels" and "CurrentLevel" plus the
 * container's local x, which doubles as the current page index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Holds no page counter of its own. The current page is read back from
/// Levels.transform.localPosition.x, so only positions that are exact multiples of -2000 from 0 to
/// -38000 count as valid pages.
/// </summary>
public class LevelSelectionButtonActions : MonoBehaviour
{
    /// <summary>
    /// Container whose local x selects the visible page; page k (0-based) sits at x = -2000 * k. It
    /// is the only object moved by the page buttons and by CheckLevelPositions.
    /// </summary>
    public GameObject Levels;
    /// <summary>
    /// Slot i holds the label for level i + 1. CheckLevelLocks writes indices 0 to 99, so the array
    /// needs at least 100 entries or the loop throws IndexOutOfRangeException partway through.
    /// </summary>
    public Text[] LockText;
    /// <summary>
    /// Star object for level i + 1 at index i. Like LockText, it must hold at least 100 entries
    /// because CheckLevelLocks touches every index from 0 to 99.
    /// </summary>
    public GameObject[] Stars;
    /// <summary>
    /// Source played by PlayButtonClick. HomeBtn, NextBtn and PrevBtn play it; the LevelN methods
    /// do not.
    /// </summary>
    public AudioSource ButtonSound;
    // Start is called before the first frame update
    void Start()
    {
        // CheckLevelLocks must run first because it writes "TotalUnlockedLevels" as 1 when the key
        // is missing. CheckLevelPositions then reads a real count instead of the GetInt default of
        // 0, which would fall to its default case.
        CheckLevelLocks();
        CheckLevelPositions();

    }

    /// <summary>
    /// Returns to the main menu scene. The click sound starts just before the scene load is
    /// requested.
    /// </summary>
    public void HomeBtn()
    {
        PlayButtonClick();
        SceneManager.LoadScene("MainMenu");
    }
    void PlayButtonClick()
    {
        ButtonSound.Play();
    }

    /// <summary>
    /// Advances one page by tweening Levels 2000 units to the left over 0.5 s, for example from
    /// -4000 to -6000. The branch is chosen by exact equality on the current x. A press while a
    /// tween is still running, with x between two page values, matches no branch and does nothing.
    /// </summary>
    public void NextBtn()
    {
        PlayButtonClick();
        // First page: x = 0 moves to page index 1 at -2000.
        if (Levels.transform.localPosition.x == 0)
        {
            // The "islocal" flag makes the tween target the local x, the same value the
            // comparisons above read, so the two stay in the same coordinate space.
            iTween.MoveTo(Levels, iTween.Hash("x", -2000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -2000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -4000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -4000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -6000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -6000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -8000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -8000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -10000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -10000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -12000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -12000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -14000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -14000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -16000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -16000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -18000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -18000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -20000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -20000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -22000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -22000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -24000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -24000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -26000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -26000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -28000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -28000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -30000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -30000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -32000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -32000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -34000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -34000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -36000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -36000)
        {
            // Second-to-last page at -36000 moves to the final page at -38000. No branch matches
            // -38000 itself, so Next has no effect on the last page.
            iTween.MoveTo(Levels, iTween.Hash("x", -38000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }


    }
    /// <summary>
    /// Mirror of NextBtn: moves one page to the right by adding 2000 to x. There is no branch for x
    /// = 0, so Prev does nothing on the first page. A press during a running tween also does
    /// nothing, because the x value then matches no case.
    /// </summary>
    public void PrevBtn()
    {
        PlayButtonClick();
        // Page index 1 at -2000 returns to the first page at 0.
        if (Levels.transform.localPosition.x == -2000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", 0f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -4000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -2000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -6000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -4000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -8000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -6000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -10000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -8000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -12000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -10000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -14000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -12000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -16000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -14000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -18000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -16000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -20000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -18000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -22000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -20000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -24000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -22000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -26000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -24000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -28000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -26000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -30000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -28000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -32000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -30000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -34000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -32000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -36000)
        {
            iTween.MoveTo(Levels, iTween.Hash("x", -34000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }
        else if (Levels.transform.localPosition.x == -38000)
        {
            // Last page at -38000 goes back to -36000. This is the only entry point from the final
            // page, since NextBtn stops there.
            iTween.MoveTo(Levels, iTween.Hash("x", -36000f, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
        }

    }
    /// <summary>
    /// Rebuilds every level label and star from the stored unlock count. Worked example with a
    /// count of 3: indices 0 to 2 read "Level-01", "Level-02" and "Level-03", and the other 97 read
    /// "Locked". Stars show for indices 0 and 1 (levels 1 and 2) only, because a star needs the
    /// next level to be unlocked too.
    /// </summary>
    void CheckLevelLocks()
    {
        // On a first run the key does not exist. Seeding it with 1 keeps level 1 open. Without
        // this seed, GetInt would return 0, every label would read "Locked", and every LevelN gate
        // from 2 upward would fail.
        if (!PlayerPrefs.HasKey("TotalUnlockedLevels"))
        {
            PlayerPrefs.SetInt("TotalUnlockedLevels", 1);
        }

        // A value above 100 unlocks all 100 labels. A value of 0 or below locks all of them, level
        // 1 included, although Level1 still loads because it has no check.
        int value = PlayerPrefs.GetInt("TotalUnlockedLevels");
        Debug.Log("unlocked levels=" + value);
        // Fixed bound of 100 rather than LockText.Length, so the array sizes set in the inspector
        // must match this count.
        for (int i = 0; i < 100; i++)
        {
           
            // Index i stands for level i + 1. It is unlocked when that number is at or below the
            // stored count: with a count of 10, index 9 (level 10) passes and index 10 (level 11)
            // fails.
            if (i + 1 <= value)
            {
                int levelNumber = i + 1;
                // Pads single-digit numbers so that levels 1 to 9 read "Level-01" to "Level-09".
                // Index 9 is level 10, which is the first label printed without padding as
                // "Level-10".
                if (i < 9)
                {
                    LockText[i].text = "Level-0" + levelNumber;
                }
                else
                {
                    LockText[i].text = "Level-" + levelNumber;
                }
            }
            else
            {
                LockText[i].text = "Locked";
            }

            // Requires the count to be at least two above the index. With a count of 5, indices 0
            // to 3 (levels 1 to 4) show a star and index 4 (level 5) does not, even though level 5
            // is unlocked.
            if (value >= i + 2)
            {
                Stars[i].SetActive(true);
            }
            else
            {
                Stars[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// The only level button with no unlock check: it always sets the flag, stores CurrentLevel = 1
    /// and loads "Scene". This holds even when the stored count is 0.
    /// </summary>
    public void Level1()
    {
        // MenuButtonActions.Instance must be non-null at this point. Otherwise this line throws,
        // and neither the CurrentLevel write nor the scene load happens.
        MenuButtonActions.Instance.FromLevelSelection = true;
        PlayerPrefs.SetInt("CurrentLevel", 1);
        SceneManager.LoadScene("Scene");
    }

    /// <summary>
    /// Each LevelN from 2 to 100 follows one pattern: proceed only if "TotalUnlockedLevels" &gt;=
    /// N, otherwise return silently. A locked button therefore gives no sound and no feedback.
    /// </summary>
    public void Level2()
    {
        // GetInt returns 0 when the key is absent, so this gate fails unless CheckLevelLocks has
        // already seeded the key or progress was stored elsewhere.
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 2)
        {
            // The flag is written before CurrentLevel and the scene load. If Instance were
            // missing, the exception would stop the method before any other state changed.
            MenuButtonActions.Instance.FromLevelSelection = true;
            // CurrentLevel is the only record of which level was picked; the loaded scene is the
            // same "Scene" for every level.
            PlayerPrefs.SetInt("CurrentLevel", 2);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level3()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 3)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 3);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level4()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 4)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 4);
            SceneManager.LoadScene("Scene");
        }
    }

    /// <summary>
    /// Level 5 is the last slot on page 0 (x = 0). It is also the first level whose label is
    /// unlocked but whose star stays off while the count is exactly 5.
    /// </summary>
    public void Level5()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 5)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 5);
            SceneManager.LoadScene("Scene");
        }
    }

    /// <summary>
    /// Level 6 opens page index 1 (x = -2000). It is reachable with one Next press from the first
    /// page.
    /// </summary>
    public void Level6()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 6)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 6);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level7()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 7)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 7);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level8()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 8)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 8);
            SceneManager.LoadScene("Scene");
        }
    }
    /// <summary>
    /// Level 9 is the last label with a leading zero ("Level-09").
    /// </summary>
    public void Level9()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 9)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 9);
            SceneManager.LoadScene("Scene");
        }
    }

    /// <summary>
    /// Level 10 closes page index 1. With a count of exactly 10, CheckLevelPositions still opens
    /// the screen on this page, at -2000.
    /// </summary>
    public void Level10()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 10)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 10);
            SceneManager.LoadScene("Scene");
        }
    }

    /// <summary>
    /// Level 11 is the first slot on page index 2. A count of 11 makes CheckLevelPositions jump
    /// straight to x = -4000.
    /// </summary>
    public void Level11()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 11)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 11);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level12()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 12)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 12);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level13()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 13)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 13);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level14()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 14)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 14);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level15()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 15)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 15);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level16()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 16)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 16);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level17()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 17)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 17);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level18()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 18)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 18);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level19()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 19)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 19);
            SceneManager.LoadScene("Scene");
        }
    }

    /// <summary>
    /// Level 20 sits at index 19 of both arrays. It is the fifth slot on page index 3, at x =
    /// -6000.
    /// </summary>
    public void Level20()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 20)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 20);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level21()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 21)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 21);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level22()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 22)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 22);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level23()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 23)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 23);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level24()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 24)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 24);
            SceneManager.LoadScene("Scene");
        }
    }

    /// <summary>
    /// Worked page mapping: page index = (25 - 1) / 5 = 4 in integer division, so x = -2000 * 4 =
    /// -8000, which matches the 21 to 25 case group in CheckLevelPositions.
    /// </summary>
    public void Level25()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 25)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 25);
            SceneManager.LoadScene("Scene");
        }
    }
    /// <summary>
    /// Level 26 begins page index 5, at x = -10000.
    /// </summary>
    public void Level26()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 26)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 26);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level27()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 27)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 27);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level28()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 28)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 28);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level29()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 29)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 29);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level30()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 30)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 30);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level31()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 31)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 31);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level32()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 32)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 32);
            SceneManager.LoadScene("Scene");
        }
    }
    /// <summary>
    /// (33 - 1) / 5 = 6, so level 33 lies on the page at x = -12000, the third slot of that page.
    /// </summary>
    public void Level33()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 33)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 33);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level34()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 34)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 34);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level35()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 35)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 35);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level36()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 36)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 36);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level37()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 37)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 37);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level38()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 38)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 38);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level39()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 39)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 39);
            SceneManager.LoadScene("Scene");
        }
    }

    /// <summary>
    /// Level 40 is the last slot on page index 7, at x = -14000. Its star shows only once the count
    /// reaches 41.
    /// </summary>
    public void Level40()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 40)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 40);
            SceneManager.LoadScene("Scene");
        }
    }

    /// <summary>
    /// Level 41 starts page index 8, at x = -16000. It is reached from the first page with eight
    /// Next presses.
    /// </summary>
    public void Level41()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 41)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 41);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level42()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 42)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 42);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level43()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 43)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 43);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level44()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 44)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 44);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level45()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 45)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 45);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level46()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 46)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 46);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level47()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 47)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 47);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level48()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 48)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 48);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level49()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 49)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 49);
            SceneManager.LoadScene("Scene");
        }
    }
    /// <summary>
    /// The midpoint: page index 9 at x = -18000, the last of the cases 46 to 50.
    /// </summary>
    public void Level50()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 50)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 50);
            SceneManager.LoadScene("Scene");
        }
    }
    /// <summary>
    /// Level 51 opens page index 10, at x = -20000.
    /// </summary>
    public void Level51()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 51)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 51);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level52()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 52)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 52);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level53()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 53)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 53);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level54()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 54)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 54);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level55()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 55)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 55);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level56()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 56)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 56);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level57()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 57)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 57);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level58()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 58)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 58);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level59()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 59)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 59);
            SceneManager.LoadScene("Scene");
        }
    }

    /// <summary>
    /// (60 - 1) / 5 = 11, giving x = -22000, the last slot of that page.
    /// </summary>
    public void Level60()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 60)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 60);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level61()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 61)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 61);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level62()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 62)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 62);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level63()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 63)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 63);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level64()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 64)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 64);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level65()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 65)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 65);
            SceneManager.LoadScene("Scene");
        }
    }

    /// <summary>
    /// Level 66 begins page index 13, at x = -26000.
    /// </summary>
    public void Level66()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 66)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 66);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level67()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 67)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 67);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level68()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 68)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 68);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level69()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 69)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 69);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level70()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 70)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 70);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level71()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 71)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 71);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level72()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 72)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 72);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level73()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 73)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 73);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level74()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 74)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 74);
            SceneManager.LoadScene("Scene");
        }
    }
    /// <summary>
    /// Level 75 ends page index 14, at x = -28000, the fifth slot of cases 71 to 75.
    /// </summary>
    public void Level75()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 75)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 75);
            SceneManager.LoadScene("Scene");
        }
    }
    /// <summary>
    /// Level 76 begins page index 15, at x = -30000.
    /// </summary>
    public void Level76()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 76)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 76);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level77()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 77)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 77);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level78()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 78)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 78);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level79()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 79)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 79);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level80()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 80)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 80);
            SceneManager.LoadScene("Scene");
        }
    }

    /// <summary>
    /// Level 81 starts page index 16, at x = -32000.
    /// </summary>
    public void Level81()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 81)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 81);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level82()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 82)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 82);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level83()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 83)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 83);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level84()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 84)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 84);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level85()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 85)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 85);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level86()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 86)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 86);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level87()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 87)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 87);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level88()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 88)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 88);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level89()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 89)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 89);
            SceneManager.LoadScene("Scene");
        }
    }

    /// <summary>
    /// Level 90 is the last slot of page index 17, at x = -34000.
    /// </summary>
    public void Level90()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 90)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 90);
            SceneManager.LoadScene("Scene");
        }
    }

    /// <summary>
    /// Level 91 opens page index 18, at x = -36000, which is the page PrevBtn returns to from the
    /// final page.
    /// </summary>
    public void Level91()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 91)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 91);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level92()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 92)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 92);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level93()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 93)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 93);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level94()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 94)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 94);
            SceneManager.LoadScene("Scene");
        }
    }
    public void Level95()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 95)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 95);
            SceneManager.LoadScene("Scene");
        }
    }
    /// <summary>
    /// Level 96 starts the final page, index 19, at x = -38000.
    /// </summary>
    public void Level96()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 96)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 96);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level97()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 97)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 97);
            SceneManager.LoadScene("Scene");
        }
    }

    public void Level98()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 98)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 98);
            SceneManager.LoadScene("Scene");
        }
    }
    /// <summary>
    /// Level 99 is the last level whose star can ever show, because a star at index i needs a count
    /// of i + 2, and for index 98 that count is 100.
    /// </summary>
    public void Level99()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 99)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 99);
            SceneManager.LoadScene("Scene");
        }
    }

    /// <summary>
    /// The highest gate. It needs a count of at least 100, and LockText[99] is its label. Its star
    /// at Stars[99] would need a count of 101.
    /// </summary>
    public void Level100()
    {
        if (PlayerPrefs.GetInt("TotalUnlockedLevels") >= 100)
        {
            MenuButtonActions.Instance.FromLevelSelection = true;
            PlayerPrefs.SetInt("CurrentLevel", 100);
            SceneManager.LoadScene("Scene");
        }
    }
    /// <summary>
    /// Snaps the container to the page holding the highest unlocked level, following x = -2000 *
    /// ((count - 1) / 5) for counts 1 to 100. The 0.01 s tween makes the move near-instant, and
    /// every target is one of the exact values NextBtn and PrevBtn compare against. Those buttons
    /// keep working only once this tween has landed on its target.
    /// </summary>
    void CheckLevelPositions()
    {
        // Reads the count again rather than receiving it from CheckLevelLocks, so this method
        // depends on Start having seeded the key first.
        switch (PlayerPrefs.GetInt("TotalUnlockedLevels"))
        {
            // Counts 1 to 5 stay on the first page at x = 0.
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
                iTween.MoveTo(Levels, iTween.Hash("x", 0f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;

            // Counts 6 to 10 land on page index 1: for example, a count of 8 gives (8 - 1) / 5 =
            // 1, so x = -2000.
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
                iTween.MoveTo(Levels, iTween.Hash("x", -2000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;

            case 11:
            case 12:
            case 13:
            case 14:
            case 15:
                iTween.MoveTo(Levels, iTween.Hash("x", -4000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;

            case 16:
            case 17:
            case 18:
            case 19:
            case 20:
                iTween.MoveTo(Levels, iTween.Hash("x", -6000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;

            case 21:
            case 22:
            case 23:
            case 24:
            case 25:
                iTween.MoveTo(Levels, iTween.Hash("x", -8000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;

            // Counts 26 to 30 land on page index 5, at -10000.
            case 26:
            case 27:
            case 28:
            case 29:
            case 30:
                iTween.MoveTo(Levels, iTween.Hash("x", -10000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;

            case 31:
            case 32:
            case 33:
            case 34:
            case 35:
                iTween.MoveTo(Levels, iTween.Hash("x", -12000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;

            case 36:
            case 37:
            case 38:
            case 39:
            case 40:
                iTween.MoveTo(Levels, iTween.Hash("x", -14000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;
            case 41:
            case 42:
            case 43:
            case 44:
            case 45:
                iTween.MoveTo(Levels, iTween.Hash("x", -16000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;
            // Counts 46 to 50 land on page index 9, at -18000.
            case 46:
            case 47:
            case 48:
            case 49:
            case 50:
                iTween.MoveTo(Levels, iTween.Hash("x", -18000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;
            case 51:
            case 52:
            case 53:
            case 54:
            case 55:
                iTween.MoveTo(Levels, iTween.Hash("x", -20000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;
            case 56:
            case 57:
            case 58:
            case 59:
            case 60:
                iTween.MoveTo(Levels, iTween.Hash("x", -22000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;
            case 61:
            case 62:
            case 63:
            case 64:
            case 65:
                iTween.MoveTo(Levels, iTween.Hash("x", -24000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;
            // Counts 66 to 70 land on page index 13, at -26000.
            case 66:
            case 67:
            case 68:
            case 69:
            case 70:
                iTween.MoveTo(Levels, iTween.Hash("x", -26000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;
            case 71:
            case 72:
            case 73:
            case 74:
            case 75:
                iTween.MoveTo(Levels, iTween.Hash("x", -28000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;
            case 76:
            case 77:
            case 78:
            case 79:
            case 80:
                iTween.MoveTo(Levels, iTween.Hash("x", -30000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;
            case 81:
            case 82:
            case 83:
            case 84:
            case 85:
                iTween.MoveTo(Levels, iTween.Hash("x", -32000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;
            // Counts 86 to 90 land on page index 17, at -34000.
            case 86:
            case 87:
            case 88:
            case 89:
            case 90:
                iTween.MoveTo(Levels, iTween.Hash("x", -34000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;            
            case 91:
            case 92:
            case 93:
            case 94:
            case 95:
                iTween.MoveTo(Levels, iTween.Hash("x", -36000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;
            // Counts 96 to 100 land on the last page, at -38000, the value NextBtn has no branch
            // for.
            case 96:
            case 97:
            case 98:
            case 99:
            case 100:
                iTween.MoveTo(Levels, iTween.Hash("x", -38000f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;
            // Any count outside 1 to 100, such as 0, a negative value or anything above 100, falls
            // back to the first page at x = 0. A count above 100 therefore opens on page 0 even
            // though all levels are unlocked.
            default:
                iTween.MoveTo(Levels, iTween.Hash("x", 0f, "islocal", true, "time", .01f, "easetype", iTween.EaseType.easeInOutQuint));
                break;
        }
    }
}
