/*
 * Drives one ball: it picks the sprite from the saved ball choice and turns physics contacts into
 * sounds, effects and calls on GameManager.Instance. Trigger and collision callbacks both handle
 * switch, ballbreak and bomb, and collisions also handle spring, balldestroy, Platforms,
 * jumpplatform and fallingplatform. A switch hit sets LevelWin, then schedules a black fade at 0.8
 * s and the LevelComplete scene at 2 s. Losing the object named Ball5 calls LevelFail, which
 * GameManager ignores once LevelWin is set. The tag tests are separate ifs, and the switch handler
 * retags the switch Untagged, so a later contact with it matches nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class BallScript : MonoBehaviour
{

    public Sprite[] BallTextures;
    public GameObject BallBreakAnim;
    public GameObject BombBlastAnim;

    public AudioSource BallBounceSound;
    public AudioSource BallBreakSound;
    public AudioSource BallSwitchHit;
    public AudioSource BallMissSound;
    public AudioSource BombBlastSound;

    /// <summary>
    /// SelectedBall values 1 to 12 map to BallTextures[0..11], and any other value, such as 0 or
    /// 13, falls back to the first sprite. A missing key is stored as 1 first, and BallTextures
    /// needs at least 12 entries for the higher cases.
    /// </summary>
    void Awake()
    {
        if (!PlayerPrefs.HasKey("SelectedBall"))
        {
            PlayerPrefs.SetInt("SelectedBall", 1);
        }

        switch (PlayerPrefs.GetInt("SelectedBall"))
        {
            case 1:
                gameObject.GetComponent<SpriteRenderer>().sprite = BallTextures[0];
                break;
            case 2:
                gameObject.GetComponent<SpriteRenderer>().sprite = BallTextures[1];
                break;
            case 3:
                gameObject.GetComponent<SpriteRenderer>().sprite = BallTextures[2];
                break;
            case 4:
                gameObject.GetComponent<SpriteRenderer>().sprite = BallTextures[3];
                break;
            case 5:
                gameObject.GetComponent<SpriteRenderer>().sprite = BallTextures[4];
                break;
            case 6:
                gameObject.GetComponent<SpriteRenderer>().sprite = BallTextures[5];
                break;
            case 7:
                gameObject.GetComponent<SpriteRenderer>().sprite = BallTextures[6];
                break;
            case 8:
                gameObject.GetComponent<SpriteRenderer>().sprite = BallTextures[7];
                break;
            case 9:
                gameObject.GetComponent<SpriteRenderer>().sprite = BallTextures[8];
                break;
            case 10:
                gameObject.GetComponent<SpriteRenderer>().sprite = BallTextures[9];
                break;
            case 11:
                gameObject.GetComponent<SpriteRenderer>().sprite = BallTextures[10];
                break;
            case 12:
                gameObject.GetComponent<SpriteRenderer>().sprite = BallTextures[11];
                break;
            default:
                gameObject.GetComponent<SpriteRenderer>().sprite = BallTextures[0];
                break;
        }

        // Both effect objects start hidden and are only moved to the ball and shown on a ballbreak
        // or bomb contact.
        BallBreakAnim.SetActive(false);
        BombBlastAnim.SetActive(false);

    }

    void OnTriggerEnter2D(Collider2D coll)
    {
        if (coll.gameObject.tag == "switch")
        {
            BallSwitchHit.Play();
            // GameObject.Find returns only active objects, so this needs SwitchOn to be active at
            // the first switch contact; the untagging below keeps a repeat contact from reaching
            // this again.
            GameObject SwitchOnLight = GameObject.Find("SwitchOn");
            SwitchOnLight.SetActive(false);
            coll.gameObject.tag = "Untagged";
            GameManager.Instance.OffLightGlow();
            // LevelWin is set here, before the scene change, so any ball lost in the next 2 s no
            // longer fails the level or gets destroyed.
            GameManager.Instance.LevelWin = true;
            Invoke("BlackFadeOn", 0.8f);
            Invoke("LevelComplete", 2f);
            GameManager.Instance.HelpCanvasOff();
        }
        if (coll.gameObject.tag == "ballbreak")
        {
            BallBreakSound.Play();
            // BallAnimStopCall hides this break effect again 0.4 s later.
            BallBreakAnim.transform.localPosition = gameObject.transform.localPosition;
            BallBreakAnim.SetActive(true);
            GameManager.Instance.BallAnimStopCall();

            // Ball5 is the last of the five balls GameManager hands out, so losing it ends the
            // attempt, unless LevelWin is already true.
            if (gameObject.name == "Ball5")
            {
                GameManager.Instance.LevelFail();
            }
            // After a win, a broken ball is left in place, so the scene stays unchanged until
            // LevelComplete loads.
            if (!GameManager.Instance.LevelWin)
            {
                Destroy(gameObject);
            }

        }
        if (coll.gameObject.tag == "bomb")
        {
            BombBlastAnim.transform.localPosition = gameObject.transform.localPosition;
            BombBlastAnim.SetActive(true);
            // BombBlastAnimStop hides the blast after 0.4 s and calls LevelFail 1 s after that, so
            // any bomb contact fails the level unless the switch was hit first; the bomb is
            // deactivated so it fires once.
            GameManager.Instance.BombBlastAnimStop();
            Debug.Log("Bomb Level Fail");
            coll.gameObject.SetActive(false);
            BombBlastSound.Play();

        }

    }
    //Called By Collision


    void OnCollisionEnter2D(Collision2D coll)
    {
        if (coll.gameObject.tag == "switch")
        {
            BallSwitchHit.Play();
            GameObject SwitchOnLight = GameObject.Find("SwitchOn");
            SwitchOnLight.SetActive(false);
            coll.gameObject.tag = "Untagged";
            GameManager.Instance.LevelWin = true;
            GameManager.Instance.OffLightGlow();
            Invoke("BlackFadeOn", 0.8f);
            Invoke("LevelComplete", 2f);
            GameManager.Instance.HelpCanvasOff();
        }
        if (coll.gameObject.tag == "spring")
        {
            // Re-enables the spring's Animator and pushes the ball up with 2000;
            // SpringAnimationDisable turns the Animator off again after 2 s, so the next contact
            // can play it again.
            coll.gameObject.GetComponent<Animator>().enabled = true;
            gameObject.GetComponent<Rigidbody2D>().AddForce(Vector3.up * 2000f);
            GameManager.Instance.SpringAnimationDisable();

        }
        // The miss sound plays only before a win; after a win the ball is deactivated instead of
        // destroyed.
        if (coll.gameObject.tag == "balldestroy")
        {
            if (!GameManager.Instance.LevelWin)
            {
                BallMissSound.Play();
            }

            if (gameObject.name == "Ball5")
            {
                GameManager.Instance.LevelFail();
            }
            if (!GameManager.Instance.LevelWin)
            {
                Destroy(gameObject);
            }
            else
            {
                gameObject.SetActive(false);
            }
        }
        if (coll.gameObject.tag == "ballbreak")
        {
            BallBreakSound.Play();
            BallBreakAnim.transform.localPosition = gameObject.transform.localPosition;
            BallBreakAnim.SetActive(true);
            GameManager.Instance.BallAnimStopCall();

            if (gameObject.name == "Ball5")
            {
                GameManager.Instance.LevelFail();
            }
            if (!GameManager.Instance.LevelWin)
            {
                Destroy(gameObject);
            }

        }
        if (coll.gameObject.tag == "Platforms")
        {
            BallBounceSound.Play();
        }
        if (coll.gameObject.tag == "bomb")
        {
            BombBlastAnim.transform.localPosition = gameObject.transform.localPosition;
            BombBlastAnim.SetActive(true);
            GameManager.Instance.BombBlastAnimStop();
            Debug.Log("Bomb Level Fail");
            coll.gameObject.SetActive(false);
            BombBlastSound.Play();
        }
        if (coll.gameObject.tag == "jumpplatform")
        {

            // Gives a smaller upward push of 1500 than the spring's 2000, with no animation.
            gameObject.GetComponent<Rigidbody2D>().AddForce(Vector3.up * 1500f);
        }
        if (coll.gameObject.tag == "fallingplatform")
        {

            // Sets the touched platform's own gravityScale to 2, the same value MouseUp gives a
            // released ball, so gravity acts on the platform from the first contact.
            coll.gameObject.GetComponent<Rigidbody2D>().gravityScale = 2f;
        }

    }

    /// <summary>
    /// Invoked by name 0.8 s after a switch hit and forwarded to GameManager.OnBlackFade.
    /// </summary>
    void BlackFadeOn()
    {
        GameManager.Instance.OnBlackFade();
    }
    //Loading Level Completed
    void LevelComplete()
    {
        // Invoked 2 s after a switch hit; the LevelComplete scene then unlocks the next level in
        // its Start.
        SceneManager.LoadScene("LevelComplete");
    }

}
