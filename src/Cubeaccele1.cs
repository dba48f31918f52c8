/*
 * Each frame while OddEveCheck.levelcompl is false, moves the object vertically by the device's
 * tilt, after pulling y back just inside -4.4 to 2.96.
 */
using UnityEngine;

public class Cubeaccele1 : MonoBehaviour {
		public Vector3 dir;
		public Vector3 dir1;
		public Vector3 accel;

		float posy,posx;
		public float speed = 6.0f;
		public float filter = 5.0f;
		public float dur = 0.1f;
	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
		Vector3 dir2 = Vector3.zero;

		dir2.z = Input.acceleration.y;
		if(OddEveCheck.levelcompl == false)
		{
			if(gameObject.transform.position.y < -4.4f)
			{ 
				gameObject.transform.position = new Vector3(transform.position.x,-4.3999f,transform.position.z);
			}
			if(gameObject.transform.position.y > 2.96f)
			{
				gameObject.transform.position = new Vector3(transform.position.x,2.95999f,transform.position.z);
			}
			
			// The step is the raw Input.acceleration.y, not scaled by speed or filter, applied
			// after the clamps above. A reading of 0.2 with y at 2.9 gives 3.1 this frame, and the
			// clamp pulls it back next frame.
			gameObject.transform.position = new Vector3(transform.position.x,transform.position.y + dir2.z,transform.position.z);
		}

		}
	void OnGUI()
	{
    }
}
