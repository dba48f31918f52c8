/*
 * Runs a letter-catching spelling round. Initialize picks a random word from a comma-separated
 * word list, then builds the word's letters and the decoy letters of A to Z that are not in it.
 * Timers started in Start try to drop a decoy every 3 seconds and the next needed letter every 7
 * seconds. OnCollisionEnter scores each caught object tagged Letter, moving through the word on a
 * match and counting misses otherwise, and Update ends the round after five misses. OnGUI draws
 * the HUD and the pause, level-complete and game-over screens, chosen by the static mode string,
 * and its buttons reset the shared state and restart.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class MergeScript : MonoBehaviour {
	
	public List <string> words = new List<string>();
	public string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
	public List <char> currentword = new List<char>();
	public List <char> notcurrentword = new List<char>();
	public List <char> allword = new List<char>();
	public List <string> recword = new List<string>();
	private int no, wordno;
	/// <summary>
	/// Index into strprint of the letter the next right-letter spawn uses; Initialize sets it to 1,
	/// so the word's first letter is never dropped, and each correct catch raises it.
	/// </summary>
	public static int curword;
	public static string str4inst;
	/// <summary>
	/// Text of the last right letter spawned; a caught letter counts as correct only if its text
	/// equals this.
	/// </summary>
	public static string strrigitinst;
	public GameObject g;
	public static GameObject g1;
	
	/// <summary>
	/// x of the latest decoy spawn, while xPos1 is x of the latest right-letter spawn; each spawner
	/// places its letter relative to the other's last x.
	/// </summary>
	private float xPos;
	private float xPos1;
	
	public GameObject waterdropaudio, waterdropparticle, buttonclickaudio;
	
	/// <summary>
	/// Screen state read by OnGUI, Update and both spawners: Play, Pause, Replay (level complete)
	/// or Game Over. Being static, it keeps its value across scene loads.
	/// </summary>
	public static string mode = "Play";
	
	public static string currentstring, strprint, currentstringfromd;
	
	private ScaleRect_C scaleRect = new ScaleRect_C();
	
	public GUIText te = new GUIText ();
	
	public static int score;
	
	private bool val;
	private int i, loadno;
	
	public GUIStyle wordstyle,wordrecstyle, scorestyle, worddrawstyle,gameoverstyle, homesyle, resumestyle, restart, menustyle;
	public Texture Lifestyle,WordTexture,ScoreTexture,StartBG,PauseScreen,LevelComplete,GameOver;
	public GUIStyle curstringstyle, pausebtnstyle, restartstyle, restartpause, musiconstyle;
	public GUIStyle lastwordstyle, lastscorestyle;
	public Texture dialogstyle, headstyle;
	
	private bool isexist;
	private int j;
	/// <summary>
	/// Letters caught correctly so far, in order; its length is compared with the word length to
	/// detect completion.
	/// </summary>
	private string mak;
	private bool levelcompl;
	public static string str, str1, c1 , c2, c, d;
	private int str1len;
	private int str2len;
	private bool rightchr;
	
	public GameObject ScoreObj;
	private string disp;
	/// <summary>
	/// Wrong catches this round; the HUD shows 5 minus this as lives, and Update ends the round
	/// when it reaches exactly 5.
	/// </summary>
	public static int falsecounter;
	
	public bool isInitialize;
	public bool isreplay;
	private static float customWidth;
	private static float customHeight;
	
	private bool isgenerate;
	
	public GameObject failbuzzer;
	public TextAsset dictword;
	
	public char dur1;
	private char me;
	public string nullstr;
	public string str6, str2, str3, str4, str5;
	public GUIStyle Style_Menu, Style_Pause;
	public bool PauseBool;
	private int n;
	public Texture bg;
	private int k;
	private static Dictionary<string, int> ax;
	
	// Use this for initialization
	void Start () {
		
		// Static fields keep their values across scene loads, so every round value is reset here.
		Time.timeScale = 1;
		customWidth = 1024.0f;
		customHeight = 768.0f;
		mode = "Play";

		ScoreObj = Resources.Load("ScoreObj") as GameObject;
		currentword.Clear();
		notcurrentword.Clear();
		
		currentword = new List<char>();
		notcurrentword = new List<char>();
		recword = new List<string>();
		
		words = new List<string>();
		
		levelcompl = false;
		
		currentstringfromd = string.Empty;
		
		strrigitinst = String.Empty;
		
		curword = 0;
		
		isInitialize = false;
		falsecounter = 0;
		score = 0;
		str = null;
		c1 = string.Empty;
		falsecounter = 0;
		currentstring = string.Empty;
		mak = string.Empty;
		
		i = 0;
		j = 0;
		k = 0;
		
		// mode was just set to Play and curword to 0, so this branch always runs; the timers start
		// only when Initialize found a word with at least one character.
		if (mode == "Play" && curword >= 0) {
			mak = string.Empty;
			levelcompl = false;
			if (!isInitialize) {
				Initialize ();
			}
			
			if (isInitialize) {
				// Decoys start at once and repeat every 3 seconds; right letters start after 8
				// seconds and repeat every 7. Both run on scaled time, so they stall while
				// timeScale is 0.
				InvokeRepeating ("GenerateWrongSphere", 0, 3);
				InvokeRepeating ("GenerateRightSphere", 8, 7);
			}
		}	
		
		Destroy(GameObject.Find("RandomLetters1(Clone)"));
		
	}//start close
	
	/// <summary>
	/// Sets the activity indicator style, waits a zero-second delay, then loads the scene with
	/// build index no.
	/// </summary>
	IEnumerator Load(int no)
	{
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Small);
		yield return new WaitForSeconds(0f);
		Application.LoadLevel(no);
	}
	
	/// <summary>
	/// Started on level completion: 2 seconds later it switches to the level-complete screen and
	/// freezes scaled time. WaitForSeconds counts scaled time, so the delay only passes while
	/// timeScale is above 0.
	/// </summary>
	IEnumerator WaitForSeconds2 ()
	{
		yield return new WaitForSeconds(2.0f);
		levelcompl = true;
		
		mode = "Replay";
		
		Time.timeScale = 0;
	}
	
	IEnumerator Wait ()
	{
		yield return new WaitForSeconds(4.0f);
		levelcompl = true;
		
		strrigitinst = string.Empty;
		curword = 0;
		isInitialize = false;
		falsecounter = 0;
		score = 0;
		str = null;
		c1 = string.Empty;
		falsecounter = 0;
		currentstring = string.Empty;
		currentstringfromd = string.Empty;
		mak = string.Empty;
		
		i = 0;
		j = 0;
		k = 0;
		mode = "Replay";
		
		Time.timeScale = 0;
	}
	
	IEnumerator Wait1 ()
	{
		yield return new WaitForSeconds(4.0f);
		currentstringfromd = string.Empty;
		isInitialize = false;
		mode = "Game Over";
	}
	
	IEnumerator WaitforDestroyParticles ()
	{
		Debug.Log ("Call this");
		yield return new WaitForSeconds(1.0f);
		Destroy(GameObject.Find("Particles(Clone)"));
	}
	
	private void Initialize ()
	{
		//initalizes the list of strings and set a random string to current string
		isexist = false;
		// LetterGame picks the list: 1 Flowers, 2 Fruit, 3 animal, 4 Dictionary1. For any other
		// value dictword keeps whatever it already held.
		loadno = PlayerPrefs.GetInt("LetterGame");
		if (loadno == 1) {
			dictword = (TextAsset)Resources.Load("Flowers",typeof(TextAsset));
		}
		if (loadno == 2) {
			dictword = (TextAsset)Resources.Load("Fruit",typeof(TextAsset));
		}
		
		if (loadno == 3) {
			dictword = (TextAsset)Resources.Load("animal",typeof(TextAsset));
		}
		
		if (loadno == 4) {
			dictword = (TextAsset)Resources.Load("Dictionary1",typeof(TextAsset));
		}
		
		currentstringfromd = dictword.text;
		
		// An empty list falls back to one built-in word; the trailing comma keeps the same split
		// format as a real list.
		if(currentstringfromd == string.Empty)
		{
			if (loadno == 1) {
				currentstringfromd = "ROSE,";
				nullstr="ROSE";
			}
			if (loadno == 2) {
				currentstringfromd = "APPLE,";
				nullstr="APPLE";
			}
			
			if (loadno == 3) {
				currentstringfromd = "COW,";
				nullstr="COW";
			}
			
			if (loadno == 4) {
				currentstringfromd = "MONEY,";
				nullstr="MONEY";
			}
		}
		
		int wordsno= 0;

		str3 = nullstr;
		
		if(currentstringfromd == string.Empty){
			foreach (char word in currentstringfromd) {
				words.Add(word.ToString());
				wordsno++;
			}
		} else {
			// ","[wordsno] is the comma character, since wordsno is still 0 when the split runs.
			// The fallback ROSE, splits into ROSE and an empty entry, so Random.Range(0, 1) below
			// yields 0 and picks ROSE.
			foreach (string word in currentstringfromd.Split(","[wordsno])) {
				words.Add(word.ToString());
				wordsno++;
			}
			// The int overload of Random.Range excludes its upper bound. With 5 entries the chosen
			// index is 0 to 3, leaving out the empty entry after the trailing comma.
			wordno = UnityEngine.Random.Range(0, (words.Count-1));
		}
		
		strrigitinst = string.Empty;
		strrigitinst = string.Empty;
		
		curword = 1;
		falsecounter = 0;
		levelcompl = false;
		mak = String.Empty;
			str = String.Empty;
		// strprint holds the chosen word for the whole round; the right-letter spawner and the
		// completion check both read it.
		strprint =  words[wordno];
		str4 = strprint;
		foreach (char first in strprint)
		{
			currentword.Add(first);
		}
		
		// notcurrentword starts as A to Z and the word's letters are then removed, so COW leaves
		// 23 decoys. Characters outside A to Z match nothing and remove nothing.
		foreach (char first in chars)
		{
			allword.Add(first);
			notcurrentword.Add(first);
		}
		
		foreach (char first in currentword) {
			for (int k = 0; k < notcurrentword.Count; k++)
			{
				if (first == notcurrentword[k])
				{
					notcurrentword.Remove(first);
				}
			}
		}
		
		// Only a non-empty word marks the round as ready, which Start checks before starting the
		// timers.
		if (currentword.Count > 0)
		{
			isInitialize = true;
			mode = "Play";
		} 
	}
	
	private void Initialize1 ()
	{
		//initalizes the list of strings and set a random string to current string
		
		if (loadno == 1) {
			dictword = (TextAsset)Resources.Load("Flowers",typeof(TextAsset));
		}
		if (loadno == 2) {
			dictword = (TextAsset)Resources.Load("Fruit",typeof(TextAsset));
		}
		
		if (loadno == 3) {
			dictword = (TextAsset)Resources.Load("animal",typeof(TextAsset));
		}
		
		if (loadno == 4) {
			dictword = (TextAsset)Resources.Load("Dictionary1",typeof(TextAsset));
		}
		
		// Same list loading as Initialize, but loadno is reused from the last Initialize rather
		// than read again from PlayerPrefs.
		currentstringfromd = dictword.text;
		
		if(currentstringfromd == string.Empty)
		{
			if (loadno == 1) {
				currentstringfromd = "ROSE,";
			}
			if (loadno == 2) {
				currentstringfromd = "APPLE,";
			}
			
			if (loadno == 3) {
				currentstringfromd = "COW,";
			}
			
			if (loadno == 4) {
				currentstringfromd = "MONEY,";
			}
		}
		
		
		i=0;
		foreach (string word in currentstringfromd.Split(","[i])) {
			words.Add(word.ToString());
			i++;
		}
		
		// Same range rule as in Initialize: with 5 entries the index is 0 to 3.
		wordno = UnityEngine.Random.Range(0, (words.Count-1));
		strrigitinst = string.Empty;
		strrigitinst = string.Empty;
		
		curword = 1;
		falsecounter = 0;
		levelcompl = false;
		mak = String.Empty;
		str = String.Empty;
		// The loops below only append, so the restart buttons replace currentword and
		// notcurrentword with new lists before calling this.
		strprint =  words[wordno];
		foreach (char first in strprint)
		{
			currentword.Add(first);
		}
		foreach (char first in chars)
		{
			allword.Add(first);
			notcurrentword.Add(first);
		}
		
		foreach (char first in currentword) {
			for (j = 0; j < notcurrentword.Count; j++)
			{
				if (first == notcurrentword[j])
				{
					notcurrentword.Remove(first);
				}
			}
		}
		
		// Unlike Initialize, the round is marked ready whether or not the word has letters.
		isInitialize = true;
		mode = "Play";
	}
	
	// Update is called once per frame
	void Update () {
		disp = xPos.ToString();
		
		// Exactly five misses in Play ends the round; removing the rigidbody of one falling letter
		// stops physics from moving it further.
		if (falsecounter == 5 && mode == "Play") {
			if (GameObject.Find("RandomLetters1(Clone)")) {
				Destroy(GameObject.Find("RandomLetters1(Clone)").rigidbody);
			}
			mode = "Game Over";
		}
		
	}
	
	void GenerateWrongSphere () {
		if (mode == "Play" && levelcompl==false && isInitialize && !PauseBool) {
			isgenerate = true;
			xPos = UnityEngine.Random.Range(-6.5f, 6.5f);
			// The upper bound is excluded here too: with 20 decoy letters the index is 0 to 19.
			no = UnityEngine.Random.Range(0, notcurrentword.Count);
			
			str4inst=(notcurrentword[no]).ToString();
			
			// && binds tighter than ||, so this reads xPos > xPos1+5 || (xPos < xPos1-5 &&
			// str4inst not empty). A decoy within 5 units of the last right letter is skipped for
			// this tick: with xPos1 at 2, a draw of 4 spawns nothing.
			if( xPos>xPos1+5F || xPos<xPos1-5F && str4inst!=String.Empty)
			{
				
				GameObject wrongletters;
				
				if( str4inst!="J" || str4inst!="L" || str4inst!="I")
				{
					wrongletters = Instantiate( g, new Vector3( xPos, 7.88f, -3.83f ), Quaternion.Euler( -90.91F, -180.010F, -3.830F ) ) as GameObject;
				}
				else
				{
					wrongletters = Instantiate( g, new Vector3( xPos, 7.88f, -3.83f ), Quaternion.Euler( -90.91F, 180.010F, -3.830F ) ) as GameObject;
				}
				
				if(str4inst!=String.Empty)
				{
					wrongletters.transform.GetChild(0).GetComponent<TextMesh>().text= str4inst;
				}
				
				val = true;
				
			}
			isgenerate = false;
			
		}
	}
	
	void GenerateRightSphere () {
		GameObject rightletters; 
		float yPos1 = 7.88f; 
		bool offsetStatus = false;
		if (mode == "Play" && isInitialize && levelcompl == false && PauseBool == false) { 
			xPos1 = UnityEngine.Random.Range(-6.5f, 6.5f);
			// For ROSE with curword 1 this is O; curword only advances after a correct catch, so a
			// missed letter is dropped again on the next tick.
			strrigitinst=(strprint[curword]).ToString();
			
			// When the right letter would fall within 10 units of the last wrong letter, it is
			// moved to 6 units from it, toward the middle, inside the -6.5 to 6.5 spawn band.
			if(xPos1>xPos+10F || xPos1<xPos-10F)
			{
				offsetStatus = true;
				xPos1 = xPos1 + 0;
			}
			else
			{
				offsetStatus = false;
				// For example, a decoy at 3 and a draw of 5 puts the right letter at -3.
				xPos1 = xPos > 0 ? xPos - 6F : xPos + 6F;
			}
			
			
			
			if(strrigitinst != string.Empty && levelcompl == false) 
			{
				
				if( strrigitinst!="J" || strrigitinst!="L" || strrigitinst!="I")
				{
					rightletters = Instantiate( g, new Vector3( xPos1, yPos1, -3.83f ), Quaternion.Euler( -90.91F, 180.010F, -3.830F ) ) as GameObject;
				}
				else
				{
					rightletters = Instantiate( g, new Vector3( xPos1, yPos1, -3.83f ), Quaternion.Euler( -90.91F, 180.010F, -3.830F ) ) as GameObject;
				}
				
				// This text is what OnCollisionEnter later compares with strrigitinst.
				rightletters.transform.GetChild(0).GetComponent<TextMesh>().text= strrigitinst;
				
				isgenerate = false;
			}
			
		}
		
	}
	
//*********function for GUI*************//	
	
	void OnGUI () 
	{
		
		// Font sizes follow screen width: at 1024 pixels wide the menu font is 51, the word and
		// record fonts 20 and the rest 30.
		Style_Menu.fontSize =(int)Mathf.Abs((Screen.width)*0.05f);		
		wordstyle.fontSize = (int)Mathf.Abs((Screen.width)*0.02f);	
		wordrecstyle.fontSize = (int)Mathf.Abs((Screen.width)*0.02f);	
		scorestyle.fontSize = (int)Mathf.Abs((Screen.width)*0.03f);	
		scorestyle.fontSize = (int)Mathf.Abs((Screen.width)*0.03f);	
		curstringstyle.fontSize = (int)Mathf.Abs((Screen.width)*0.03f);	
		lastwordstyle.fontSize = (int)Mathf.Abs((Screen.width)*0.03f);	
		lastscorestyle.fontSize = (int)Mathf.Abs((Screen.width)*0.03f);	
		
		
		if (mode == "Play" ) {
			
			// Play forces normal time on every GUI pass, so switching back to Play restarts the
			// timers and physics.
			Time.timeScale = 1;
			
			string str = currentstring;
			
			PauseBool = false;
			
			
			
			if (isInitialize)
			{
				
				GUI.DrawTexture(ScaleRect_C.scaledRect(700f,40f,290f,112f),ScoreTexture);
				
				GUI.DrawTexture(ScaleRect_C.scaledRect(105f,40f,140f,112f),Lifestyle);
				
				GUI.DrawTexture(ScaleRect_C.scaledRect(270f,40f,410f,112f),WordTexture);
				
				
				if(GUI.Button(ScaleRect_C.scaledRect(33f,60f,65f,80f), "",Style_Pause)) 
				{
					PauseBool=true;
					mode = "Pause";
					Time.timeScale = 0;
				} 	
				
				
				
	/////************Falsesounter********************************	
				if (5-falsecounter>0) {
					// Lives shown are 5 minus misses, never below 0.
					GUI.Label(ScaleRect_C.scaledRect(140,45,100,80), "" + (5-falsecounter), wordstyle);
				} else {
					GUI.Label(ScaleRect_C.scaledRect(140,45,100,80), "0" , wordstyle);
				}
				
				
	////*************************stringprint*******************************		
			
	//********Print the string and row texts in the box**************
				
				float totalStrnameLength1 = 300F;
				float startYStrname = 240 + 63.5F;
				float startXStrname1 = 260.5F;
				
				// The 300-based width is overwritten below, so each letter slot is 410 divided by
				// the letter count. ROSE gives 102.5, placing the letters at 260.5, 363, 465.5 and
				// 568.
				float singleStrnameLength3 = totalStrnameLength1/(currentword.Count );
				
				float singleStrnameLength2 = 410F/(currentword.Count);
				
				singleStrnameLength3 = 410F/(currentword.Count);
				
				
				
				for (int l = 0; l < currentword.Count; l++) {
					bool offsetStatus = false;
					
					GUI.Label(ScaleRect_C.scaledRect(startXStrname1,80,10,10), "" + currentword[l] , wordstyle);
					
					startXStrname1 = startXStrname1 + singleStrnameLength3;		
				}
				
				// Caught letters start one slot in, because the first letter is never dropped; the
				// caught O of ROSE lands under the word's O at 363.
				startXStrname1 = 260.5F+singleStrnameLength3;
				
				if (recword.Count > 0) {
					for (int l = 0; l < recword.Count; l++) {
						GUI.Label(ScaleRect_C.scaledRect(startXStrname1,80,10,10), "" + recword[l],wordrecstyle);
						
						startXStrname1 = startXStrname1 + singleStrnameLength3;
					}	
				}
				
	//////*************************Score***********************************************		
				
				if(score >=0){
					GUI.Label(ScaleRect_C.scaledRect(815,50,100,80), ""+score, wordstyle);
				} else {
					GUI.Label(ScaleRect_C.scaledRect(815,50,100,80), "0" , wordstyle);
				}
				
			}
			
		} else if ( mode == "Pause" ) {
			
			GUI.DrawTexture(ScaleRect_C.scaledRect(265,195,512,272),PauseScreen);
			
			if(PauseBool==true && GUI.Button(ScaleRect_C.scaledRect(450f,383f,120f,128f),"",resumestyle)) 
			{
				PauseBool = false;
				Time.timeScale = 1;
				mode = "Play";
			}
			
			// Restart rebuilds the lists and statics, then Initialize1 picks a new word from the
			// same list. The timers started in Start are still scheduled, so spawning resumes once
			// Play restores time.
			if(PauseBool==true && GUI.Button(ScaleRect_C.scaledRect(670f,345f,120f,128f),"",restartpause)) 
			{
				
				Destroy(GameObject.Find("RandomLetters1(Clone)"));
				Time.timeScale = 1;
					currentword.Clear();
					notcurrentword.Clear();
					
					currentword = new List<char>();
					notcurrentword = new List<char>();
					recword = new List<string>();
					
					
					levelcompl = false;
					currentstringfromd = string.Empty;
					
					strrigitinst = String.Empty;
					
					curword = 0;
					
					words = new List<string>();
					
					
					falsecounter = 0;
					score = 0;
					str = null;
					c1 = string.Empty;
					falsecounter = 0;
					currentstring = string.Empty;
					mak = string.Empty;
					
					i = 0;
					j = 0;
					k = 0;
				
					Initialize1();			
					
					isreplay = true;
					PauseBool = false;
					mode = "Play";
				
				
			}
			
			if(PauseBool==true && GUI.Button(ScaleRect_C.scaledRect(240f,345f,120f,128f),"",homesyle)) 
			{
				PauseBool = false;
				
				Application.LoadLevel(0);
			}
			
			
		} else if (mode == "Replay") {
			
			// OnGUI can run several times per frame, and each pass removes one more leftover
			// letter and score popup by name.
			Destroy(GameObject.Find("RandomLetters1(Clone)"));
			
			Destroy(GameObject.Find("ScoreObj(Clone)"));
			Destroy(GameObject.Find("ScoreObj1(Clone)"));
			
			GUI.DrawTexture(ScaleRect_C.scaledRect(265,195,512,272),LevelComplete);
			
			
			GUI.Label(ScaleRect_C.scaledRect(470,255,90,50), "Score", lastwordstyle);
			
			if(score >=0){
				GUI.Label(ScaleRect_C.scaledRect(450,303,145,80), ""+score, lastscorestyle);
			} else {
				GUI.Label(ScaleRect_C.scaledRect(450,303,145,80), "0" , lastscorestyle);
			}
			
			if (GUI.Button(ScaleRect_C.scaledRect(250F,400F,120f,128f), "",homesyle))
			{
				
				currentword.Clear();
				notcurrentword.Clear();
				
				currentword = new List<char>();
				notcurrentword = new List<char>();
				recword = new List<string>();
				
				
				levelcompl = false;
				currentstringfromd = string.Empty;
				
				strrigitinst = String.Empty;
				
				curword = 0;
				
				words = new List<string>();
				
				falsecounter = 0;
				score = 0;
				str = null;
				c1 = string.Empty;
				falsecounter = 0;
				currentstring = string.Empty;
				mak = string.Empty;
				
				i = 0;
				j = 0;
				k = 0;
				
				// Resets the round state, then loads scene 0 through Load.
				StartCoroutine(Load(0));
				
			}
			
			Destroy(GameObject.Find("ScoreObj(Clone)"));
			Destroy(GameObject.Find("ScoreObj1(Clone)"));
			
			// Restart stays in this scene: the state is reset, Initialize1 picks a new word, and
			// Play restores time so the scheduled timers resume.
			if(GUI.Button(ScaleRect_C.scaledRect(630f,400f,120f,128f),"",restart) ) 
			{
				
				Destroy(GameObject.Find("RandomLetters1(Clone)"));
					currentword.Clear();
					notcurrentword.Clear();
					
					currentword = new List<char>();
					notcurrentword = new List<char>();
					recword = new List<string>();
					
					
					levelcompl = false;
					currentstringfromd = string.Empty;
					
					strrigitinst = String.Empty;
					
					curword = 0;
					
					words = new List<string>();
					
					
					falsecounter = 0;
					score = 0;
					str = null;
					c1 = string.Empty;
					falsecounter = 0;
					currentstring = string.Empty;
					mak = string.Empty;
					
					i = 0;
					j = 0;
					levelcompl = false;
					k = 0;
				
					Initialize1();			
					
					isreplay = true;
					mode = "Play";
				
				
			}
			
			
		} else if (mode == "Game Over") {
			
			
			Destroy(GameObject.Find("ScoreObj(Clone)"));
			Destroy(GameObject.Find("ScoreObj1(Clone)"));
			
			// Game Over does not freeze time, but both spawners require Play, so no new letters
			// drop.
			GUI.DrawTexture(ScaleRect_C.scaledRect(265,195,512,272),GameOver);
			
			GUI.Label(ScaleRect_C.scaledRect(470,255,90,50), "Score", lastwordstyle);
			
			if(score >=0){
				GUI.Label(ScaleRect_C.scaledRect(450,303,100,80), ""+score, lastscorestyle);
			} else {
				GUI.Label(ScaleRect_C.scaledRect(450,303,100,80), "0" , lastscorestyle);
			}
			
			if (GUI.Button(ScaleRect_C.scaledRect(250f,400f,120f,128f), "",homesyle))
			{
				
				currentword.Clear();
				notcurrentword.Clear();
				
				currentword = new List<char>();
				notcurrentword = new List<char>();
				recword = new List<string>();
				
				
				levelcompl = false;
				currentstringfromd = string.Empty;
				
				strrigitinst = String.Empty;
				
				curword = 0;
				
				words = new List<string>();
				isInitialize = false;
				
				falsecounter = 0;
				score = 0;
				str = null;
				c1 = string.Empty;
				falsecounter = 0;
				currentstring = string.Empty;
				mak = string.Empty;
				
				i = 0;
				j = 0;
				k = 0;
				
				StartCoroutine(Load(0));
				
			}
			
			
			if(GUI.Button(ScaleRect_C.scaledRect(650f,400f,120f,128f),"",restart) ) 
			{
				
				Destroy(GameObject.Find("RandomLetters1(Clone)"));
					currentword.Clear();
					notcurrentword.Clear();
					
					currentword = new List<char>();
					notcurrentword = new List<char>();
					recword = new List<string>();
					
					
					levelcompl = false;
					currentstringfromd = string.Empty;
					
					strrigitinst = String.Empty;
					
					curword = 0;
				
					words = new List<string>();
					isInitialize = false;
				
					falsecounter = 0;
					score = 0;
					str = null;
					c1 = string.Empty;
					falsecounter = 0;
					currentstring = string.Empty;
					mak = string.Empty;
				
					i = 0;
					j = 0;
					k = 0;
				
					isreplay = true;
					// Unlike the other restarts, this one calls Initialize, which reads LetterGame
					// from PlayerPrefs again.
					Initialize();				
				
					mode = "Play";
				
				
			}
			
		}
		
		
	}
	
	
	void OnCollisionEnter(Collision col) 
	{
		str = currentstring;
		
		c1 = currentstring;
		// Only objects tagged Letter count; the text of their first TextMesh, searched on the
		// object and its children, is the caught letter.
		if (col.gameObject.tag == "Letter") 
		{
			c = (col.gameObject.GetComponentInChildren<TextMesh>().text).ToString();
			
			col.gameObject.GetComponent<MeshRenderer>().enabled = false;
			rightchr = false;
			
			k++;
			
			
			// Correct means equal to the text of the most recently spawned right letter. Each
			// correct catch adds 100 and appends the letter to mak and recword.
			if (c == strrigitinst) {
				curword++;
				score = score + 100;
				
				failbuzzer.audio.Stop();
				
				waterdropaudio.audio.Play();
				mak = mak+c.ToString();
				recword.Add(c);
				
				rightchr = true;
				
				ScoreObj = Instantiate(Resources.Load("ScoreObj") as GameObject, new Vector3((col.gameObject.transform).position.x, 
				                                                                             (col.gameObject.transform).position.y,
				                                                                             (col.gameObject.transform).position.z), Quaternion.identity) as GameObject;
				
				
				ScoreObj.GetComponent<TextMesh>().text = "+100";
				
				if(ScoreObj.GetComponent<TextMesh>().text == "+100") {
					ScoreObj.renderer.material.color = Color.white;
				}
				
				
				Destroy(col.gameObject);
				
				
				StartCoroutine("WaitforDestroyParticles");
				
			}
			
			// Any other letter costs 50 points and one life. The score can go below 0, though the
			// HUD then shows 0.
			if (!rightchr)
			{
				score = score - 50;
				rightchr = false;
				
				ScoreObj = Instantiate(Resources.Load("ScoreObj") as GameObject, new Vector3((col.gameObject.transform).position.x, 
				                                                                             (col.gameObject.transform).position.y,
				                                                                             (col.gameObject.transform).position.z), Quaternion.identity) as GameObject;
				
				
				ScoreObj.GetComponent<TextMesh>().text = "-50";
				
				if(ScoreObj.GetComponent<TextMesh>().text == "-50") {
					ScoreObj.renderer.material.color = Color.red;
				}
				
				failbuzzer.audio.Play();
				
				falsecounter++;
				Destroy(col.gameObject);
				
			}
			
			
			if (!rightchr && mode == "Game Over") {
				Destroy(GameObject.Find("ScoreObj(Clone)"));
				Destroy(GameObject.Find("ScoreObj1(Clone)"));
			}
			
			
			if (mak != null) {
				str1len = mak.Length;
			}
			
			
			// Completion needs the word length minus 1 letters, since the first letter is never
			// dropped: ROSE completes after O, S and E, when mak has 3 characters.
			str2len = (strprint.Length - 1);
			
			if(str1len == str2len)
			{
//	***********LEVEL COMPLETED***********				
				Destroy(col.gameObject);
				
				// levelcompl stops both spawners at once; WaitForSeconds2 shows the level-complete
				// screen 2 seconds later.
				levelcompl = true;
				
				Destroy(GameObject.Find("RandomLetters1(Clone)"));
				
				StartCoroutine("WaitForSeconds2");
				
			} 
			
		}
	}
	
}
