/*
 * Initializes Unity Ads once at start, when the platform supports it and it is not yet
 * initialized, using the Android game id and testMode.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAdsExample : MonoBehaviour
{
	[SerializeField] bool testMode;
	
	[SerializeField] string androidGameId = "ANDROID_GAME_ID";
	[SerializeField] string iosGameId = "IOS_GAME_ID";
	
    // Start is called before the first frame update
    void Start()
    {
		if(Advertisement.isSupported && !Advertisement.isInitialized)
		{
			Advertisement.Initialize(androidGameId, testMode);
		}
		
    }

   
}
