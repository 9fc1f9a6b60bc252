/*
 * Handles main menu buttons: each plays the click sound, then loads a scene, opens the store page
 * or toggles sound. The sound choice lives in the SoundVal preference, which drives both this
 * button's sprite and the global volume set by SoundScript.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MenuButtonActions : MonoBehaviour
{
	public static MenuButtonActions Instance;
	
	public Image SoundBtnImage;
	public Sprite SoundOn, SoundOff;
	public AudioSource ButtonSound;
	
	public bool FromLevelSelection;
	
	
	void Awake()
	{
		Instance = this;
	}

	// Use this for initialization
	void Start ()
	{
		if(PlayerPrefs.GetInt("SoundVal") == 1)
			SoundBtnImage.sprite = SoundOn;
		else
			SoundBtnImage.sprite = SoundOff;
		
		
		Invoke("DisplayAd", 0.5f);
		
	}
	
	void DisplayAd()
	{
		GameConfigs.mee.ShowAd();
		Debug.Log("Ad displayed");
	}
	
	
	public void PlayBtn()
	{
		Debug.Log("called");
		PlayButtonClick();
		
		FromLevelSelection = false;
		// A missing CurrentLevel reads as 0, so new players go straight to the game scene; from
		// level 50 on, the level list opens instead.
		if(PlayerPrefs.GetInt("CurrentLevel") < 50)
			SceneManager.LoadScene("Scene");
		else
		SceneManager.LoadScene("LevelSelection");
		
		
	}
	
	public void LevelsBtn()
	{
		PlayButtonClick();
		
		SceneManager.LoadScene("LevelSelection");
	}
	
	public void StoreBtn()
	{
		PlayButtonClick();
		
		SceneManager.LoadScene("Store");
	}
	
	public void RateBtn()
	{
		PlayButtonClick();
	
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.hitlight");
	}

	public void SoundBtn()
	{
		// Flips SoundVal between 1 and 0, updates the sprite, then lets SoundScript apply the new
		// value.
		if(PlayerPrefs.GetInt("SoundVal") == 1)
		{
			PlayerPrefs.SetInt("SoundVal", 0);
			SoundBtnImage.sprite = SoundOff;
			SoundScript.Instance.CheckSound();
		}
		else
		{
			PlayerPrefs.SetInt("SoundVal", 1);
			SoundBtnImage.sprite = SoundOn;
			SoundScript.Instance.CheckSound();
		}
	}
	
	void PlayButtonClick()
	{
		ButtonSound.Play();
	}
}
