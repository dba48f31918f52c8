/*
 * Drives an arithmetic quiz. Start binds every button to a handler, and PlayEnable starts a
 * 120-second round in which SelectNo1 poses the first problem. Each Next or Skip press grades the
 * digits typed into no2print against anss and then poses another problem. A problem draws no1 and
 * no2 from the range of whichever level flag is on, and picks an operation code at random from op
 * (0 add, 1 subtract, 2 multiply, 3 divide). Update counts t1 down and shows it as mm:ss; once it
 * drops below zero, the results panel is shown a single time.
 */
using UnityEngine;
public class UIManage : MonoBehaviour
{
	public UIButton playBtn;
	/// <summary>
	/// The level handlers keep exactly one of these six flags true; problem generation uses the
	/// last true flag in its if chain.
	/// </summary>
	public bool b_level5bool=true;
	public bool b_level10bool;
	public bool b_level20bool;
	public bool b_level50bool;
	public bool b_level100bool;
	public bool b_dynamic;
	public bool isAdd=true;
	public bool isSub=true;
	public bool isMul=true;
	public bool isdiv=true;
	public UIImageButton backbtn,homebtn,homelevelcomplete,homeplayscr,homegameover,homefromstart;
	public UIButton clearbtn;
	public UIButton[] no =new UIButton[10];
	private string no2print;
	public UILabel Val1,Val2,answer,Operation,rightlabel,wronglabel,levelcompletelable,scorelabel,gameoverlabel,timelabel;
	public UILabel rightatend,wrongatend,scoreatend,rightatterminate,wrongatterminate,scoreatterminate,scorelabellevelcomplte;
	public UILabel scorelabelend,gameoveerend,levelcompleteend;
	public GameObject playScr,main,level5bool,levelcpmplete,endscr,homescr;
	public UIToggle level10bool,level20bool,level50bool,level100bool,dynamicbool;
	/// <summary>
	/// The pick is made uniformly by index, so duplicate codes weight it: [0,0,1] gives addition
	/// two chances in three.
	/// </summary>
	public System.Collections.Generic.List<int> op;
	private int no1,no2,opno,anss,rightno,wrongno;
	public GameObject add,substr,mul,div,ans,line;
	public GameObject[] g=new GameObject[10];
	public GameObject next,skip,end,replaylevelcomplete,replaygameterminate;
	/// <summary>
	/// Holds the divisors of no1 for a division problem; it is cleared before each problem is
	/// built.
	/// </summary>
	public System.Collections.Generic.List<int> availableno;
	public float t1;
	int sec,mins,score;
	public bool gameComplete,gamestart;
	public bool isstart,isterminate;
	public UIFont myfont,myfont1,myfont3;
	// Use this for initialization
	void Start ()
	{
		// A normal time scale lets Time.deltaTime in Update advance the countdown.
		Time.timeScale =1;
		availableno.Clear ();
		isAdd=true;
		isSub=true;
		isMul=true;
		isdiv=true;
		UIEventListener.Get(playBtn.gameObject).onClick=PlayEnable;
		UIEventListener.Get(backbtn.gameObject).onClick=mainEnable;
		UIEventListener.Get(homebtn.gameObject).onClick=GoHome;
		UIEventListener.Get(level5bool.gameObject).onClick=level5Enable;
		UIEventListener.Get(level10bool.gameObject).onClick=level10Enable;
		UIEventListener.Get(level20bool.gameObject).onClick=level20Enable;
		UIEventListener.Get(level50bool.gameObject).onClick=level50Enable;
		UIEventListener.Get(level100bool.gameObject).onClick=level100Enable;
		UIEventListener.Get(dynamicbool.gameObject).onClick=dynamicenable;
		UIEventListener.Get(clearbtn.gameObject).onClick=clearclick;
		UIEventListener.Get(add.gameObject).onClick=addition;
		UIEventListener.Get(substr.gameObject).onClick=substraction;
		UIEventListener.Get(mul.gameObject).onClick=multiplication;
		UIEventListener.Get(div.gameObject).onClick=division;
		// Buttons g[0] to g[9] each append their own digit to the typed answer.
		UIEventListener.Get(g[0].gameObject).onClick=noprint0;
		UIEventListener.Get(g[1].gameObject).onClick=noprint1;
		UIEventListener.Get(g[2].gameObject).onClick=noprint2;
		UIEventListener.Get(g[3].gameObject).onClick=noprint3;
		UIEventListener.Get(g[4].gameObject).onClick=noprint4;
		UIEventListener.Get(g[5].gameObject).onClick=noprint5;
		UIEventListener.Get(g[6].gameObject).onClick=noprint6;
		UIEventListener.Get(g[7].gameObject).onClick=noprint7;
		UIEventListener.Get(g[8].gameObject).onClick=noprint8;
		UIEventListener.Get(g[9].gameObject).onClick=noprint9;
		UIEventListener.Get(next.gameObject).onClick=SelectNo;
		UIEventListener.Get(skip.gameObject).onClick=SelectNoAfterSkip;
		UIEventListener.Get(end.gameObject).onClick=GameEnd;
		UIEventListener.Get(homeplayscr.gameObject).onClick=gohomefromplay;
		UIEventListener.Get(replaylevelcomplete.gameObject).onClick=rePlay;
		UIEventListener.Get(replaygameterminate.gameObject).onClick=rePlayTerminate;
		UIEventListener.Get(homegameover.gameObject).onClick=gohomefromplay;
		UIEventListener.Get(homefromstart.gameObject).onClick=gohomefromplay;
		UIEventListener.Get(homelevelcomplete.gameObject).onClick=gohomefromplay;
		// On screens at least 1024 pixels wide, these labels switch to myfont1 and the end-screen
		// titles to myfont3.
		if(Screen.width>=1024) {
			scorelabel.font=myfont1;
			timelabel.font=myfont1;
			rightlabel.font=myfont1;
			wronglabel.font=myfont1;
			scoreatend.font=myfont1;
			scorelabellevelcomplte.font=myfont1;
			scorelabelend.font=myfont3;
			gameoveerend.font=myfont3;
			levelcompleteend.font=myfont3;
		}
	}
	void gohomefromplay(GameObject g)
	{
		// Reloads the first scene in the build, which discards all state held by this component.
		Application.LoadLevel (0);
	}
	void GoHome(GameObject g)
	{
		playScr.gameObject.SetActive(false);
		main.gameObject.SetActive(true);
	}
	// Update is called once per frame
	void Update ()
	{
		ans.transform.localScale=new Vector3 (2, 2, 2);
		//GIVING Time to complete Game.if Time exceeds game over. 
		if(t1>=0&&gameComplete==false&&gamestart==true&&isstart==true&&isterminate==false) {
			t1-=Time.deltaTime;
			// The cast truncates: 119.7 becomes 119, giving 1 minute and 59 seconds, shown as
			// 01:59. Each branch below pads a part under 10 with a leading zero.
			sec=(int)t1 % 60;
			mins=(int)t1 / 60;
			if(mins<10&&sec<10)
				timelabel.text="0"+mins+":0"+sec;
			if(mins<10&&sec>=10)
				timelabel.text="0"+mins+":"+sec;
			if(mins>=10&&sec<10)
				timelabel.text=""+mins+":0"+sec;
			if(mins>=10&&sec>=10)
				timelabel.text=""+mins+":"+sec;
			// The label never shows a negative value, although score itself can fall below zero
			// through the -25 penalty in SelectNo.
			if(score>=0)
				scorelabel.text=""+score;
			else
				scorelabel.text="0";
		}//for game end
		else if(t1<0&&gamestart==true) {
			// Runs once per round, because gamestart is cleared at the end and later frames then
			// match neither branch.
			playScr.gameObject.SetActive(false);
			gameComplete=true;
			levelcpmplete.gameObject.SetActive(true);
			rightatend.text=""+rightno;
			wrongatend.text=""+wrongno;
			if(score>0)
				scoreatend.text=""+score;
			else
				scoreatend.text="0";
			gamestart=false;
		}
	}
	void rePlay(GameObject g)
	{
		gamestart=false;
		if(gamestart==false) {
			// Resets the counters, the level range (to 0-4) and the op list, then returns to the
			// home screen.
			t1=600;
			levelcpmplete.gameObject.SetActive(false);
			op.Clear();
			score=0;
			b_level5bool=true;
			b_level10bool=false;
			b_level20bool=false;
			b_level50bool=false;
			b_level100bool=false;
			b_dynamic=false;
			rightno=0;
			wrongno=0;
			gamestart=true;
			homescr.gameObject.SetActive(true);
		}
	}
	void rePlayTerminate(GameObject g)
	{
		isstart=false;
		t1=600;
		op.Clear();
		// isterminate stays true until PlayEnable clears it, which keeps the countdown in Update
		// stopped.
		isterminate=true;
		score=0;
		b_level5bool=true;
		b_level10bool=false;
		b_level20bool=false;
		b_level50bool=false;
		b_level100bool=false;
		b_dynamic=false;
		rightno=0;
		wrongno=0;
		homescr.gameObject.SetActive(true);
		endscr.gameObject.SetActive(false);
		
	}
	void PlayEnable(GameObject g)
	{
		isterminate=false;
		ans.transform.localScale=new Vector3 (2, 2, 2);
		isstart=true;
		gamestart=true;
		t1=120;
		// The answer label is blanked before the first problem appears.
		no2print="";
		nprint ();
		rightno=0;
		wrongno=0;
		score=0;
		gameComplete=false;
		main.gameObject.SetActive(false);
		playScr.gameObject.SetActive(true);
		SelectNo1 ();
	}
	void clearclick(GameObject g)
	{
		no2print="";
		answer.text="";
	}
	void SelectNo1()
	{
		availableno.Clear ();
		no2print="";
		rightlabel.text=""+rightno;
		wronglabel.text=""+wrongno;
		// Random.Range with ints excludes the upper bound, so the 5 level draws 0 to 4 and the
		// other levels cap no2 at 9.
		if(b_level5bool.Equals(true)) {
			no1=Random.Range (0, 5);
			no2=Random.Range (0, 5);
		}
		if(b_level5bool) {
			no1=Random.Range (0, 5);
			no2=Random.Range (0, 5);
		}
		if(b_level10bool) {
			no1=Random.Range (0, 10);
			no2=Random.Range (0, 10);
		}
		if(b_level20bool) {
			no1=Random.Range (0, 20);
			no2=Random.Range (0, 10);
		}
		if(b_level50bool) {
			no1=Random.Range (0, 50);
			no2=Random.Range (0, 10);
		}
		if(b_level100bool) {
			no1=Random.Range (0, 100);
			no2=Random.Range (0, 10);
		}
		if(b_dynamic) {
			no1=Random.Range (0, 999);
			no2=Random.Range (0, 10);
		}
		// With op empty, Range(0, 0) returns 0, and the guard below skips the list lookup.
		int a=Random.Range (0, op.Count);
		if(op.Count>0)
			opno=op [a];
		if(opno==0) {
			Operation.text=(""+"+");
			anss=no1+no2;
		}
		if(opno==1) {
			if(no1<no2) { //for not to get negative answer
				int tmp=no1;
				no1=no2;
				no2=tmp;
			}
			Operation.text=(""+"-");
			anss=no1-no2;
		}
		if(opno==2) {
			Operation.text=(""+"X");
			anss=no1*no2;
		}
		if(opno==3) {
			// Collects every divisor of no1 in ascending order: 12 gives [1,2,3,4,6,12], and 0
			// leaves the list empty.
			for(int i=1; i<=no1; i++) {
				if(no1%i==0) {
					availableno.Add (i);
				}
			}
			// For 12 the index runs 1 to 4, giving 2, 3, 4 or 6. Out-of-range indices fall back to
			// 1, so no2 always divides no1 and the quotient is exact.
			a=Random.Range (1, availableno.Count - 1);
			if(a>=0&&a<availableno.Count)
				no2=availableno [a];
			else
				no2=1;
			Operation.text=(""+"/");
			anss=no1 / no2;
		}
		Val1.text=""+no1;
		Val2.text=""+no2;
	}
	// Game END
	void GameEnd(GameObject g)
	{
		// Setting isterminate first halts the countdown even when no round has started.
		isterminate=true;
		if(isstart==true) {
			playScr.gameObject.SetActive(false);
			endscr.gameObject.SetActive(true);
			if(score>0)
				scoreatterminate.text=""+score;
			else
				scoreatterminate.text="0";
		}
	}
	void SelectNoAfterSkip(GameObject g)
	{
		ans.transform.localScale=new Vector3(2,2,2);
		availableno.Clear ();
		// Grading compares text, so a typed "07" does not match an answer of 7. A right answer
		// scores 100; a wrong or blank one only adds to wrongno, with no points lost.
		if((""+anss)==no2print) {
			rightno+=1;
			score=score+100;
		} else {
			wrongno+=1;
		}
		no2print="";
		answer.text="";
		if(score>0)
			scorelabel.text=""+score;
		else
			scorelabel.text="0";
		rightlabel.text=""+rightno;
		wronglabel.text=""+wrongno;
		if(b_level5bool.Equals(true)) {
			no1=Random.Range (0, 5);
			no2=Random.Range (0, 5);
		}
		if(b_level5bool) {
			no1=Random.Range (0, 5);
			no2=Random.Range (0, 5);
		}
		if(b_level10bool) {
			no1=Random.Range (0, 10);
			no2=Random.Range (0, 10);
		}
		if(b_level20bool) {
			no1=Random.Range (0, 20);
			no2=Random.Range (0, 10);
		}
		if(b_level50bool) {
			no1=Random.Range (0, 50);
			no2=Random.Range (0, 10);
		}
		if(b_level100bool) {
			no1=Random.Range (0, 100);
			no2=Random.Range (0, 10);
		}
		if(b_dynamic) {
			no1=Random.Range (0, 999);
			no2=Random.Range (0, 10);
		}
		// An empty op falls back to addition, and code 0 stays in the list for later problems.
		if(op.Count==0) {
			op.Add (0);
		}
		int a=0;
		if(op.Count>=0) {
			a=Random.Range (0, op.Count);
			opno=op [a];
		}
		if(opno==0) {
			Operation.text=(""+"+");
			anss=no1+no2;
		}
		if(opno==1) {
			if(no1<no2) { //for not to get negative answer
				int tmp=no1;
				no1=no2;
				no2=tmp;
			}
			Operation.text=(""+"-");
			anss=no1-no2;
		}
		if(opno==2) {
			Operation.text=(""+"X");
			anss=no1*no2;
		}
		if(opno==3) {
			for(int i=1; i<=no1; i++) {
				if(no1%i==0) {
					availableno.Add (i);
				}
			}
			// The index runs 1 to Count-1, which skips divisor 1 whenever no1 has another, so 12
			// yields 2, 3, 4, 6 or 12. For no1 of 0 or 1, the check sends no2 to 1.
			a=Random.Range (1, availableno.Count);
			if(a>0&&a<availableno.Count) {
				no2=availableno [a];
			} else {
				no2=1;
			}
			Operation.text=(""+"/");
			anss=no1 / no2;
		}
		Val1.text=""+no1;
		Val2.text=""+no2;
	}
	void SelectNo(GameObject g)
	{
		ans.transform.localScale=new Vector3(2,2,2);
		availableno.Clear ();
		// A wrong answer on Next costs 25 points. Two misses followed by one hit leave score at
		// 50, since -25 - 25 + 100 = 50.
		if((""+anss)==no2print) {
			rightno+=1;
			score=score+100;
		} else {
			wrongno+=1;
			score=score-25;
		}
		no2print="";
		answer.text="";
		if(score>0)
			scorelabel.text=""+score;
		else
			scorelabel.text="0";
		rightlabel.text=""+rightno;
		wronglabel.text=""+wrongno;
		if(b_level5bool.Equals(true)) {
			no1=Random.Range (0, 5);
			no2=Random.Range (0, 5);
		}
		if(b_level5bool) {
			no1=Random.Range (0, 5);
			no2=Random.Range (0, 5);
		}
		if(b_level10bool) {
			no1=Random.Range (0, 10);
			no2=Random.Range (0, 10);
		}
		if(b_level20bool) {
			no1=Random.Range (0, 20);
			no2=Random.Range (0, 10);
		}
		if(b_level50bool) {
			no1=Random.Range (0, 50);
			no2=Random.Range (0, 10);
		}
		if(b_level100bool) {
			no1=Random.Range (0, 100);
			no2=Random.Range (0, 10);
		}
		if(b_dynamic) {
			no1=Random.Range (0, 999);
			no2=Random.Range (0, 10);
		}
		if(op.Count==0) {
			op.Add (0);
		}
		int a=0;
		if(op.Count>=0) {
			a=Random.Range (0, op.Count);
			opno=op [a];
		}
		if(opno==0) {
			Operation.text=(""+"+");
			anss=no1+no2;
		}
		if(opno==1) {
			if(no1<no2) { //for not to get negative answer
				int tmp=no1;
				no1=no2;
				no2=tmp;
			}
			Operation.text=(""+"-");
			anss=no1-no2;
		}
		if(opno==2) {
			Operation.text=(""+"X");
			anss=no1*no2;
		}
		if(opno==3) {
			for(int i=1; i<=no1; i++) {
				if(no1%i==0) {
					availableno.Add (i);
				}
			}
			a=Random.Range (1, availableno.Count);
			if(a>0&&a<availableno.Count) {
				no2=availableno [a];
			} else {
				no2=1;
			}
			Operation.text=(""+"/");
			anss=no1 / no2;
		}
		Val1.text=""+no1;
		Val2.text=""+no2;
	}
	void mainEnable(GameObject g)
	{
		// Rebuilds the four operation flags from op, so the toggle handlers below start from what
		// the list actually holds.
		Debug.Log ("Main Enable Call");
		main.gameObject.SetActive(true);
		isAdd=op.Contains(0);
		isSub=op.Contains(1);
		isMul=op.Contains(2);
		isdiv=op.Contains(3);
		playScr.gameObject.SetActive(false);
	}
	void level5Enable(GameObject g)
	{
		// Each level handler turns its own flag on and the other five off.
		b_level5bool=true;
		b_level10bool=false;
		b_level20bool=false;
		b_level50bool=false;
		b_level100bool=false;
		b_dynamic=false;
	}
	void level10Enable(GameObject g)
	{
		b_level5bool=false;
		b_level10bool=true;
		b_level20bool=false;
		b_level50bool=false;
		b_level100bool=false;
		b_dynamic=false;
	}
	void level20Enable(GameObject g)
	{
		b_level5bool=false;
		b_level10bool=false;
		b_level20bool=true;
		b_level50bool=false;
		b_level100bool=false;
		b_dynamic=false;
	}
	void level50Enable(GameObject g)
	{
		b_level5bool=false;
		b_level10bool=false;
		b_level20bool=false;
		b_level50bool=true;
		b_level100bool=false;
		b_dynamic=false;
	}
	void level100Enable(GameObject g)
	{
		b_level5bool=false;
		b_level10bool=false;
		b_level20bool=false;
		b_level50bool=false;
		b_level100bool=true;
		b_dynamic=false;
	}
	void dynamicenable(GameObject g)
	{
		b_level5bool=false;
		b_level10bool=false;
		b_level20bool=false;
		b_level50bool=false;
		b_level100bool=false;
		b_dynamic=true;
	}
	void addition(GameObject g)
	{
		// When subtraction, multiplication and division are all off, a click keeps addition on:
		// code 0 is appended again, adding a duplicate if one is present, and the toggle is forced
		// true. Otherwise every 0 is removed.
		if(isAdd==true) {
			if(isSub==false&&isMul==false&&isdiv==false) {
				isAdd=true;
				op.Add (0);
				add.gameObject.GetComponent<UIToggle>().value=true;
			} else {
				isAdd=false;
				op.RemoveAll (code => code==0);
				add.gameObject.GetComponent<UIToggle>().value=false;
			}
		} else {
			isAdd=true;
			op.Add (0);
		}
	}
	void substraction(GameObject g)
	{
		if(isSub==true) {
			// Switching off the last of subtraction, multiplication and division forces addition
			// on by appending a 0, even when op already holds one. Remove then drops only the
			// first 1 in the list.
			isSub=false;
			if(isSub==false&&isMul==false&&isdiv==false) {
				Debug.Log ("SUBSTRRRRR ");
				isAdd=true;
				op.Add (0);
				add.gameObject.GetComponent<UIToggle>().value=true;
			}
			op.Remove (1);
		} else {
			isSub=true;
			op.Add (1);
		}
	}
	void multiplication(GameObject g)
	{
		if(isMul==true) {
			// Follows the subtraction rule, for code 2.
			isMul=false;
			if(isSub==false&&isMul==false&&isdiv==false) {
				isAdd=true;
				op.Add (0);
				add.gameObject.GetComponent<UIToggle>().value=true;
			}
			op.Remove (2);
		} else {
			isMul=true;
			op.Add (2);
		}
	}
	void division(GameObject g)
	{
		if(isdiv==true) {
			// Follows the subtraction rule, for code 3.
			isdiv=false;
			if(isdiv==false&&isSub==false&&isMul==false) {
				isAdd=true;
				op.Add (0);
				add.gameObject.GetComponent<UIToggle>().value=true;
			}
			op.Remove (3);
		} else {
			isdiv=true;
			op.Add (3);
		}
	}
	void nprint()
	{
		// Copies no2print into the answer label; the digit handlers call this after each key
		// press.
		ans.GetComponent<UILabel>().text=no2print;
	}
	void noprint0(GameObject g)
	{
		// Appending only while the length is at most 9 caps the typed answer at 10 digits.
		if(no2print.Length<=9)
			no2print+="0";
		nprint ();
	}
	void noprint1(GameObject g)
	{
		if(no2print.Length<=9)
			no2print+="1";
		nprint ();
	}
	void noprint2(GameObject g)
	{
		if(no2print.Length<=9)
			no2print+="2";
		nprint ();
	}
	void noprint3(GameObject g)
	{
		if(no2print.Length<=9)
			no2print+="3";
		nprint ();
	}
	void noprint4(GameObject g)
	{
		if(no2print.Length<=9)
			no2print+="4";
		nprint ();
	}
	void noprint5(GameObject g)
	{
		if(no2print.Length<=9)
			no2print+="5";
		nprint ();
	}
	void noprint6(GameObject g)
	{
		if(no2print.Length<=9)
			no2print+="6";
		nprint ();
	}
	void noprint7(GameObject g)
	{
		if(no2print.Length<=9)
			no2print+="7";
		nprint ();
	}
	void noprint8(GameObject g)
	{
		if(no2print.Length<=9)
			no2print+="8";
		// Writes the label directly, which has the same effect as calling nprint.
		ans.GetComponent<UILabel>().text=no2print;
	}
	void noprint9(GameObject g)
	{
		if(no2print.Length<=9)
			no2print+="9";
		nprint ();
	}
	void OnGUI()
	{
	}
}
