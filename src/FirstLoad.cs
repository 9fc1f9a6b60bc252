/*
 * Picks the first scene: StoryShown is stored as 0 if absent, then AnimScene loads while it is 0
 * and MainMenu loads for any other value.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class FirstLoad : MonoBehaviour
{

    void Start()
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

    // Update is called once per frame
    void Update()
    {

    }
}
