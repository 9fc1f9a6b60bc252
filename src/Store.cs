/*
 * Runs the store screen: two tabs switch between the ball and theme pages, the chosen ball and
 * theme are kept as 1-based indexes in preferences, and arrows and lock overlays are refreshed
 * from those preferences. Item buttons store a selection only when enough items are unlocked, and
 * purchase buttons pass product ids to the billing plugin.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Store : MonoBehaviour
{
	/// <summary>
	/// Sprites swapped onto the tab buttons to show which tab is active.
	/// </summary>
	public Sprite SelectedImage, UnSelectedImage;
	
	public GameObject BallsBtn, ThemesBtn, BallsPage, ThemesPage;
	
	public GameObject BallsLock, ThemesLock;
	/// <summary>
	/// Arrow i marks item i+1; only the one matching the stored selection stays active.
	/// </summary>
	public GameObject[] BallSelArrow, ThemeSelArrow;
	
	
    // Start is called before the first frame update
    void Start()
    {
		BallsBtn.GetComponent<Image>().sprite = SelectedImage;
		ThemesBtn.GetComponent<Image>().sprite = UnSelectedImage;
		
		// These defaults make the first ball and theme selected on a first visit, before the
		// arrows are drawn.
		if(!PlayerPrefs.HasKey("SelectedBall"))
			PlayerPrefs.SetInt("SelectedBall", 1);
		
		if(!PlayerPrefs.HasKey("SelectedTheme"))
			PlayerPrefs.SetInt("SelectedTheme", 1);
		
		CheckSelectedArrow();
		// Locks are checked after the defaults are set.
		CheckLocks();
    }

	void CheckSelectedArrow()
	{
		// Example: SelectedBall 3 activates BallSelArrow[2] and hides every other ball arrow; a
		// value outside 1..Length hides them all.
		for(int i = 0; i < BallSelArrow.Length; i++)
		{
			if(i+1 == PlayerPrefs.GetInt("SelectedBall"))
				BallSelArrow[i].SetActive(true);
			else
				BallSelArrow[i].SetActive(false);
		}
		
		
		for(int i = 0; i < ThemeSelArrow.Length; i++)
		{
			if(i+1 == PlayerPrefs.GetInt("SelectedTheme"))
				ThemeSelArrow[i].SetActive(true);
			else
				ThemeSelArrow[i].SetActive(false);
		}
		
		
		
	}
	
	void CheckLocks()
	{
		// A missing key reads as 0, so the locks show until at least two balls or themes are
		// unlocked.
		if(PlayerPrefs.GetInt("TotalBallsUnlocked") >= 2)
			BallsLock.SetActive(false);
		else
			BallsLock.SetActive(true);
		
		if(PlayerPrefs.GetInt("TotalThemesUnlocked") >= 2)
			ThemesLock.SetActive(false);
		else
			ThemesLock.SetActive(true);
	}
	
	/// <summary>
	/// Shows the ball page and highlights its tab; ThemesBtnFunc mirrors this for themes.
	/// </summary>
	public void BallsBtnFunc()
	{
		BallsBtn.GetComponent<Image>().sprite = SelectedImage;
		ThemesBtn.GetComponent<Image>().sprite = UnSelectedImage;
		
		BallsPage.SetActive(true);
		ThemesPage.SetActive(false);
	}
	
	public void ThemesBtnFunc()
	{
		ThemesBtn.GetComponent<Image>().sprite = SelectedImage;
		BallsBtn.GetComponent<Image>().sprite = UnSelectedImage;
		
		BallsPage.SetActive(false);
		ThemesPage.SetActive(true);
	}
	
	/// <summary>
	/// Only starts the purchase; this method changes no preference itself.
	/// </summary>
	public void UnlockAllBalls()
	{
		Prime31.GoogleIAB.purchaseProduct("com.lighthit.unlockballs");
		
		Debug.Log("Unlock All Balls");
	}
	
	public void UnlockAllThemes()
	{
		Prime31.GoogleIAB.purchaseProduct("com.lighthit.unlockthemes");
		
		Debug.Log("Unlock All Themes");
	}
	
	/// <summary>
	/// Like the unlock buttons, this only starts the purchase.
	/// </summary>
	public void NoAds()
	{
		Prime31.GoogleIAB.purchaseProduct("com.lighthit.noads");
		Debug.Log("No Ads");
	}
	
	public void Restore()
	{
		Debug.Log("Restore");
		// Asks for the owned state of all three products at once.
		Prime31.GoogleIAB.queryInventory(new[] { "com.lighthit.noads", "com.lighthit.unlockballs", "com.lighthit.unlockthemes" });
	}
	
	/// <summary>
	/// Returns to the main menu; selections were already saved on each tap.
	/// </summary>
	public void Home()
	{
		SceneManager.LoadScene("MainMenu");
	}
	
	/// <summary>
	/// The first ball needs no unlock, so it can always be chosen.
	/// </summary>
	public void Ball1()
	{
		PlayerPrefs.SetInt("SelectedBall", 1);
		CheckSelectedArrow();
	}
	
	public void Ball2()
	{
		// Balls 2 to 12 share one gate, TotalBallsUnlocked above 1, which is the same threshold
		// CheckLocks uses; otherwise the tap does nothing.
		if(PlayerPrefs.GetInt("TotalBallsUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedBall", 2);
			CheckSelectedArrow();
		}
	}
	
	public void Ball3()
	{
		if(PlayerPrefs.GetInt("TotalBallsUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedBall", 3);
			CheckSelectedArrow();
		}
	}
	
	public void Ball4()
	{
		if(PlayerPrefs.GetInt("TotalBallsUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedBall", 4);
			CheckSelectedArrow();
		}
	}
	public void Ball5()
	{
		if(PlayerPrefs.GetInt("TotalBallsUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedBall", 5);
			CheckSelectedArrow();
		}
	}
	public void Ball6()
	{
		if(PlayerPrefs.GetInt("TotalBallsUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedBall", 6);
			CheckSelectedArrow();
		}
	}
	public void Ball7()
	{
		if(PlayerPrefs.GetInt("TotalBallsUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedBall", 7);
			CheckSelectedArrow();
		}
	}
	public void Ball8()
	{
		if(PlayerPrefs.GetInt("TotalBallsUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedBall", 8);
			CheckSelectedArrow();
		}
	}
	public void Ball9()
	{
		if(PlayerPrefs.GetInt("TotalBallsUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedBall", 9);
			CheckSelectedArrow();
		}
	}
	public void Ball10()
	{
		if(PlayerPrefs.GetInt("TotalBallsUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedBall", 10);
			CheckSelectedArrow();
		}
	}
	public void Ball11()
	{
		if(PlayerPrefs.GetInt("TotalBallsUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedBall", 11);
			CheckSelectedArrow();
		}
	}
	public void Ball12()
	{
		if(PlayerPrefs.GetInt("TotalBallsUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedBall", 12);
			CheckSelectedArrow();
		}
	}
	
	
	/// <summary>
	/// Like Ball1, the first theme is always selectable.
	/// </summary>
	public void Theme1()
	{
		PlayerPrefs.SetInt("SelectedTheme", 1);
		CheckSelectedArrow();
	}
	
	public void Theme2()
	{
		// Themes 2 to 9 are gated on TotalThemesUnlocked above 1; a tap while locked leaves the
		// selection unchanged.
		if(PlayerPrefs.GetInt("TotalThemesUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedTheme", 2);
			CheckSelectedArrow();
		}
	}
	
	public void Theme3()
	{
		if(PlayerPrefs.GetInt("TotalThemesUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedTheme", 3);
			CheckSelectedArrow();
		}
	}
	
	public void Theme4()
	{
		if(PlayerPrefs.GetInt("TotalThemesUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedTheme", 4);
			CheckSelectedArrow();
		}
	}
	public void Theme5()
	{
		if(PlayerPrefs.GetInt("TotalThemesUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedTheme", 5);
			CheckSelectedArrow();
		}
	}
	public void Theme6()
	{
		if(PlayerPrefs.GetInt("TotalThemesUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedTheme", 6);
			CheckSelectedArrow();
		}
	}
	public void Theme7()
	{
		if(PlayerPrefs.GetInt("TotalThemesUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedTheme", 7);
			CheckSelectedArrow();
		}
	}
	public void Theme8()
	{
		if(PlayerPrefs.GetInt("TotalThemesUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedTheme", 8);
			CheckSelectedArrow();
		}
	}
	public void Theme9()
	{
		if(PlayerPrefs.GetInt("TotalThemesUnlocked") > 1)
		{
			PlayerPrefs.SetInt("SelectedTheme", 9);
			CheckSelectedArrow();
		}
	}
	
}
