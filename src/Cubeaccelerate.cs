/*
 * Slides the object along x by the device's sideways tilt each frame, and OnGUI draws labels
 * showing dir and the object's current position.
 */
using UnityEngine;

public class Cubeaccelerate : MonoBehaviour {

		public Vector3 dir;
		public Vector3 dir1;
		public Vector3 accel;
		float posy,posx;
		public float speed = 6.0f;
		public float filter = 5.0f;

			
	// Use this for initialization
	void Start () 
	{
		accel = Input.acceleration;
	}
	
	// Update is called once per frame
	void Update ()
	{
		Vector3 dir2 = Vector3.zero;

		dir2.z = Input.acceleration.x;

		// An out-of-range x is snapped to ±8.99 instead of moving that frame; otherwise x grows by
		// Input.acceleration.x. For example, x = 8.9 with a reading of 0.3 becomes 9.2, then 8.99
		// on the next frame.
		if(gameObject.transform.position.x < -9f)
		{
			gameObject.transform.position = new Vector3(-8.99f,transform.position.y,transform.position.z);
		}
		else if(gameObject.transform.position.x > 9f)
		{
			gameObject.transform.position = new Vector3(8.99f,transform.position.y,transform.position.z);
		}
		else
		gameObject.transform.position = new Vector3(transform.position.x + dir2.z,transform.position.y,transform.position.z);

		}
	void OnGUI()
	{
		GUI.Label(new Rect(10,10,50,50),"x is"+dir.x);
		GUI.Label(new Rect(10,50,50,50),"z is"+dir.z);
		GUI.Label(new Rect(10,90,300,300),"x is"+gameObject.transform.position.x+"y is"+gameObject.transform.position.y +"z is"+gameObject.transform.position.z );
    }
}
