using UnityEngine;

/// <summary>
/// Fits values laid out for the 1280x720 design screen to the current screen: each is scaled by
/// the current aspect (width / height) over the design aspect, so the design screen keeps them.
/// </summary>
public static class UIResolutionSet
{
    const float DesignAspect = 1280f / 720f;

    static float AspectRatio()
    {
        return ((float)Screen.width / Screen.height) / DesignAspect;
    }

    public static float newPosX(float x)
    {
        return x * AspectRatio();
    }

    public static float newScaleValue(float scale)
    {
        return scale * AspectRatio();
    }
}
