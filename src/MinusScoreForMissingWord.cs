/*
 * Applies the same penalty as MinusScore, but against MissingWordDisc. When a "Letter"-tagged
 * object whose child TextMesh text equals MissingWordDisc.strrigitinst enters the trigger, it
 * costs 50 points and spawns a red "-50" ScoreObj. It also plays glassBroke's audio, destroys the
 * letter and increments MissingWordDisc.falsecounter.
 */
using UnityEngine;
using System.Collections;
public class MinusScoreForMissingWord : MonoBehaviour {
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
		Destroy(GameObject.Find("ScoreObj(Clone)"));
	}
	IEnumerator WaitForSeconds1()
	{
		yield return new WaitForSeconds(0.3f);
		Destroy(GameObject.Find("Particles(Clone)"));
	}

	void OnTriggerEnter( Collider col )
	{
		str = MissingWordDisc.strrigitinst;
		
		if(col.gameObject.tag == "Letter")
		{
			c = col.gameObject.GetComponentInChildren<TextMesh>().text.ToString();
			rightchr=false;
			// Particle cleanup runs 0.3 seconds later for every Letter hit, matched or not, and
			// removes one object named Particles(Clone).
			StartCoroutine("WaitForSeconds1");
			if(str != null && str.ToString()==c.ToString())
			{
				rightchr=true;
				MissingWordDisc.score-=50;
				rightchr=false;
				ScoreObj = Instantiate(Resources.Load("ScoreObj") as GameObject, new Vector3(col.gameObject.transform.position.x, col.gameObject.transform.position.y, col.gameObject.transform.position.z), Quaternion.identity) as GameObject;
				ScoreObj.GetComponent<TextMesh>().text = "-50";
				ScoreObj.renderer.material.color = Color.red;	
				glassBroke.audio.Play();
				Destroy (col.gameObject);
				
				
				// The popup, found by name, is destroyed three seconds later.
				StartCoroutine("WaitForSeconds");
				MissingWordDisc.falsecounter=MissingWordDisc.falsecounter+1;
			}


		}

	}
}
