/*
 * Ends the level when this object touches something tagged switch: the lit switch object is
 * hidden, the glow is turned off, LevelWin is set, and the LevelComplete scene loads after a
 * delay.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class NonBallCollision : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
	
	void OnTriggerEnter2D(Collider2D coll)
	{
		Debug.Log("Name="+coll.gameObject.tag);
		if(coll.gameObject.tag == "switch")
		{
			GameObject SwitchOnLight = GameObject.Find("SwitchOn");
			SwitchOnLight.SetActive(false);
			
			// Retagging keeps the same switch from winning a second time.
			coll.gameObject.tag = "Untagged";
			
			GameManager.Instance.OffLightGlow();
			GameManager.Instance.LevelWin = true;
			Invoke("BlackFadeOn", 0.8f);
			Invoke("LevelComplete", 2f);
		}
	}
	void OnCollisionEnter2D(Collision2D collision)
	{
		if(collision.gameObject.tag == "switch")
		{
			GameObject SwitchOnLight = GameObject.Find("SwitchOn");
			SwitchOnLight.SetActive(false);
			
			collision.gameObject.tag = "Untagged";
			
			GameManager.Instance.OffLightGlow();
			GameManager.Instance.LevelWin = true;
			
			// Unlike the trigger path, no black fade is shown, and the scene loads after 1.5 s
			// instead of 2 s.
			Invoke("LevelComplete", 1.5f);
		}
	}
	
	void BlackFadeOn()
	{
		GameManager.Instance.OnBlackFade();
	}
	
	
	void LevelComplete()
	{
		SceneManager.LoadScene("LevelComplete");
	}
}
