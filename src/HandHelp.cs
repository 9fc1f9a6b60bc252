/*
 * Moves a help hand back and forth forever. Each step tweens local x linearly over 1.8 s, to -100
 * or 90, and schedules the other step after the same 1.8 s, so the moves follow each other without
 * overlapping.
 */
using UnityEngine;

public class HandHelp : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        Invoke("HandMove1", 0.1f);
    }

    void HandMove1()
    {
        iTween.MoveTo(gameObject, iTween.Hash("x", -100f, "time", 1.8f, "islocal", true, "easetype", iTween.EaseType.linear));
        Invoke("HandMove2", 1.8f);
    }

    void HandMove2()
    {
        iTween.MoveTo(gameObject, iTween.Hash("x", 90f, "time", 1.8f, "islocal", true, "easetype", iTween.EaseType.linear));
        Invoke("HandMove1", 1.8f);
    }
}
