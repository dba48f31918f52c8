/*
 * Keeps a physics-driven ball moving inside a speed band. Awake gives the rigidbody a starting
 * velocity, and Update rescales it every frame so its magnitude stays between minVelocity and
 * maxVelocity. OnCollisionEnter adds a fixed push chosen by the struck collider's tag and stores
 * it in prevpos; the next Update pulls any boosted speed back into the band.
 */
using UnityEngine;
public class MoveObj1 : MonoBehaviour
{
	private float speed=30.0f;
	private float speed1=60.0f;
	private float raduius=10.0f;
	private float angle=60.0f;
	private float posX;
	private float posY;
	public float maxVelocity = 13;
	public float minVelocity = 10;
	public Vector3 valocity;
	public Vector3 prevpos;
	public Vector3 relativePosition;
	public bool isstart;
	public float totalVelocity;
	public GameObject[] nos;
	string mode="PLAY";
	// Use this for initialization
	void Awake ()
	{
		rigidbody.velocity = new Vector3 (5, 9, .96f) ;
	}
	void Start ()
	{}
	// Update is called once per frame
	void Update ()
	{
		totalVelocity=Vector3.Magnitude(rigidbody.velocity);
		// Substituting 9 makes the ratio below 9 / 10 = 0.9 instead of 0, so a stopped body is
		// divided by 0.9 rather than by zero.
		if(totalVelocity==0) {
			totalVelocity=9;
		}
		if (totalVelocity > maxVelocity) {
			// Dividing by speed / limit lands the magnitude on the limit: 26 with a maximum of 13
			// gives tmp 2 and speed 13, while 5 with a minimum of 10 gives tmp 0.5 and speed 10.
			float tmp = totalVelocity / maxVelocity;
			rigidbody.velocity /= tmp;
		} else if (totalVelocity < minVelocity) {
			float tmp = totalVelocity / minVelocity;
			rigidbody.velocity /= tmp;
		}
	}
	void OnCollisionEnter(Collision col)
	{
		if(col.gameObject.tag=="No") {
			Physics.IgnoreCollision(col.collider,gameObject.collider);
		}
		if(col.collider.gameObject.tag=="Down") {
			Vector3 tmp=new Vector3(1,1,0);
			prevpos=tmp;
			rigidbody.velocity +=tmp;
		}
		if(col.collider.gameObject.tag=="Up") {
			Vector3 tmp=new Vector3(raduius*Mathf.Sin (80),raduius* Mathf.Cos (160), .09384713f);
			prevpos=tmp;
			rigidbody.velocity +=tmp;
		}
		if(col.collider.gameObject.tag=="Up1") {
			Vector3 tmp=new Vector3(2* Mathf.Cos (160),raduius*Mathf.Sin (80), .09384713f);
			prevpos=tmp;
			rigidbody.velocity +=tmp;
		}
		if(col.collider.gameObject.tag=="Right") {
			Vector3 tmp=new Vector3(raduius* Mathf.Cos (80),raduius*Mathf.Sin (45), .09384713f);
			prevpos=tmp;
			rigidbody.velocity +=tmp;
		}
	}
	void OnGUI()
	{
	}
}
