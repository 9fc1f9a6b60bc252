/*
 * Rotates this object back and forth between local angles (Rotx, Roty, Rotz) and their negatives,
 * starting 0.1 s in; each linear turn lasts time seconds, then queues the opposite one.
 */
using UnityEngine;

public class SwingSaw : MonoBehaviour
{
	public float Rotx;
	public float Roty;
	public float Rotz;
	
	public float time;
    // Start is called before the first frame update
    void Start()
    {
		Invoke("Rotate1", 0.1f);
    }

    void Rotate1()
	{
		iTween.RotateTo(gameObject, iTween.Hash("x", Rotx, "y", Roty, "z", Rotz, "islocal", true, "time", time, "easetype", iTween.EaseType.linear));
		Invoke("Rotate2", time);
	}
	
    void Rotate2()
	{
		iTween.RotateTo(gameObject,iTween.Hash("x", -Rotx, "y", -Roty, "z", -Rotz, "islocal", true, "time", time, "easetype", iTween.EaseType.linear));
		Invoke("Rotate1", time);
	}
}
