/*
 * Runs a level in the gameplay scene. It reads the saved theme and level, turns on only the
 * matching level object, keeps a running clock, and hands out up to five balls one at a time.
 * Input calls MouseDrag to slide the current ball along x and MouseUp to drop it by giving it
 * gravity, which schedules CheckBall to move to the next ball. Ball scripts report wins, breaks
 * and bombs back through the static Instance. LevelFail loads the fail scene only while LevelWin
 * is false.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using UnityEngine.Analytics;
public class GameManager : MonoBehaviour
{
    private GameObject Ball;
    private GameObject BallShadow;
    private GameObject HudBelow;
    public GameObject Ball1, Ball2, Ball3, Ball4, Ball5;
    public GameObject Ball1Shadow, Ball2Shadow, Ball3Shadow, Ball4Shadow, Ball5Shadow;
    public GameObject Ball1Img, Ball2Img, Ball3Img, Ball4Img, Ball5Img;
    public Text TimeText;
    public Text LevelNumber;
    public bool LevelWin;
    public GameObject BlackFade;
    public GameObject LightGlow;
    public GameObject[] Levels;
    public Sprite[] GameBGs;
    public SpriteRenderer GameBg;

    public static GameManager Instance;
    private int BallCount = 0;

    private float TimeVal = 0;
    public GameObject HelpCanvas;

    public GameObject BallBreakAnim;
    public GameObject BombAnim;

    void Awake()
    {
        Instance = this;
        if (!PlayerPrefs.HasKey("SelectedTheme"))
        {
            PlayerPrefs.SetInt("SelectedTheme", 1);
        }

        // SelectedTheme values 1 to 9 pick GameBGs[0..8], and any other value uses the first
        // background; a missing key is stored as 1 first.
        switch (PlayerPrefs.GetInt("SelectedTheme"))
        {
            case 1:
                GameBg.sprite = GameBGs[0];
                break;
            case 2:
                GameBg.sprite = GameBGs[1];
                break;
            case 3:
                GameBg.sprite = GameBGs[2];
                break;
            case 4:
                GameBg.sprite = GameBGs[3];
                break;
            case 5:
                GameBg.sprite = GameBGs[4];
                break;
            case 6:
                GameBg.sprite = GameBGs[5];
                break;
            case 7:
                GameBg.sprite = GameBGs[6];
                break;
            case 8:
                GameBg.sprite = GameBGs[7];
                break;
            case 9:
                GameBg.sprite = GameBGs[8];
                break;

            default:
                GameBg.sprite = GameBGs[0];
                break;

        }
        // The first CheckBall activates Ball1, so BallCount is 1 when play starts.
        CheckBall();
        UpdateTime();
        HelpCanvas.SetActive(false);
        LightGlow.SetActive(true);
    }
    //Time Update
    private void UpdateTime()
    {
        // TimeVal counts whole seconds and the method reschedules itself every second through
        // Invoke, which uses scaled time, so the clock stops while the pause sets timeScale to 0.
        // The first display is "00 : 01", and a TimeVal of 75 shows "01 : 15".
        TimeVal += 1;
        string minutes = Mathf.Floor(TimeVal / 60).ToString("00");
        string seconds = Mathf.Floor(TimeVal % 60).ToString("00");
        TimeText.text = minutes + " : " + seconds;
        Invoke("UpdateTime", 1f);
    }

    //Ball System
    public void CheckBall()
    {

        // Calls 2 to 5 activate that ball and hide the HUD image of the previous one. The sixth
        // call, after Ball5 is dropped, hides the last image and, unless the level is won, calls
        // LevelFail after 5 s, which gives the last ball that long to reach the switch.
        BallCount += 1;
        switch (BallCount)
        {
            case 1:
                Ball = Ball1;
                BallShadow = Ball1Shadow;
                Ball1.SetActive(true);
                break;
            case 2:
                Ball = Ball2;
                BallShadow = Ball2Shadow;
                Ball2.SetActive(true);
                Ball1Img.SetActive(false);
                break;
            case 3:
                Ball = Ball3;
                BallShadow = Ball3Shadow;
                Ball3.SetActive(true);
                Ball2Img.SetActive(false);
                break;
            case 4:
                Ball = Ball4;
                BallShadow = Ball4Shadow;
                Ball4.SetActive(true);
                Ball3Img.SetActive(false);
                break;
            case 5:
                Ball = Ball5;
                BallShadow = Ball5Shadow;
                Ball5.SetActive(true);
                Ball4Img.SetActive(false);
                break;
            default:
                Ball5Img.SetActive(false);
                if (!LevelWin)
                {
                    Invoke("LevelFail", 5f);
                }
                break;
        }
    }
    //Level Fail On Spawm of All Ball finshed
    public void LevelFail()
    {
        if (!LevelWin)
        {
            SceneManager.LoadScene("LevelFail");
        }
    }

    //Ball Mouse/TOuch Drag Manage
    public void MouseDrag(Vector3 TouchPos)
    {

        // Once the sixth CheckBall makes BallCount 6, dragging stops, even though Ball still
        // refers to Ball5.
        if (BallCount <= 5)
            Ball.transform.position = new Vector3(TouchPos.x, Ball.transform.position.y, Ball.transform.position.z);
    }

    //Gravity On for Ball Rigidbody
    public void MouseUp()
    {
        Debug.Log("mouse exit");
        // The IsInvoking check blocks a second drop during the 0.2 s before CheckBall switches
        // Ball, so one release drops exactly one ball.
        if (BallCount <= 5 && !IsInvoking("CheckBall"))
        {
            BallShadow.SetActive(false);
            Ball.GetComponent<Rigidbody2D>().gravityScale = 2f;
            Invoke("CheckBall", 0.2f);
        }
    }

    void Start()
    {
        if (!PlayerPrefs.HasKey("CurrentLevel"))
        {
            PlayerPrefs.SetInt("CurrentLevel", 1);
        }

        OffAllLevels();
        int CurrentLevel = PlayerPrefs.GetInt("CurrentLevel");
        int TotalUnlocked = PlayerPrefs.GetInt("TotalUnlockedLevels");
        // If the scene was not entered from level selection and CurrentLevel is exactly one below
        // TotalUnlockedLevels, the next level is played and saved; for example, 3 with 4 unlocked
        // becomes 4. OffAllLevels ran first with the same calculation but did not save, so both
        // pick the same level.
        if (!MenuButtonActions.Instance.FromLevelSelection)
        {
            if (CurrentLevel + 1 == TotalUnlocked)
            {
                CurrentLevel += 1;
                PlayerPrefs.SetInt("CurrentLevel", CurrentLevel);
            }
        }
        // Single-digit levels get a leading zero, so 7 shows "07".
        if (CurrentLevel < 10)
        {
            LevelNumber.text = "0" + CurrentLevel.ToString();
        }
        else
        {
            LevelNumber.text = CurrentLevel.ToString();
        }

    }

    void OffAllLevels()
    {
        int CurrentLevel = PlayerPrefs.GetInt("CurrentLevel");
        int TotalUnlocked = PlayerPrefs.GetInt("TotalUnlockedLevels");
        if (!MenuButtonActions.Instance.FromLevelSelection)
        {
            if (CurrentLevel + 1 == TotalUnlocked)
            {
                CurrentLevel += 1;
            }
        }

        // Levels[i] holds level i+1. Every level is switched off and only index CurrentLevel-1 is
        // switched back on, so a level number above Levels.Length leaves all of them off.
        for (int i = 0; i < Levels.Length; i++)
        {
            Levels[i].SetActive(false);

            if (i == CurrentLevel - 1)
            {
                Levels[i].SetActive(true);
            }
        }

        // The help overlay appears only on level 1.
        if (CurrentLevel == 1)
        {
            HelpCanvas.SetActive(true);
        }
        else
        {
            HelpCanvas.SetActive(false);
        }

        Analytics.SendEvent("LevelNumber", CurrentLevel, 1, "");
    }

    public void OffLightGlow()
    {
        Debug.Log("called");
        LightGlow.SetActive(false);
    }
    public void OnBlackFade()
    {
        BlackFade.SetActive(true);
    }

    public void BallAnimStopCall()
    {
        Invoke("BallBreakAnimStop", 0.4f);
    }
    public void BallBreakAnimStop()
    {
        BallBreakAnim.SetActive(false);
    }

    public void BombBlastAnimStop()
    {
        Invoke("StopBombBlastAnim", 0.4f);
    }

    /// <summary>
    /// This is the end of the bomb path: the blast is hidden 0.4 s after contact and LevelFail
    /// follows 1 s later, 1.4 s in total.
    /// </summary>
    void StopBombBlastAnim()
    {
        BombAnim.SetActive(false);
        Invoke("LevelFail", 1f);
    }

    public void HelpCanvasOff()
    {
        HelpCanvas.SetActive(false);
    }

    public void SpringAnimationDisable()
    {
        StartCoroutine(StopingSpring());

    }
    /// <summary>
    /// After 2 s it finds the active object named "spring" and disables its Animator, so the next
    /// contact in BallScript can enable it again.
    /// </summary>
    IEnumerator StopingSpring()
    {

        yield return new WaitForSeconds(2);
        GameObject ActiveSpring = GameObject.Find("spring");
        ActiveSpring.GetComponent<Animator>().StopPlayback();
        ActiveSpring.GetComponent<Animator>().enabled = false;

    }
}
