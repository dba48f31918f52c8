/*
 * Scores numbered balls that enter this trigger zone while play is unpaused in PLAY mode. Each
 * entering object tagged "No" is reparented under the zone; if its TextMesh number is odd, the
 * zone's children are recounted. cnt1 nets odd children against even ones, and UIINtegration.score
 * is rebuilt as +100 per odd child, -100 per even child and +100 per even child of the object
 * named SkyBlue. A net count of exactly 3 sets the mode to "LevelComplete".
 */
using UnityEngine;
using System.Collections;

public class OddEveCheck : MonoBehaviour {
	public static string str="LEVEL COMPLETE";
	public GUIStyle sty1, replaybtnstyle;
	public Texture StartBg;
	public  static bool levelcompl;
	public Transform[] g;
	public static int cnt1,negcnt;
	public GameObject g1;
	public GameObject SuccessSound,FailSound,levelcomplete;

	// Use this for initialization
	void Start () {
		levelcompl=false;
	}
	
	// Update is called once per frame
	void Update () {
	}
	IEnumerator WaitForSecondss() {
		
		yield return new WaitForSeconds(.0001f);
	}

	void OnTriggerEnter(Collider col) {

		bool ans=false;
		// Reset on every entry, so only an entry that reaches the recount can leave cnt1 at 3.
		cnt1=0;
		if(UIINtegration.ispause==false&&UIINtegration.mode=="PLAY") {
			if (col.gameObject.tag ==  "No") {
				// Parenting happens before the parity check, so even balls also join the children
				// and count as -1 later; for example, 3 odd and 1 even children give cnt1 = 2,
				// which does not complete the level.
				col.gameObject.transform.parent=gameObject.transform;	
				int no=int.Parse(col.gameObject.GetComponentInChildren<TextMesh>().text);
				// Only odd balls count; for a negative odd number % 2 gives -1.
				if(no%2!=0) {
					FailSound.audio.Stop();
					col.gameObject.GetComponent<MoveObj1>().enabled=false;
					OddEvenMatch.score+=100;
					foreach(Transform t1 in gameObject.transform) {
						if(int.Parse(t1.gameObject.GetComponentInChildren<TextMesh>().text)%2!=0) {
							cnt1++;
							UIINtegration.score+=100;
							SuccessSound.audio.Play();
						} else {
							cnt1--;
							OddEvenMatch.score-=100;
						}
					}
					UIINtegration.score=0;
					foreach(Transform t1 in gameObject.transform) {
						if(int.Parse(t1.gameObject.GetComponentInChildren<TextMesh>().text)%2!=0) {
							UIINtegration.score+=100;
							SuccessSound.audio.Play();
						} else {
							UIINtegration.score-=100;
						}
					}
					foreach(Transform t1 in GameObject.Find("SkyBlue").transform) {
						if(int.Parse(t1.gameObject.GetComponentInChildren<TextMesh>().text)%2==0) {
							UIINtegration.score+=100;
						} else {
						}
					}
				} else {
					ans=true;
				}
			}
		}
		if(cnt1==3) {
			str="Level complete";
			GameObject g=GameObject.Find("SkyBlue");
			GameObject sound=GameObject.Find("Yellow");
			ans=true;
			UIINtegration.mode="LevelComplete";
			levelcompl=true;
		}
	}
	void OnTriggerExit()
	{
	}
	void OnGUI()
	{
	}
}
