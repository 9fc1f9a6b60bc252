/*
 * Rocks LightObj between local z angles 10 and -10 after a 0.5 s delay; each rotation is given 3.5
 * s, and the opposite one is queued 2.5 s later.
 */
using UnityEngine;

public class LightSwingInGame : MonoBehaviour
{
	public GameObject LightObj;
    // Start is called before the first frame update
    void Start()
    {
		Invoke("Swing1", 0.5f);
    }

    void Swing1()
	{
		iTween.RotateTo(LightObj,iTween.Hash("z", 10, "time", 3.5f, "islocal", true, "easetype", iTween.EaseType.linear));
		Invoke("Swing2", 2.5f);
	}
	
    void Swing2()
	{
		iTween.RotateTo(LightObj,iTween.Hash("z", -10, "time", 3.5f, "islocal", true, "easetype", iTween.EaseType.linear));
		Invoke("Swing1",2.5f);
	}
}
