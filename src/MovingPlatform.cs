/*
 * Slides this object between local x positions x2pos and x1pos, starting after 0.5 s; each linear
 * move lasts time seconds and then queues the opposite one.
 */
using UnityEngine;

public class MovingPlatform : MonoBehaviour
{
	public float x1pos;
	public float x2pos;
	public float time;
    // Start is called before the first frame update
    void Start()
    {
		Invoke("Move1", 0.5f);
    }

    void Move1()
	{
		iTween.MoveTo(gameObject, iTween.Hash("x", x2pos, "time", time, "islocal", true, "easetype", iTween.EaseType.linear));
		Invoke("Move2", time);
	}
	
	void Move2()
	{
		iTween.MoveTo(gameObject, iTween.Hash("x", x1pos, "time", time, "islocal", true, "easetype", iTween.EaseType.linear));
		Invoke("Move1", time);
	}

}
