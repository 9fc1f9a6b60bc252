/*
 * Grants in-app purchase rewards by writing PlayerPrefs values that other scripts read. Start
 * stores the instance in the static obj, initializes GoogleIAB, subscribes the purchase and
 * inventory events, and then queries inventory for three product ids, so items bought earlier are
 * restored at launch. A successful purchase and a successful inventory query apply the same
 * mapping: the no-ads product sets NoAdsBuy to 1, the balls product sets TotalBallsUnlocked to 12,
 * and the themes product sets TotalThemesUnlocked to 9. Each write stores a fixed value, so
 * repeated restores leave the same result.
 */
using UnityEngine;
using Prime31;
using System.Collections.Generic;

public class AndroidInApps : MonoBehaviour
{

    public static AndroidInApps obj;

    // Use this for initialization
    void Start()
    {
        obj = this;
        var key = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";

        GoogleIAB.init(key);


        // The handlers are subscribed before queryInventory is called, so the result of the query
        // at the end of Start reaches queryInventorySucceededEvent.
        GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
        GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;

        GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
        GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;

        var skus = new[] { "com.lighthit.noads", "com.lighthit.unlockballs", "com.lighthit.unlockthemes" };
        GoogleIAB.queryInventory(skus);
    }

    /// <summary>
    /// Each product id is checked on its own, and an unknown id changes nothing; 12 matches the
    /// twelve ball sprites BallScript can select, and 9 matches the nine theme cases in
    /// GameManager.
    /// </summary>
    void purchaseSucceededEvent(GooglePurchase purchase)
    {
        if (purchase.productId == "com.lighthit.noads")
        {
            PlayerPrefs.SetInt("NoAdsBuy", 1);
        }
        if (purchase.productId == "com.lighthit.unlockballs")
        {
            PlayerPrefs.SetInt("TotalBallsUnlocked", 12);
        }
        if (purchase.productId == "com.lighthit.unlockthemes")
        {
            PlayerPrefs.SetInt("TotalThemesUnlocked", 9);
        }
    }

    void purchaseFailedEvent(string error, int errorcode)
    {
        // Also lets ensure that the user did not already have purchased RemoveAds but reinstalled the game
        var skus = new[] { "com.lighthit.noads", "com.lighthit.unlockballs", "com.lighthit.unlockthemes" };
        GoogleIAB.queryInventory(skus);
    }

    void queryInventoryFailedEvent(string error)
    {
    }

    /// <summary>
    /// Every purchase the store reports is mapped the same way as in purchaseSucceededEvent, while
    /// skus is only logged; an empty purchases list leaves all prefs untouched.
    /// </summary>
    void queryInventorySucceededEvent(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus)
    {
        Debug.Log(string.Format("queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count));
        Utils.logObject(purchases);
        Utils.logObject(skus);

        foreach (GooglePurchase purchase in purchases)
        {
            if (purchase.productId == "com.lighthit.noads")
            {
                PlayerPrefs.SetInt("NoAdsBuy", 1);
            }
            if (purchase.productId == "com.lighthit.unlockballs")
            {
                PlayerPrefs.SetInt("TotalBallsUnlocked", 12);
            }
            if (purchase.productId == "com.lighthit.unlockthemes")
            {
                PlayerPrefs.SetInt("TotalThemesUnlocked", 9);
            }
        }
    }

}
