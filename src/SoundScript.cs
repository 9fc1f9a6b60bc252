/*
 * Keeps one persistent object that defaults SoundVal to 1 on first run and mutes or unmutes all
 * audio through AudioListener.volume.
 */
using UnityEngine;

public class SoundScript : MonoBehaviour
{
	public static SoundScript Instance;
	void Awake()
	{
		Instance = this;
		DontDestroyOnLoad(Instance);
		
		if(!PlayerPrefs.HasKey("SoundVal"))
		{
			PlayerPrefs.SetInt("SoundVal", 1);
		}
		CheckSound();
	}
	
	public void CheckSound()
	{
		if(PlayerPrefs.GetInt("SoundVal") == 1)
			AudioListener.volume = 1;
		else
			AudioListener.volume = 0;
		
	}
}
