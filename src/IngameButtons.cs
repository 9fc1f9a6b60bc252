/*
 * Handles the pause menu buttons. Pausing sets Time.timeScale to 0, which freezes physics and
 * scaled Invoke timers such as the game clock. Every button that leaves the pause sets it back to
 * 1 first, because timeScale is global and would still be 0 after a scene load.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class IngameButtons : MonoBehaviour
{
    public GameObject PausePage;
    // Use this for initialization
    void Start()
    {
        PausePage.SetActive(false);
    }

    public void PauseBtn()
    {
        PausePage.SetActive(true);
        Time.timeScale = 0f;
    }
    public void ResumeBtn()
    {
        Time.timeScale = 1f;
        PausePage.SetActive(false);
    }
    public void RetryBtn()
    {
        Time.timeScale = 1f;
        SceneManager.LoadScene("Scene");
    }
    public void HomeBtn()
    {
        Time.timeScale = 1f;
        SceneManager.LoadScene("MainMenu");
    }


}
