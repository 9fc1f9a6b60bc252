/*
 * Adjusts the object once at Start through UIResolutionSet. The x position is always recalculated,
 * while y and z are kept. The width is rescaled when ShouldScale is set, and width and height are
 * rescaled when only scalexy is set, so ShouldScale wins if both are set.
 */
using UnityEngine;

public class adjustToScreen : MonoBehaviour
{

    public bool ShouldScale;
    public bool scalexy;

    void Awake()
    {
    }
    // Use this for initialization
    void Start()
    {

        transform.position = new Vector3(UIResolutionSet.newPosX(transform.position.x), transform.position.y, transform.position.z);

        if (ShouldScale)
        {
            Vector3 scale = new Vector3(UIResolutionSet.newScaleValue(transform.localScale.x), transform.localScale.y, transform.localScale.z);
            transform.localScale = scale;
        }
        else if (scalexy)
        {
            Vector3 scale = new Vector3(UIResolutionSet.newScaleValue(transform.localScale.x), UIResolutionSet.newScaleValue(transform.localScale.y), transform.localScale.z);
            transform.localScale = scale;
        }
         

    }

    // Update is called once per frame
    void Update()
    {
    }
}
