/*
 * While the mouse or touch is held, the camera on this object is dragged vertically, and its
 * height is kept within a fixed range.
 */
using UnityEngine;
using UnityEngine.UI;

public class SwipePanel : MonoBehaviour {

	private Vector2 startPos;
	private Camera cam; 


	// Use this for initialization
	void Start () {
		cam = GetComponent<Camera>();
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown(0))
		{
			startPos = cam.ScreenToWorldPoint(Input.mousePosition);
			
		}
		else if (Input.GetMouseButton(0))
		{
			float deltaY = cam.ScreenToWorldPoint(Input.mousePosition).y - startPos.y;
			// The pointer's world-space vertical offset from the press point is subtracted, and
			// the new Y is clamped to -1300 through 0.5.
			transform.position = new Vector3(transform.position.x, Mathf.Clamp(transform.position.y - deltaY, -1300, 0.5f), transform.position.z);
		}
	}
}
