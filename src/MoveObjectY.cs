/*
 * Bobs this object between local y positions y2pos and y1pos, starting after 0.5 s; each linear
 * move lasts time seconds and then queues the opposite one.
 */
using UnityEngine;

public class MoveObjectY : MonoBehaviour
{
	public float y1pos;
	public float y2pos;
	public float time;
    // Start is called before the first frame update
    void Start()
    {
		Invoke("Move1", 0.5f);
    }

    void Move1()
	{
		iTween.MoveTo(gameObject, iTween.Hash("y", y2pos, "time", time, "islocal", true, "easetype", iTween.EaseType.linear));
		Invoke("Move2", time);
	}
	
	void Move2()
	{
		iTween.MoveTo(gameObject, iTween.Hash("y", y1pos, "time", time, "islocal", true, "easetype", iTween.EaseType.linear));
		Invoke("Move1", time);
	}

}
