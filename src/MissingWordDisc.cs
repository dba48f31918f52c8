/*
 * Runs a letter-catching word game: a word is drawn from a comma-separated text resource chosen by
 * a saved preference, some of its letters are blanked, and letter spheres fall from above and are
 * scored when they collide with this object. Start calls Initialize and schedules two repeating
 * spawners, one for letters absent from the word and one for the next hidden letter in
 * misswordlist. OnCollisionEnter scores each caught sphere, fills blanks in originalstr and
 * advances curword, while Update moves the basket and watches the miss count. OnGUI draws every
 * screen from the string field mode, and its restart buttons replace the per-word lists before
 * calling Initialize again, since Initialize only appends to them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MissingWordDisc : MonoBehaviour
{
	/// <summary>
	/// Index drawn into notcurrentword for the label of the next wrong sphere.
	/// </summary>
	private int no;
	private int wordno;
	/// <summary>
	/// Index into misswordlist of the letter that must be caught next; static, so it outlives scene
	/// reloads until Initialize sets it back to 0.
	/// </summary>
	public static int curword;
	
	/// <summary>
	/// One display slot per character of the current word, with "_" where a letter is hidden; each
	/// correct catch replaces the leftmost "_".
	/// </summary>
	public List<string> originalstr = new List<string>();
	
	/// <summary>
	/// Screen state read by OnGUI: "Play", "Pause", "Hint", "Replay" for level complete, "Game
	/// Over" or "Start"; the spawners act only in "Play".
	/// </summary>
	public static string mode = "Play";
	
	/// <summary>
	/// Layout resolution for scaleRect: coordinates written for a 1024 by 768 screen are scaled to
	/// the real one.
	/// </summary>
	private static float customWidth = 1024f;
	private static float customHeight = 768f;
	
	/// <summary>
	/// Label of the most recent wrong sphere; keeps its old value when notcurrentword is empty.
	/// </summary>
	public static string str4inst;
	/// <summary>
	/// Label of the most recent right sphere, taken from misswordlist[curword]; OnCollisionEnter
	/// writes it into the blank it fills.
	/// </summary>
	public static string strrigitinst;
	public GameObject g;
	public static GameObject g1;
	private Vector3 position;
	
	/// <summary>
	/// Shared by Update for the basket and GenerateWrongSphere for the spawn point;
	/// GenerateRightSphere reads whichever value was written last.
	/// </summary>
	private float xPos;
	private float xPos1;
	public GameObject waterdropaudio;
	public GameObject waterdropparticle;
	
	private bool isreplay;
	
	public Texture[] spelimage = new Texture[10];
	
	public string currentstring;
	public string currentstringfromd;
	
	private RaycastHit hit;
	private Ray ray;
	public string hitchar;
	public static int score;
	
	private bool val;
	private int i;
	
	public List<string> words = new List<string>();
	public string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
	
	public GUIStyle wordstyle;
	public GUIStyle playbtnstyle;
	public GUIStyle replaystyle;
	public GUIStyle nextlevelstyle;
	public GUIStyle gameoverstyle;
	public GUIStyle playagainstyle;
	public GUIStyle wordrecstyle;
	public GUIStyle scorestyle;
	public GUIStyle lifestyle;
	public GUIStyle worddrawstyle;
	public GUIStyle menu_style;
	
	public GUIStyle Style_Pause;
	public GUIStyle resumestyle;
	public GUIStyle restart;
	public GUIStyle homesyle;
	public GUIStyle hintstyle;
	public GUIStyle closehintbtnstyle;
	public GUIStyle hintlblstyle;
	public GUIStyle restartgameover;
	
	
	public GUIStyle lastwordstyle;
	public GUIStyle lastscorestyle;
	
	public Texture dialogstyle;
	public Texture headstyle;
	
	public Texture PauseScreen;
	public Texture GameOver;
	
	public Texture Lifestyle;
	public Texture WordTexture;
	public Texture ScoreTexture;
	public Texture StartBG;
	public Texture LevelComplete;
	public Texture HintTexture;

	public GameObject ScoreObj;
	public GameObject ScoreObj1;
	
	private int noofmissword;
	private int missword1;
	private int missword2;
	
	public char[] a;
	
	private bool isexist;
	private int j;
	private int loadno;
	private string mak;
	public bool levelcompl;
	public static string str;
	public static string str1;
	public static string c1;
	public static string c2;
	public static string d;
	public static string c;
	private int str1len;
	private int str2len;
	private bool rightchr;
	public List<string> currentword = new List<string>();
	/// <summary>
	/// Letters of chars that are not in the current word; wrong spheres take their labels only from
	/// these.
	/// </summary>
	public List<char> notcurrentword = new List<char>();
	public List<char> allword = new List<char>();
	public List<char> aftermissword = new List<char>();
	/// <summary>
	/// Hidden letters in word order, one entry per blank, so catching them in this order fills
	/// originalstr from left to right.
	/// </summary>
	public List<char> misswordlist = new List<char>();
	public List<char> ncur = new List<char>();
	private bool isfound = true;
	private string disp;
	
	
	private Touch touch;
	
	
	
	private string resstr;
	
	/// <summary>
	/// Wrong catches this round; at 5 Update ends the game and the Play screen shows 0 lives.
	/// </summary>
	public static int falsecounter;
	public bool isInitialize;
	
	private bool isgenerate;
	private bool isnotcurrentword;
	TextAsset dictword;
	GameObject[] Letters;
	
	public GameObject failbuzzer;
	public GameObject gamecomplete;
	
	public bool isGameOver;
	public char dur1;
	private char misschar1;
	private char misschar2;
	private int colword;
	private char me;
	
	public float x = 100;
	public float y = 100;
	public float xw;
	public float yh;
	
	private bool PauseBool;
	
	private int k;
	
	
    void Start()
    {
        // Time.timeScale is global and outlives scene loads, and the pause, hint and end screens
        // set it to 0, so it is reset here.
        Time.timeScale = 1;
        mode = "Play";
		
		ScoreObj = Resources.Load("ScoreObj") as GameObject;
        ScoreObj1 = Resources.Load("ScoreObj") as GameObject;
		
		
        isInitialize = false;
        
        if(mode == "Play")
        {
            mak = string.Empty;
            levelcompl = false;
            isGameOver = false;
            noofmissword = 0;
            isfound = true;
            score = 0;
            if(!isInitialize)
            {
                Initialize();
            }
            
            // Wrong letters fall every 3 seconds from the start, the next needed letter every 7
            // seconds after an 8 second delay, so roughly two wrong spheres arrive per right one.
            InvokeRepeating("GenerateWrongSphere",0.0f,3.0f);
            InvokeRepeating("GenerateRightSphere",8.0f,7.0f);
        }
           
	}
	
	/// <summary>
	/// Used by the Home buttons: sets the small activity indicator style, yields once, then loads
	/// the scene with the given build index.
	/// </summary>
	IEnumerator Load(int no)
	{
        // Show an ActivityIndicator with the desired style while our scene is loading
    	Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Small);
       
        // Wait for 0 seconds (or more)
        yield return new WaitForSeconds(0f);
        
    	Application.LoadLevel(no);
	}
	
	
	IEnumerator Wait()
	{
		// After 2 seconds switches to the level-complete screen and freezes time.
		yield return new WaitForSeconds(2f);
        mode = "Replay";
        Time.timeScale = 0;
    }
	
	IEnumerator Wait1()
	{
		// WaitForSeconds counts scaled time, so this delay runs out only while Time.timeScale is
		// above 0; the Play case of OnGUI keeps it at 1.
		yield return new WaitForSeconds(1f);
		isInitialize = false;
		currentstringfromd = string.Empty;
		// Started by Update when misses reach 5; clearing the word text and isInitialize leaves
		// the Play screen empty until a restart.
		mode = "Game Over";
    }
	
	
	IEnumerator Wait2()
	{
		// Started by OnCollisionEnter once the last blank is filled.
		yield return new WaitForSeconds(1f);
		isInitialize = false;
		mode = "Replay";
        Time.timeScale = 0;
    }
	
	IEnumerator WaitforDestroyParticles()
	{
		// Removes one leftover particle clone a second after a catch.
		yield return new WaitForSeconds(1f);
		Destroy(GameObject.Find("Particles(Clone)"));
    }
	
	/// <summary>
	/// Picks a new word and derives all per-word state from it: the hidden letters, the display
	/// slots and the pool of wrong letters.
	/// </summary>
	void Initialize()
	{
		currentstring = string.Empty;
		words.Clear();
		
	    isexist = false;
		
		
		// Saved choice of word list: 5 loads Flowers, 6 animal and 7 Fruit from Resources.
		loadno = PlayerPrefs.GetInt("LetterGame");
		
		if(loadno == 5)
		{
			dictword = (TextAsset)Resources.Load("Flowers", typeof(TextAsset));
		}
		if(loadno == 6)
		{
			dictword = (TextAsset)Resources.Load("animal", typeof(TextAsset));
		}
		if(loadno == 7)
		{
			
			dictword = (TextAsset)Resources.Load("Fruit", typeof(TextAsset));
		}
		
        
		currentstringfromd = dictword.text;
		
		// An empty resource falls back to one built-in word; the trailing comma gives it the same
		// split shape as the files.
		if(currentstringfromd == string.Empty)
		{
			
			if(loadno == 5)
			{
				currentstringfromd = "ROSE,";
			}
			if(loadno == 6)
			{
				currentstringfromd = "APPLE,";
			}
			if(loadno == 7)
			{
				currentstringfromd = "COW,";
			}
		}
		
		
		
		int k = 0;
		
		if(currentstringfromd == string.Empty)
		{
			foreach(char a in currentstringfromd)
			{
				words.Add(a.ToString());
				k++;
			}
		}
		else
		{
			// k is 0 here, so ","[k] is the comma character and the text splits on commas;
			// "ROSE,APPLE," gives ROSE, APPLE and an empty last entry.
			foreach(string a in currentstringfromd.Split(","[k]))
			{
				words.Add(a.ToString());
				k++;
			}
			wordno = Random.Range(0,words.Count-1);
		}
		
		k = 0;
		curword = 0;
		isGameOver = false;
		// Random.Range with ints excludes the upper bound, so the last list entry, empty after the
		// trailing comma, is never chosen; "ROSE," splits into two entries and gives Range(0,1).
		wordno = Random.Range(0,words.Count-1);
		currentstring = words[wordno].ToString();
        strrigitinst = string.Empty;
        strrigitinst = string.Empty;
        falsecounter = 0;
        levelcompl = false;
        mak = string.Empty;
        str = string.Empty;
		
		// Integer Random.Range excludes its upper end, so each blank index lies in 1..Length-2 and
		// the first and last letters stay visible; for ROSE both come from Range(1,3), giving O or
		// S, and the two picks may coincide.
		missword1 = Random.Range(1,currentstring.Length - 1);
    	missword2 = Random.Range(1,currentstring.Length - 1);
		
		// currentword keeps the word's non-space characters; if there are none, Initialize calls
		// itself at the end to draw another word.
		foreach(char a in currentstring)
        {
            if(a != ' ')
            {
                currentword.Add(a.ToString());
            }
        }
        
		// notcurrentword starts as the full alphabet and is trimmed below to the letters the word
		// lacks.
		foreach(char a in chars)
        {
            if(a != ' ')
            {   
            allword.Add(a);
            notcurrentword.Add(a);
            }
        }
		
		
		if(currentstring.Length > 0)
        {
            // A chosen space is replaced by the letter after it.
            if(currentstring[missword1] != ' ')
            {
                misschar1 = currentstring[missword1];
            }
            else
            {
                misschar1 = currentstring[missword1 + 1];
            }
    		
            if(currentstring[missword2] != ' ')
            {
                misschar2 = currentstring[missword2];
            }
            else
            {
            misschar2 = currentstring[missword2 + 1];
            }
        }
		
		
		k = 0;
		// k counts blanks made so far: every occurrence of misschar1 is hidden, but misschar2 only
		// while k is at most 2. For APPLE with misschar1 P and misschar2 L, P, P and L become
		// blanks (k 1, 2, 3), giving misswordlist P, P, L and display A _ _ _ E.
		foreach(char ch in currentstring)
		{
			if(ch == misschar1 || (ch == misschar2 && k <= 2 && misschar1 != ' ' && misschar2 != ' ' && ch != ' '))
			{
				misswordlist.Add(ch);
				originalstr.Add("_");
				noofmissword++;
				k++;
			}
			else
			{
				originalstr.Add(ch.ToString());
			}
			
		}
		
		
		
		// Removes each letter of the word from notcurrentword, so no wrong sphere ever carries a
		// letter of the word.
		foreach(char ch in currentstring)
		{
			for(int i = 0;i < notcurrentword.Count;i++)
			{
				if(ch == notcurrentword[i])
				{
					notcurrentword.Remove(ch);
				}
			}
		}
		
		// An empty currentword means a blank entry was drawn; the recursive call tries again.
		if(currentword.Count > 0)
		{
			isInitialize = true;
		}
		else
		{
			Initialize();
		}
		
		
	}
	
	
    void Update()
    {
		// A held arrow key moves the basket one unit per frame, with y and z fixed; x is checked
		// against -6.11 or 6 before each step.
		if(Input.GetKey(KeyCode.LeftArrow))
		{
			if(GameObject.Find("Basket").transform.position.x > -6.11f)
			{
				
				xPos = GameObject.Find("Basket").transform.position.x;
				xPos = xPos - 1.0f;
				GameObject.Find("Basket").transform.position = new Vector3(xPos,-3.22f,-3.83f);
			
			}
		}
        
		disp = GameObject.Find("Basket").transform.position.x.ToString();
	    if(Input.GetKey(KeyCode.RightArrow))
		{
                
			if(GameObject.Find("Basket").transform.position.x < 6.0f)
			{
                
				xPos = GameObject.Find("Basket").transform.position.x;
				xPos = xPos + 1.0f;
				GameObject.Find("Basket").transform.position = new Vector3(xPos,-3.22f,-3.83f);
			}
		}
		
		
		// Five wrong catches end the round; isGameOver stops both spawners while Wait1 counts down
		// to the game-over screen.
		if(falsecounter == 5 && mode == "Play")
		{
			isGameOver = true;
			StartCoroutine("Wait1");
		}
		
		
    }
	
	
	/// <summary>
	/// Called every 3 seconds by InvokeRepeating; does nothing unless a round is running.
	/// </summary>
	void GenerateWrongSphere()
	{
		
		if(mode == "Play" && isInitialize && !levelcompl && !isGameOver)
		{
			isgenerate = true;
			
			
			xPos = Random.Range(-6.0f,6.0f);
			
			
			
			// Integer Random.Range gives 0..Count-1; on an empty list it returns 0 and the Count
			// check below skips the lookup.
			no = Random.Range(0,notcurrentword.Count);
			
            
            if(notcurrentword.Count > 0)
            {
				str4inst = notcurrentword[no].ToString();
			}
			if(!str4inst.Equals(string.Empty))
            {
				GameObject wrongletters;
				if(str4inst != "J" || str4inst != "L" || str4inst != "I")
				{
					wrongletters = Instantiate(g,new Vector3(xPos,9.5f,-3.83f),Quaternion.Euler(-90.910f,-180.010f,0.230f)) as GameObject;
            	}
				else
				{
					wrongletters = Instantiate(g,new Vector3(xPos,9.5f,-3.83f),Quaternion.Euler(-90.910f,180.010f,0.230f)) as GameObject;
				}
				if(str4inst != string.Empty)
				{	
				// The text is set on the new sphere, so the prefab keeps its own.
				wrongletters.transform.GetChild(0).GetComponent<TextMesh>().text = str4inst;
				}
				
				val = true;
            }
			isgenerate = false;
        }
	}
	
	/// <summary>
	/// Called every 7 seconds; spawns a sphere labelled with the next needed letter,
	/// misswordlist[curword], so the same letter keeps falling until it is caught.
	/// </summary>
	void GenerateRightSphere()
	{
		
	if(mode == "Play" && isInitialize && !levelcompl && !isGameOver)
	{
		GameObject rightletters = null;
		isgenerate = true;
        xPos1 = Random.Range(-6.0f,6.0f);
        // A right sphere within 10 units of the last wrong one is moved to 6 units from it, toward
        // the middle, so it stays in view.
        if(xPos1 > (xPos + 10.0f) || xPos1 < (xPos - 10.0f))
        {
            val = true;
            xPos1 = xPos1;
        }
        else
        {
            val = false;
            xPos1 = xPos > 0 ? xPos - 6.0f : xPos + 6.0f;
        }
        
		if(misswordlist.Count > 0)
		{
			if(misswordlist[curword].ToString() != string.Empty)
			{
				strrigitinst = misswordlist[curword].ToString();
			}
			// Blank or space entries are skipped by advancing curword.
			if(strrigitinst == string.Empty || strrigitinst == " ")
			{
				curword++;
			}
			
			
			if(xPos > (xPos1 + 5.0f) || (xPos < (xPos1 + 5.0f) && !strrigitinst.Equals(string.Empty)))
			{	
			
					if(strrigitinst != "J" || strrigitinst != "L" || strrigitinst != "I")
					{
						rightletters = Instantiate(g,new Vector3(xPos1,9.5f,-3.83f),Quaternion.Euler(-90.910f,-180.010f,0.230f)) as GameObject;
					}
					else
					{
						rightletters = Instantiate(g,new Vector3(xPos1,9.5f,-3.83f),Quaternion.Euler(-90.910f,180.010f,0.230f)) as GameObject;
					}
			}
			if(strrigitinst != string.Empty)
			{
				
				rightletters.transform.GetChild(0).GetComponent<TextMesh>().text = strrigitinst;
			}
			
			
			isgenerate = false;
		}    
       }
	}
    
	
	
    void OnGUI()
    {
		
		// Font sizes follow screen width every GUI pass: on a 1024 wide screen, 0.02 gives 20 and
		// 0.03 gives 30 after truncation.
		wordstyle.fontSize = (int)Mathf.Abs(Screen.width * 0.02f);
		wordrecstyle.fontSize = (int)Mathf.Abs(Screen.width * 0.02f);
		scorestyle.fontSize = (int)Mathf.Abs(Screen.width * 0.03f);
		lifestyle.fontSize = (int)Mathf.Abs(Screen.width * 0.03f);
		menu_style.fontSize = (int)Mathf.Abs(Screen.width * 0.03f);
		gameoverstyle.fontSize = (int)Mathf.Abs(Screen.width * 0.1f);
		hintlblstyle.fontSize = (int)Mathf.Abs(Screen.width * 0.03f);
		lastwordstyle.fontSize = (int)Mathf.Abs(Screen.width * 0.03f);
		lastscorestyle.fontSize = (int)Mathf.Abs(Screen.width * 0.03f);
		
		
        // OnGUI runs at least once per frame, so each case both draws its screen and handles its
        // buttons; the Destroy calls remove floating score clones while a menu is shown.
        switch (mode)
        {
            case ("Start"):
			break;
			case ("Replay"):
			
			Destroy(GameObject.Find("ScoreObj(Clone)"));
			Destroy(GameObject.Find("ScoreObj1(Clone)"));
			Destroy(GameObject.Find("Particles(Clone)"));
			
			GUI.DrawTexture(ScaleRect_C.scaledRect(265,195,512,272), LevelComplete);
			
			// With isInitialize false, the Play case draws nothing until Initialize runs again.
			isInitialize = false;
				
			GUI.Label(ScaleRect_C.scaledRect(470,255,90,50),"Score",lastwordstyle);
			// Score can fall below 0 through -50 penalties; the display floors it at 0.
			if(score >= 0)
			{
			GUI.Label(ScaleRect_C.scaledRect(450,303,100,80),string.Empty + score,lastscorestyle);
			}
			else
			{
			GUI.Label(ScaleRect_C.scaledRect(450,303,100,80),"0",lastscorestyle);
			}
			
				if(GUI.Button(ScaleRect_C.scaledRect(250,400,120,128),string.Empty,homesyle))
				{
					StartCoroutine(Load(0));
					
				}
				
				
				// Uses the local scaleRect rather than ScaleRect_C.scaledRect.
				if(GUI.Button(scaleRect(630,400,120,128),string.Empty,restart))
				{
					Destroy(GameObject.Find("RandomLetters(Clone)"));
					
					// The statics curword, falsecounter and score are also reset here, because
					// Initialize leaves score untouched.
					currentword = new List<string>();
					notcurrentword = new List<char>();
					misswordlist = new List<char>();
					misschar1 = '\0';
					originalstr = new List<string>();
					misschar2 = '\0';
					isGameOver = false;
					levelcompl = false;
					isfound = false;
					strrigitinst = string.Empty;
					curword = 0;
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
					noofmissword = 0;
					colword = 0;
					
					Initialize();
					isreplay = true;
					mode = "Play";
				}
			break;
			case ("Pause"):
			
			GUI.DrawTexture(ScaleRect_C.scaledRect(265,195,512,272), PauseScreen);
			
			Destroy(GameObject.Find("ScoreObj(Clone)"));
			Destroy(GameObject.Find("ScoreObj1(Clone)"));
			
			// Each button also requires PauseBool, which this case sets true at the end of every
			// pass; Resume and Home set it false before leaving.
			if(PauseBool)
			{
				if(GUI.Button(ScaleRect_C.scaledRect(450,383,120,128),string.Empty,resumestyle))
				{
					PauseBool = false;
					Time.timeScale = 1;
					mode = "Play";
				}
			}
			if(PauseBool)		
			{
				
				if(GUI.Button(ScaleRect_C.scaledRect(670,345,120,128),string.Empty,restart))
				{
					// Removes every falling sphere before rebuilding the word, and restores the
					// time scale that Pause set to 0.
					foreach(GameObject letter in GameObject.FindGameObjectsWithTag("Letter"))
						Destroy(letter);
					
					currentword = new List<string>();
					notcurrentword = new List<char>();
					misswordlist = new List<char>();
					misschar1 = '\0';
					originalstr = new List<string>();
					misschar2 = '\0';
					isGameOver = false;
					levelcompl = false;
					isfound = false;
					strrigitinst = string.Empty;
					curword = 0;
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
					noofmissword = 0;
					colword = 0;
					Time.timeScale = 1;
					Initialize();
					isreplay = true;
					mode = "Play";
					PauseBool = false;
					
				}
			}
			if(PauseBool)		
			{	
				if(GUI.Button(ScaleRect_C.scaledRect(240,345,120,128),string.Empty,homesyle))
				{
					PauseBool = false;
					Time.timeScale = 1;
					Application.LoadLevel(0);
				}
			}
			
			PauseBool = true;
			break;
			case ("Hint"):
			
			// Shows the whole current word while time is frozen; closing sets mode back to Play,
			// whose case resets timeScale to 1 on the next GUI pass.
			GUI.DrawTexture(ScaleRect_C.scaledRect(300,280,413,112),HintTexture);
			
			Destroy(GameObject.Find("ScoreObj(Clone)"));
			Destroy(GameObject.Find("ScoreObj1(Clone)"));
			
			if(GUI.Button(ScaleRect_C.scaledRect(670,260,70,70),string.Empty,closehintbtnstyle))
			{
					PauseBool = false;
					mode = "Play";
					Time.timeScale = 0;
			}
					
			GUI.Label(ScaleRect_C.scaledRect(420,220,180,80),string.Empty + currentstring,hintlblstyle);
			break;
            case ("Play"):
			
			
			Time.timeScale = 1;
			isGameOver = false;
			// Recomputed every pass: true once curword passes the last index of misswordlist, for
			// example curword 3 with three hidden letters.
			levelcompl = curword > misswordlist.Count - 1;			
			if(isInitialize)
			{
				
				GUI.DrawTexture(ScaleRect_C.scaledRect(710,40,275,112), ScoreTexture);
				GUI.DrawTexture(ScaleRect_C.scaledRect(115,40,150,112),Lifestyle);
				GUI.DrawTexture(ScaleRect_C.scaledRect(280,40,413,112),WordTexture);
				
				if(!isInitialize)
				{
					Initialize();
				}
				
				if(GUI.Button(ScaleRect_C.scaledRect(40,60,70,80),string.Empty,Style_Pause))
				{
					mode = "Pause";    
					PauseBool = true;
					Time.timeScale = 0;
				}
				
				if(GUI.Button(ScaleRect_C.scaledRect(90,120,80,90),string.Empty,hintstyle))
				{
					mode = "Hint";    
					PauseBool = true;
					Time.timeScale = 0;
				}
					
				if(score >= 0)
				{
					GUI.Label(ScaleRect_C.scaledRect(815,50,145,80),string.Empty + score,wordstyle);
				}
				else
				{
					GUI.Label(ScaleRect_C.scaledRect(815,50,145,80),"0",wordstyle);
				}
				
				
				// Slots are spread over 410 layout pixels from x 271: five characters give a step
				// of 82, placing them at 271, 353, 435, 517 and 599.
				float px = 271;
				float py = (410f/originalstr.Count);
				
				
				for(int i = 0;i < originalstr.Count; i++)
				{
					GUI.Label(ScaleRect_C.scaledRect(px, 80, 10,10), string.Empty + originalstr[i], wordstyle);
					px = px + py;
					
				}
				

				// Lives shown are 5 minus misses, floored at 0.
				if((5 - falsecounter) > 0)
				{
					GUI.Label(ScaleRect_C.scaledRect(150,45,100,80)," " + (5-falsecounter),wordstyle);
				}
				else
				{
					GUI.Label(ScaleRect_C.scaledRect(150,45,100,80),"0",wordstyle);
				}

			}
			break;
			
			case ("Game Over"):
			
			Destroy(GameObject.Find("ScoreObj(Clone)"));
			Destroy(GameObject.Find("ScoreObj1(Clone)"));
			
			GUI.DrawTexture(ScaleRect_C.scaledRect(265,195,512,272), GameOver);

			isInitialize = false;
				
			GUI.Label(ScaleRect_C.scaledRect(470,255,90,50),"Score",lastwordstyle);
			if(score >= 0)
			{
			GUI.Label(ScaleRect_C.scaledRect(450,303,100,80),string.Empty + score,lastscorestyle);
			}
			else
			{
			GUI.Label(ScaleRect_C.scaledRect(450,303,100,80),"0",lastscorestyle);
			}
			
				if(GUI.Button(ScaleRect_C.scaledRect(250,400,120,128),string.Empty,homesyle))
				{
					
					StartCoroutine(Load(0));
				}
				
				
				if(GUI.Button(ScaleRect_C.scaledRect(650,400,120,128),string.Empty,restart))
				{
					// Removes every remaining Letter-tagged sphere before a new word is built.
					foreach(GameObject letter in GameObject.FindGameObjectsWithTag("Letter"))
						Destroy(letter);
					
					currentword = new List<string>();
					notcurrentword = new List<char>();
					misswordlist = new List<char>();
					misschar1 = '\0';
					originalstr = new List<string>();
					misschar2 = '\0';
					isGameOver = false;
					levelcompl = false;
					isfound = false;
					strrigitinst = string.Empty;
					curword = 0;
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
					noofmissword = 0;
					colword = 0;
					Initialize();
					mode = "Play";
				}
			break;	
        }

    }
	

	/// <summary>
	/// Scores each Letter-tagged sphere that hits this object by comparing its TextMesh text with
	/// misswordlist[curword]. A match adds 100, fills a blank and advances curword; a miss
	/// subtracts 50 and adds one to falsecounter. Either way the sphere is destroyed, and once
	/// curword passes the last hidden letter the level ends.
	/// </summary>
	void OnCollisionEnter(Collision col)
	{
				str = currentstring;
				c1 = currentstring;
				if(col.gameObject.tag == "Letter")
				{
					c = col.gameObject.GetComponentInChildren<TextMesh>().text.ToString();
					
					rightchr = false;
					k++;
					
					if(misswordlist[curword].ToString() != string.Empty)
					{	
						if(c == misswordlist[curword].ToString())
						{
							
							ScoreObj1 = Instantiate(Resources.Load("ScoreObj") as GameObject,new Vector3(col.gameObject.transform.position.x,col.gameObject.transform.position.y + 0.3f,col.gameObject.transform.position.z),Quaternion.identity) as GameObject;
							ScoreObj1.GetComponent<TextMesh>().text = "+100";
							ScoreObj1.renderer.material.color = Color.white;
							
							failbuzzer.audio.Stop();
							waterdropaudio.audio.Play();
					
							score = score + 100;
							
							rightchr = true;
							mak = mak + c.ToString();
							for(int i = 0; i < originalstr.Count; i ++)
							{
								if(originalstr[i].ToString() == "_")
								{
									// Writes strrigitinst, the label of the latest right sphere,
									// into the leftmost blank.
									originalstr[i] = strrigitinst;
									break;
								}
							}
							curword++;
							colword++;
						}
						else
						{
							// For example, a score of 100 drops to 50; repeated misses can push it
							// below 0.
							score = score - 50;
							
							ScoreObj1 = Instantiate(Resources.Load("ScoreObj") as GameObject,new Vector3(col.gameObject.transform.position.x,col.gameObject.transform.position.y,col.gameObject.transform.position.z),Quaternion.identity) as GameObject;
							ScoreObj1.GetComponent<TextMesh>().text = "-50";
							ScoreObj1.renderer.material.color = Color.red;
							
							failbuzzer.audio.Play();
							falsecounter = falsecounter + 1;
						}
						StartCoroutine("WaitforDestroyParticles");
					}
					Destroy(col.gameObject);
				
				}
				
				
				
				if(!rightchr && mode == "Game Over")
				{
					
					Destroy(GameObject.Find("ScoreObj(Clone)"));
					Destroy(GameObject.Find("ScoreObj1(Clone)"));
				}
				
		
		
				if(mak != null)
				{
					str1len = mak.Length;
					str2len = str.Length;
				}
				
				
				isfound = false;
				
				if(curword > misswordlist.Count - 1)
				{
					levelcompl = true;
					// Removes the remaining spheres so none land during the 1 second delay before
					// Wait2 shows the level-complete screen.
					Letters = GameObject.FindGameObjectsWithTag("Letter");
					for(int i = 0;i < Letters.Length; i++)
					{
						Destroy(Letters[i]);
					}
					StartCoroutine("Wait2");
				}

	}
	
	/// <summary>
	/// Maps a rectangle laid out for 1024 by 768 onto the current screen: x 512 on a 2048 wide
	/// screen becomes 1024, and y and height scale by Screen.height/768.
	/// </summary>
	Rect scaleRect(float x, float y, float width, float height)
	{
		x = x*Screen.width/customWidth;
		y = y*Screen.height/customHeight;
		width = width*Screen.width/customWidth;
		height = height*Screen.height/customHeight;
		
		return new Rect(x, y, width, height);
	}
	

}
