/*
 * Swings LightObj on its local z axis between 25 and -25 degrees, starting half a second in; each
 * linear 2.5 s rotation queues the opposite one.
 */
using UnityEngine;

public class LightSwing : MonoBehaviour
{
	public GameObject LightObj;
    // Start is called before the first frame update
    void Start()
    {
		Invoke("Swing1", 0.5f);
    }

    void Swing1()
	{
		iTween.RotateTo(LightObj,iTween.Hash("z", 25, "time", 2.5f, "islocal", true, "easetype", iTween.EaseType.linear));
		Invoke("Swing2", 2.5f);
	}
	
    void Swing2()
	{
		iTween.RotateTo(LightObj,iTween.Hash("z", -25, "time", 2.5f, "islocal", true, "easetype", iTween.EaseType.linear));
		Invoke("Swing1",2.5f);
	}
}
