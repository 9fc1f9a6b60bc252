/*
 * Spins its object around the local z-axis on every physics step.
 */
using UnityEngine;

public class RotateSaw : MonoBehaviour
{
    public float RotateSpeed;    

    void Start()
    {
                   
    }

    void FixedUpdate()
    {
        // Turns 2×RotateSpeed degrees per fixed step, so a RotateSpeed of 3 gives 6 degrees.
        transform.Rotate(0f,0f ,2f*RotateSpeed);
    }
}
