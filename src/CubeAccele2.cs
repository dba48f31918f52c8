/*
 * Each frame, clamps the object's y position to the range 4.5 to 9 and leaves x and z unchanged;
 * for example, y = 10 becomes 9.
 */
using UnityEngine;

public class CubeAccele2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
if (gameObject.transform.position.y < 4.5f)
{
	gameObject.transform.position = new Vector3( transform.position.x, 4.5f, transform.position.z);
}

else if(gameObject.transform.position.y > 9f)
{
	gameObject.transform.position = new Vector3( transform.position.x, 9f, transform.position.z);
}
else
	gameObject.transform.position = new Vector3( transform.position.x, transform.position.y, transform.position.z);
	}
}
