/*
 * Acts as a trigger zone that takes in number-labelled objects tagged "No" and rewards even
 * numbers. Each entering object is parented under this one and its TextMesh number is parsed. On
 * an even number, the object's MoveObj1 is disabled, a success sound plays, and all children are
 * recounted into the static cnt, which Update turns into score each frame. UIINtegration.score is
 * rebuilt from this object's children and the odd children of "Yellow", and a net count of three
 * ends the level through UIINtegration.mode and OddEveCheck.levelcompl.
 */
using UnityEngine;
using System.Collections;

public class OddEvenMatch : MonoBehaviour 
{
    bool levelcompl;
    public string str = "HI";
    public Transform[] g;
    public static int cnt = 0,negcnt1;
    public static int score;
    public GUIStyle sty1;
    int i;
    public GameObject g1;
    public GameObject SuccessSound;
    public GameObject FailSound;
    public GameObject  levelcomplete;

	// Update is called once per frame
	void Update () {

        score = (cnt) * 100;
    }
	
	IEnumerator WaitForSecondss() {
	   
        yield return new WaitForSeconds(0.0001f);
    }

    void OnTriggerEnter(Collider col)
    {
        // The reset runs on every entry, even while paused or for an odd number, so cnt and score
        // drop to zero until an even arrival recounts.
        cnt = 0;
        if (UIINtegration.ispause == false && UIINtegration.mode == "PLAY")
        {
            
            if (col.gameObject.tag == "No")
            {
                // Parenting happens before the parity check, so odd objects also stay children and
                // lower every later count.
                col.gameObject.transform.parent = this.gameObject.transform;
            }
            bool IsTrue = false;
            if (col.gameObject.tag == "No")
            {
                // The label must parse as an integer or int.Parse throws.
                int val = int.Parse(col.gameObject.GetComponentInChildren<TextMesh>().text);
                
                if (val % 2 == 0)
                {
                    col.gameObject.GetComponent<MoveObj1>().enabled = false;
                    SuccessSound.audio.Play();
                    foreach (Transform b in this.gameObject.transform)
                    {
                        
                        if (int.Parse(b.gameObject.GetComponentInChildren<TextMesh>().text) % 2 == 0)
                        {
                            cnt++;
                        }
                        else
                        {
                            // For example, children labelled 4, 6, 8 and 3 give cnt = 3 - 1 = 2.
                            cnt--;
                        }
                    }


                    UIINtegration.score = 0;
                    foreach (Transform b in this.gameObject.transform)
                    {
                        if (int.Parse(b.gameObject.GetComponentInChildren<TextMesh>().text) % 2 == 0)
                        {
                            UIINtegration.score += 100;
                            SuccessSound.audio.Play();
                        }
                        else
                        {
                            UIINtegration.score -= 100;
                            
                        }

                    }

                    // Each odd child of "Yellow" adds 100, so that score is cumulative, never
                    // reset by it.
                    foreach (Transform  b in GameObject.Find("Yellow").transform)
                   {

                        if (int.Parse(b.gameObject.GetComponentInChildren<TextMesh>().text) % 2 != 0)
                        {
                            UIINtegration.score += 100;
                        }
                        else
                        {
                        }

                    }
                }
                else
                {
                    IsTrue = true;
                }

            }
            // Reached with three even children and no odd ones, or four even and one odd.
            if (cnt == 3)
            {

                GameObject child = GameObject.Find("SkyBlue");
                GameObject parent = GameObject.Find("Yellow");
                IsTrue = true;
                UIINtegration.mode = "LevelComplete";
                OddEveCheck.levelcompl = true;


            }
        }
       
    }
}
