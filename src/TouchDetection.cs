using UnityEngine;

public class TouchDetection : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
	
	void OnMouseDrag()
	{
		// Needs a collider on this object and a camera tagged MainCamera; mouse z is 0.
		Vector3 MousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		GameManager.Instance.MouseDrag(MousePos);
	}
	
	void OnMouseUp()
	{
		Debug.Log("mouse exit");
		GameManager.Instance.MouseUp();
	}
}
