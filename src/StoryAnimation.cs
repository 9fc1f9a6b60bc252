/*
 * Plays a timed intro cutscene built from chained Invoke calls: fades of FadeImage, camera cuts,
 * player animations and a ball throw, then it shows the canvas whose button records the story as
 * seen and opens the main menu. Each ChangeAlphato1 call fades to opaque over 2 s and then back,
 * so camera moves placed about 2 s after it happen near full black.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class StoryAnimation : MonoBehaviour
{
	public GameObject FadeImage;
	public GameObject ZoomCamera, Player, Ball, SwitchOnBtn, Canvas;
	
	/// <summary>
	/// Camera spot on the player, used twice: for the eye-opening shot and for the return from the
	/// switch.
	/// </summary>
	Vector3 ZoomcamPos = new Vector3(-0.68f, -5.19f, -10f);
	
    // Start is called before the first frame update
    void Start()
    {
        // Keeps the screen awake during the unattended cutscene.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		Ball.SetActive(false);
		Canvas.SetActive(false);
		
		FadeImage.SetActive(true);
		iTween.FadeTo(FadeImage, iTween.Hash("alpha", 0, "time", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		// Timeline from here: eyes close at 4.5 s, camera cuts come at 8.5 s and 13 s, the switch
		// shot at 14.5 s, the zoom camera turns off at 19 s, the ball appears at 21.9 s and the
		// canvas at 24.9 s.
		Invoke("ChangeAlphato1", 2f);
		
		Invoke("Animation1", 4.5f);
    }

	void ChangeAlphato1()
	{
		iTween.FadeTo(FadeImage, iTween.Hash("alpha", 1, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
		Invoke("ChangeAlphato0", 2.5f);
	}
	
	void ChangeAlphato0()
	{
		iTween.FadeTo(FadeImage, iTween.Hash("alpha", 0, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
	}
	
	
	
	void Animation1()
	{
		ZoomCamera.SetActive(true);
		Invoke("Animation2", 2f);
		Player.GetComponent<Animator>().Play("EyesClose");
		Invoke("EybrowsAnim", 1f);
	}
	
	void EybrowsAnim()
	{
		Player.GetComponent<Animator>().Play("EyebrowsCloseAnim");
	}
	
	void Animation2()
	{
		Invoke("ChangeAlphato1", 0.1f);
		Invoke("ZoomCamtoLight", 2f);
		
	}
	
	void ZoomCamtoLight()
	{
		ZoomCamera.transform.localPosition = new Vector3(0.01f, 5.83f, -10f);
		
		Invoke("Animation3", 2.5f);
	}
	
	void Animation3()
	{
		Invoke("ChangeAlphato1", 0.1f);
		Invoke("ZoomCamtoBoy", 2f);
	}
	
	void ZoomCamtoBoy()
	{
		Player.GetComponent<Animator>().Play("EyesOpen");
		ZoomCamera.transform.localPosition = ZoomcamPos;
		Invoke("ZoomCamtoSwitch", 1.5f);
		
		Invoke("PlayerIdleAnim", 1.5f);
	}
	
	void ZoomCamtoSwitch()
	{
		ZoomCamera.transform.localPosition = new Vector3(3.51f, -3.52f, -10f);
		Invoke("ZoomCamtoBoyFinal", 1.5f);
	}
	
	void ZoomCamtoBoyFinal()
	{
		ZoomCamera.transform.localPosition = ZoomcamPos;
		Invoke("CallAlpha1", 0.5f);
	}
	
	void CallAlpha1()
	{
		Invoke("ChangeAlphato1", 0.1f);
		Invoke("SwitchOffZoomCamera", 2.5f);
	}
	
	void SwitchOffZoomCamera()
	{
		ZoomCamera.SetActive(false);
		Invoke("ThrowBallAnim", 1f);
	}
	
	void PlayerIdleAnim()
	{
		Player.GetComponent<Animator>().Play("Idle");
	}
	
	void ThrowBallAnim()
	{
		Player.GetComponent<Animator>().Play("Hand");
		
		Invoke("StartThrowing", 1.9f);
	}
	
	void StartThrowing()
	{
		Ball.SetActive(true);
		
		Invoke("SwitchOffLight", 1.5f);
		
		Player.GetComponent<Animator>().Play("Idle");
	}
	
	void SwitchOffLight()
	{
		SwitchOnBtn.SetActive(false);
		Ball.SetActive(false);
		
		Invoke("FinalOff", 0.5f);
	}
	
	void FinalOff()
	{
		// Unlike ChangeAlphato1, this fade to opaque is not followed by a fade back.
		iTween.FadeTo(FadeImage, iTween.Hash("alpha", 1, "time", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
		Invoke("CanvasON", 1f);
		
	}
	
	void CanvasON()
	{
		Canvas.SetActive(true);
	}
	
	//USER INPUT
	
	public void PlayGame()
	{
		// StoryShown 1 is stored before the scene change.
		PlayerPrefs.SetInt("StoryShown", 1);
		
		SceneManager.LoadScene("MainMenu");
	}
	
}
