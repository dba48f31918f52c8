/*
 * Penalizes catching a letter that matches the string held in MergeScript. When an object tagged
 * "Letter" enters this trigger and its child TextMesh text equals MergeScript.strrigitinst, it
 * subtracts 50 from MergeScript.score and shows a red "-50" ScoreObj at the letter. It then plays
 * glassBroke's audio, destroys the letter and increments MergeScript.falsecounter.
 */
using UnityEngine;
using System.Collections;

public class MinusScore : MonoBehaviour {
	string str;
	string c1;
	bool rightchr;
	string c;
	public GameObject ScoreObj;
	public GameObject glassBroke;
	public GameObject waterdrop;



	IEnumerator WaitForSeconds()
	{
		yield return new WaitForSeconds(3);
		// GameObject.Find returns one object by name, so each run removes at most one score popup
		// even if several exist.
		Destroy(GameObject.Find("ScoreObj(Clone)"));
	}
	IEnumerator WaitForSeconds1()
	{
		yield return new WaitForSeconds(1);
		Destroy(GameObject.Find("Particles(Clone)"));
	}

	// Use this for initialization
	void Start () 
	{


	}
	
	// Update is called once per frame
	void Update ()
	{

	}
	void OnCollisionEnter(Collision col1)
	{
	
	}
	void OnTriggerEnter( Collider col )
	{	
		str = MergeScript.strrigitinst;
	

		if(col.gameObject.tag == "Letter")
		{
		
			c = col.gameObject.GetComponentInChildren<TextMesh>().text.ToString();
			rightchr=false;
			StartCoroutine("WaitForSeconds1");
	
			// A null str never matches; otherwise the comparison is exact and case-sensitive.
			if(str != null && str.ToString()==c.ToString())
				{
						rightchr=true;

			}

			if(rightchr==true )
				{
	
		
		
				MergeScript.score-=50;
		
				
				rightchr=false;
				ScoreObj = Instantiate(Resources.Load("ScoreObj") as GameObject, new Vector3(col.gameObject.transform.position.x, col.gameObject.transform.position.y, col.gameObject.transform.position.z), Quaternion.identity) as GameObject;
				ScoreObj.GetComponent<TextMesh>().text = "-50";
				ScoreObj.renderer.material.color = Color.red;	
				glassBroke.audio.Play();
				
			
				Destroy (col.gameObject);

				MergeScript.falsecounter=MergeScript.falsecounter+1;
	            StartCoroutine("WaitForSeconds");
				}
		}
	}
}
