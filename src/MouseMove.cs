using UnityEngine;

public class MouseMove : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// While the button is held the object is pushed 2 units back inside -5..6 before following
		// the mouse's vertical movement.
		if(Input.GetMouseButton(0))
		{  
			if(gameObject.transform.position.y < -5.0f)
			{
				gameObject.transform.position = new Vector3(transform.position.x,transform.position.y + 2.0f,transform.position.z);
			}
			if(gameObject.transform.position.y > 6.0f)
			{
				gameObject.transform.position = new Vector3(transform.position.x,transform.position.y - 2.0f,transform.position.z);
			}
			gameObject.transform.position = new Vector3(transform.position.x,transform.position.y+Input.GetAxis("Mouse Y"),transform.position.z);
		}
	}
}
