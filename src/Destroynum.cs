/*
 * Runs a timed number-ordering round: each level spawns a prefab whose numbered tiles get distinct
 * random values, and the player must tap them in sorted order, ascending or descending according
 * to a static setting. Start, and the play, next-level and restart buttons in OnGUI, launch
 * InstantiatePrefab. It spawns the level object and then calls Arrange to deal the numbers and
 * build the expected order in no1. Update counts the timer down and checks each tap against
 * no1[clickcount]. It hands tile removal and marker cleanup to the WaitSecond coroutines, whose
 * nodes count signals that the level is done. OnGUI is a state machine keyed by the mode string;
 * it draws the HUD, pause, settings and end screens and resets the shared counters when a level
 * restarts or advances.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class Destroynum : MonoBehaviour {
public GameObject[] g;
public string[] t;
public	int clickcount;
RaycastHit hit;
public	int no2;
public	bool gameover;
public	bool nextlevel;
public	bool  restart;
public	bool  dial;
public	bool isPause;
/// <summary>
/// Static, so it outlives this component, but Start sets it back to 1; it picks the prefab and sets
/// how many tiles are dealt and how large the pool is.
/// </summary>
static	int level;
public string prevmode;
/// <summary>
/// Seconds left in the round; Update counts it down only in Play mode, and a value at or below zero
/// ends the round.
/// </summary>
public	float t1 = 15;
public string mode="Play";
public	int c=-1;
GameObject[] g1;
public GameObject[] prefab1 = new GameObject[10];
public GameObject prefab2;
public GameObject prefab3;
/// <summary>
/// Static, so the chosen order survives scene reloads; Arrange reads it to reverse the sorted
/// order.
/// </summary>
static bool isdescending = false;
public	ArrayList arr ;
public	int[] no = new int[100];
/// <summary>
/// The dealt numbers in the order they must be tapped; Update compares each tap with
/// no1[clickcount].
/// </summary>
public int[] no1;
public int[] no4;
public	int[] no3;
public Color color;
public	bool dialog;
Vector3 p;
/// <summary>
/// Index of the last tile, one less than the tile count; Update ends the level when nodes reaches
/// max + 1.
/// </summary>
public int max = 5555555;
public int life = 3;
/// <summary>
/// Markers on the last wrong and right tile; a correct tap destroys the pending wrong marker.
/// </summary>
GameObject wrong;
GameObject right1;
public Texture t3;
public Texture headbac;
public GUIStyle btStyle,lblstyle,lvlstyle,btnsettingstyle,lblstyle1,gameoverstyle,playAgainStyle;
public	GUIStyle exitstyle,exitfontstyle,playbtstyle,settbtstyle,lvlcomplbac,ascbtstyle,descbtstyle,lvlbac,choicebac,timebac ;
public GUIStyle yesbtstyle,nobtstyle,lvlcompltxt,prvlvlbtstyle,nextlvlbtstyle,playagainstyle,menubtsyle,backstyle;
public GUIStyle pauselblstyle,pausestyle;
public GUIStyle resumestyle,homesyle,restartstyle,restartstyle1,homestyle1;
public GUIStyle gameobac;

public GUIStyle lableprintstyle,timeprintstyle;
public int n;
/// <summary>
/// Tiles cleared so far, incremented by WaitSecond1 after its delay rather than at the tap itself.
/// </summary>
public int nodes = 0;
public	bool isdialog;
static float customWidth = 1024;
static float customHeight = 768;
int sec;
int mins;
public int wrongcounter = 0; 
public Texture levelcomplbac;
public Texture startbac;
public Texture logo;
public Texture star1,star2;
int i;
public Texture pausescr;
public Texture timetexture;
public Texture lifetexture;
public Texture leveltexture;

public GameObject a,succ,cl;
public GameObject gamecomplete;
public	List<int> availEn;
/// <summary>
/// The spawned level object; Pause hides it and Resume shows it again.
/// </summary>
GameObject nos;
static Dictionary<string, int> aw;

// Use this for initialization
void Start () {

		// WaitForSeconds uses scaled time, so this keeps the spawn delay and the marker timers
		// running at normal speed.
		Time.timeScale = 1;
		level = 1;
		gameover = false;
		
			StartCoroutine(InstantiatePrefab());
		t1 = 15;
		mode = "Play";
		
	}

/// <summary>
/// Sets a large Android activity indicator style, yields once with a zero wait, then loads the
/// scene by build index.
/// </summary>
IEnumerator Load(int no){
	Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
		yield return new WaitForSeconds(.0f);
		Application.LoadLevel(no);			
	}
	
 IEnumerator InstantiatePrefab()
        {
		
		 // Destroy takes effect only at the end of a frame, so this wait lets an old clone with
		 // the same name disappear before Arrange looks clones up by name.
		 yield return new WaitForSeconds(.25f);
	
			// Levels 1 to 9 use their own prefab; level 10 and above reuse prefab1[9], placed at
			// the prefab's local position with this object's rotation.
			if(level < 10)
				nos = (GameObject)Instantiate(prefab1[level-1],new Vector3(prefab1[level-1].transform.localPosition.x,prefab1[level-1].transform.localPosition.y,prefab1[level-1].transform.localPosition.z), transform.rotation); 
			else
				nos = (GameObject)Instantiate(prefab1[9],new Vector3(prefab1[9].transform.localPosition.x,prefab1[9].transform.localPosition.y,prefab1[9].transform.localPosition.z), transform.rotation);
		// Arrange must run after the instantiate, because it writes into the clone's child text
		// meshes, which it finds by name.
		Arrange();	
		
					
        }
 /// <summary>
 /// Called after a correct tap with a one-second delay, or after the third wrong tap with three
 /// seconds; it removes the given tile and any marker clones, ends the round once three wrong taps
 /// were made, and counts one more cleared tile.
 /// </summary>
 IEnumerator WaitSecond1(float waittime, GameObject g)
        {
			
            yield return new WaitForSeconds(waittime);
		
			 Destroy(g);
			 Destroy(GameObject.Find("wrong(Clone)"));
			Destroy(GameObject.Find("Right(Clone)"));
			if(wrongcounter == 3)
			{
				if(level < 10)
					Destroy(GameObject.Find("Level" + level + "(Clone)"));
				else
					Destroy(GameObject.Find("Level10(Clone)"));	
				gameover = true;	
				mode = "Play Again";
			}
			
			// Update treats nodes reaching max + 1 as level complete, so the dialog opens only
			// after the last tile's delay has passed.
			nodes++;
			
			a.audio.Stop();
        }
 /// <summary>
 /// Clears the markers a set time after a wrong tap without touching the tile, which stays
 /// clickable.
 /// </summary>
 IEnumerator WaitSecond2(float waittime)
        {
		
			
            yield return new WaitForSeconds(waittime);
		
			Destroy(GameObject.Find("wrong(Clone)"));
			Destroy(GameObject.Find("Right(Clone)"));
			a.audio.Stop();
        }

 
 /// <summary>
 /// Deals distinct random numbers to the clone's tiles and builds the tap order; for level 3 the
 /// pool is 1 to 30, values such as 22, 7 and 15 go to g1, g2 and g3, no1 sorts to 7, 15, 22, and
 /// max becomes 2.
 /// </summary>
 void Arrange(){
		
		availEn.Clear();
		
		
			if (level <= 10) {
				// The tile count equals the level up to 10; from level 11 on it stays at 10 while
				// the pool keeps growing.
				no1 = new int[level];
			} else {
				no1 = new int[10];
			}
			// The pool grows by ten per level, so it always holds more candidates than there are
			// tiles.
			for (int i=0; i< level*10; i++) {
				clickcount = 0;
				availEn.Add (i + 1);
			}		
			
				
		 if(level <= 10)
		{
			i = 0;
			while (i < level) {
				// Random.Range with ints excludes its upper bound, so any entry of the pool can be
				// picked.
				no1 [i] = availEn [Random.Range (0, availEn.Count)];
				
				
				n = i + 1;
				
				
				if (level <= 10) {
					// The tile text and no1 hold the same values, which lets Update parse a tapped
					// tile's text and compare it with the expected entry.
					GameObject.Find ("Level" + level + "(Clone)/g" + n).GetComponent<TextMesh> ().text = no1 [i].ToString ();
				}
				t [i] = no1 [i].ToString ();
				// Remove drops the value that was picked, so no number is dealt twice.
				availEn.Remove (no1 [i]);

				i++;
			}
		}
		else
		{
			i = 0;
			while(i < 10)
			{
				clickcount = 0;
				
				
				no1[i] = availEn[Random.Range(0,availEn.Count)];
				n = i+1;
				
				// Every level past 10 reuses the ten tiles of the Level10 clone.
				GameObject.Find("Level10(Clone)/g"+n).GetComponent<TextMesh>().text = no1[i].ToString();
				
				availEn.Remove(no1[i]);
				
				i++;
			}
		}
		
		
		
		

		if(level <= 10)
		{
			no = new int[level];
			t = new string[level];
		}
		else
			no = new int[10];
		
		
		if(level <= 10)
			max = level-1;
		else
			max = 9;
		
		// Sorting after dealing leaves the tiles' layout random while no1 becomes the tap order;
		// descending mode reverses it, so the largest number must be tapped first.
		System.Array.Sort(no1);
		if(isdescending == true)
	{
		System.Array.Reverse(no1);
	}
		
	}		
        
	// Update is called once per frame
	void Update () {
		// A value of -1 keeps the device screen from sleeping during play.
		Screen.sleepTimeout = -1;
		
		t = new string[10];
		
			// Input and timing run only while the round is live; dial blocks them from the moment
			// the level is won until the Play screen is drawn again.
			if (!gameover && wrongcounter < 3 && dial == false){

				// With 4 tiles max is 3, so the completion dialog opens after the fourth delayed
				// nodes increment.
				if(nodes == max+1)
				{
				mode = "dialog";
				dial = true;
				}
				
				
				if (mode == "Play" && gameover == false) {
					if (t1 >= 0) {
						t1 -= Time.deltaTime;
						// For t1 = 14.7 sec becomes 14; the HUD shows only seconds, and every time
						// limit set here stays under a minute.
						sec = (int)(t1 % 60);
						mins = (int)(t1 / 60);
					}
					
				}
				
				
				

			
				if (t1 > 0) {
					if (Input.GetMouseButtonDown (0)) {
						Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
						
						if (Physics.Raycast (ray, out hit, 100000)) {
							// Only colliders tagged ascending count as tiles; other hits are
							// ignored.
							if (hit.collider.gameObject.tag == "ascending") {
								 no2 = int.Parse(hit.collider.gameObject.GetComponent<TextMesh>().text.ToString ());
								// clickcount is the index of the next expected number, so each
								// correct tap moves one step along no1.
								if (no2 == no1 [clickcount]) {
									
									a.audio.Stop();
									clickcount ++;
									Destroy(wrong);
									right1 = (GameObject)Instantiate(prefab3,new Vector3(0,0,0), Quaternion.Euler(60,0,180));
									right1.transform.parent = hit.collider.gameObject.transform;
									right1.transform.localPosition = new Vector3(0.03f,0.93f,-10.6f);
									right1.transform.localScale = new Vector3(0.17f,0.17f,0.17f);
									
									// Disabling the collider keeps the same tile from being hit
									// again during the one-second wait before WaitSecond1 destroys
									// it.
									hit.collider.gameObject.GetComponent<BoxCollider>().enabled = false;
									succ.audio.Play();
									StartCoroutine(WaitSecond1(1, hit.collider.gameObject));
									n = level - 1;
								} else {
									Destroy(GameObject.Find("correct(Clone)"));
									Destroy(GameObject.Find("kkjhnjb(Clone)"));
									succ.audio.Stop();
									 // A wrong tap leaves clickcount unchanged, so the same number
									 // is still expected next.
									 wrong = (GameObject)Instantiate(prefab2,new Vector3(0,0,0), Quaternion.Euler(86.22f,330.29f,182.06f));
									
									wrong.transform.parent = hit.collider.gameObject.transform;
									wrong.transform.localPosition = new Vector3(0.168f,-0.0238f,-10.6f);
									wrong.transform.localScale = new Vector3(0.169f,0.169f,0.169f);
									wrongcounter ++;
									life = life - 1;
									a.audio.Play();
									StartCoroutine(WaitSecond2(1));

								}
							}
						}		
					} 
				}
				else{

						// Pinning t1 at -1 keeps the countdown branch, which needs t1 >= 0, from
						// running again.
						t1 = -1;
						if(level < 10)
							Destroy(GameObject.Find("Level" + level + "(Clone)"));
						else
							Destroy(GameObject.Find("Level10(Clone)"));
						gameover = true;	
						mode = "Play Again";
						
				
				}
				// This fires only in the frame the third wrong tap lands, since wrongcounter < 3
				// blocks it afterwards; it reuses the last raycast hit, removes that tile after
				// three seconds and then ends the round.
				if(wrongcounter == 3)
					StartCoroutine(WaitSecond1(3, hit.collider.gameObject));
			}
		}
			
		

void OnGUI() {
		// Font sizes follow screen width; at 1024 pixels wide, 0.035 gives size 35.
		lvlstyle.fontSize = (int)Mathf.Abs(Screen.width*0.035f);
		btStyle.fontSize = (int)Mathf.Abs(Screen.width*0.035f);
		menubtsyle.fontSize = (int)Mathf.Abs(Screen.width*0.035f);
		
lableprintstyle. fontSize = ((int)(Mathf.Abs(Screen.width*1.5f)));
		
				
			
			// prevmode records the last screen drawn, so the settings screen opened from a dialog
			// can return to it.
			switch (mode){
			case "Start":
				
			GUI.DrawTexture(ScaleRect_C.scaledRect(330,0,330, 330), logo);
			
				prevmode = "Start";
				if(GUI.Button(ScaleRect_C.scaledRect(30, 10, 200 , 80), "MENU",menubtsyle))
				{
				 Application.LoadLevel(0);
				}
			if(GUI.Button(ScaleRect_C.scaledRect(300,350, 400 , 128),string.Empty, playbtstyle))
				{
					cl.audio.Play();
					level = 1;
					gameover = false;
					StartCoroutine(InstantiatePrefab());
					t1 = 15;
					isPause = false;
					mode = "Play";
				}
				
				if(GUI.Button(ScaleRect_C.scaledRect(300,500, 400 , 128),string.Empty, settbtstyle))
				{
					cl.audio.Play();
					mode = "setting";
				}
			
				GUI.DrawTexture(ScaleRect_C.scaledRect(100,550,230,230), star1);
				GUI.DrawTexture(ScaleRect_C.scaledRect(600,630,150,150), star2);
				break;
			
			
			case "setting":
				prevmode = "setting";
				if(GUI.Button(ScaleRect_C.scaledRect(80,10, 70 , 80),string.Empty, backstyle))
				{
					mode = "Play";
							
				}
				
			if(GUI.Button(ScaleRect_C.scaledRect(340,250, 333 , 133),string.Empty, ascbtstyle))
				{
				
					cl.audio.Play();
					// Choosing an order returns to Start, so the next deal uses it; a level
					// already dealt keeps its order.
					isdescending = false;
					mode = "Start";
					
				}
				
				if(GUI.Button(ScaleRect_C.scaledRect(340,450, 333 , 133),string.Empty, descbtstyle))
				{
				
					cl.audio.Play();
					isdescending = true;
					mode = "Start";
					
				}
			
				GUI.DrawTexture(ScaleRect_C.scaledRect(100,550,250,250), star1);
				GUI.DrawTexture(ScaleRect_C.scaledRect(600,600,180,180), star2);
				break;
			
			case "settingAticon":
				if(GUI.Button(ScaleRect_C.scaledRect(80,10, 70 , 80),string.Empty, backstyle))
				{
					mode = prevmode;
							
				}
			if(GUI.Button(ScaleRect_C.scaledRect(340,250, 333 , 133),string.Empty, ascbtstyle))
				{
				
					cl.audio.Play();
					isdescending = false;
					mode = prevmode;
					
				}
				
				if(GUI.Button(ScaleRect_C.scaledRect(340,450, 333 , 133),string.Empty, descbtstyle))
				{
				
					cl.audio.Play();
					isdescending = true;
					mode = prevmode;
					
				}
				break;
			case "Play":
			// Clearing dial here reopens Update's input block after a level advance or restart.
			dial = false;
			prevmode = "Play";
			
			GUI.DrawTexture(ScaleRect_C.scaledRect(100, 7, 830, 100), headbac);
		
			GUI.DrawTexture(ScaleRect_C.scaledRect(100, 5, 260, 150), timetexture);
		
			GUI.DrawTexture(ScaleRect_C.scaledRect(390, 5, 260, 150), leveltexture);
		
			GUI.DrawTexture(ScaleRect_C.scaledRect(670, 5, 260, 150), lifetexture);
			
			
			if(GUI.Button(ScaleRect_C.scaledRect(10, 10, 70 , 80),string.Empty, backstyle))
				{
					Application.LoadLevel(0);
				}
			
			if(GUI.Button(ScaleRect_C.scaledRect(880,630,130,130),string.Empty, pausestyle))
				{
					
					mode = "Pause";
				}
				
				GUI.Label(ScaleRect_C.scaledRect(380,-15,240,100),string.Empty + level, lableprintstyle);
				// Pads single-digit seconds, so 7 shows as 00 : 07.
				if(sec >= 10)
				{
				GUI.Label(ScaleRect_C.scaledRect(135,-15,240,100)," 00 : " + sec, lableprintstyle);
				}
				else
					{
				GUI.Label(ScaleRect_C.scaledRect(135,-15,240,100)," 00 : 0" + sec, lableprintstyle);
					}
				GUI.Label(ScaleRect_C.scaledRect(700,-15,240,100),string.Empty + life ,lableprintstyle);
				
			
		
			break;
			
			case "Pause":
			dial = false;
			prevmode = "Pause";
			isPause = true;
			
			// A deactivated level object drops out of raycasts, so its tiles can't be tapped while
			// paused; the timer already stops, because it only runs in Play.
			nos.gameObject.SetActive(false);
			
				GUI.Label(ScaleRect_C.scaledRect(310, 170, 400, 100), string.Empty ,pauselblstyle);
					if(isPause)
				if(GUI.Button(ScaleRect_C.scaledRect(430, 400, 160 , 176),string.Empty, resumestyle))
				{
					nos.gameObject.SetActive(true);
					isPause = false;
					mode = "Play";
				}
				if(isPause)
				if(GUI.Button(ScaleRect_C.scaledRect(730, 400, 160 , 176),string.Empty, restartstyle))
				{
				// Restart reloads the scene named ascending instead of redealing in place.
				Application.LoadLevel("ascending");
				isPause = false;
					
				}
				if(isPause)
				  if(GUI.Button(ScaleRect_C.scaledRect(140, 400, 160 , 176),string.Empty, homestyle1))
				{
					isPause = false;
					Application.LoadLevel(0);
				}
				
			break;
			case "dialog":
			
			prevmode = "dialog";
			GUI.Label(ScaleRect_C.scaledRect(310, 225, 450, 100), string.Empty ,lvlcomplbac);
			
				if(GUI.Button(ScaleRect_C.scaledRect(575, 350, 160 , 176),string.Empty, homestyle1))
				{
				StartCoroutine(Load(0));
					
				}
				// Advancing clears the pool, removes the current clone, raises level and picks the
				// time limit by band: levels 1 to 5 get 15 seconds, 6 to 10 get 25, 11 to 15 get
				// 35, and higher levels 45.
				if(GUI.Button(ScaleRect_C.scaledRect(300, 350, 160 , 176),string.Empty, nextlvlbtstyle))
				{
					availEn.Clear();
					availEn = new System.Collections.Generic.List<int>();
					cl.audio.Play();
					// The clone is destroyed by the current level's name before level increments;
					// from level 10 on, the clone is named Level10(Clone).
					Destroy(GameObject.Find("Level" + (level < 10 ? level : 10) +"(Clone)"));
					level++;
					if(level <= 5)
					{
					t1 = 15;
					 
					}	
					if(level > 5 && level <= 10)
					{
					t1 = 25;
					 
					}	
					if(level > 10 && level <= 15)
					{
					t1 = 35;
					 
					}
					if(level > 15)
					{
					 t1 = 45;
					}
					StartCoroutine(InstantiatePrefab());
					mode = "Play";
					nodes = 0;
					clickcount = 0;
					wrongcounter = 0;
					life = 3;
					// dial stays true until the Play case clears it, which keeps Update idle while
					// InstantiatePrefab waits to deal the next level.
					dial = true;
					
				}
			
			if(GUI.Button(ScaleRect_C.scaledRect(880,630,130,130),string.Empty, btnsettingstyle))
			{
				cl.audio.Play();
				mode = "settingAticon";
			}
			break;
			
			// Same advance logic as dialog, with an extra MENU button that loads scene 0 directly.
			case "dialog1":
			prevmode = "dialog1";
			if(GUI.Button(ScaleRect_C.scaledRect(150, 650, 250 , 130), "MENU "))
				{
				Application.LoadLevel(0);
					
				}
		
				if(GUI.Button(ScaleRect_C.scaledRect(575, 350, 160 , 176),string.Empty, homestyle1))
				{
				StartCoroutine(Load(0));
					
				}
				if(GUI.Button(ScaleRect_C.scaledRect(300, 350, 160 , 176),string.Empty, nextlvlbtstyle))
				{
					availEn.Clear();
					availEn = new System.Collections.Generic.List<int>();
					cl.audio.Play();
					Destroy(GameObject.Find("Level" + level +"(Clone)"));
					level++;
					if(level <= 5)
					{
					t1 = 15;
					 
					}	
					if(level > 5 && level <= 10)
					{
					t1 = 25;
					 
					}	
					if(level > 10 && level <= 15)
					{
					t1 = 35;
					 
					}
					if(level > 15)
					{
					 t1 = 45;
					}
					StartCoroutine(InstantiatePrefab());
					mode = "Play";
					nodes = 0;
					clickcount = 0;
					wrongcounter = 0;
					life = 3;
					dial = true;
					
				}
			
			if(GUI.Button(ScaleRect_C.scaledRect(880,630,130,130),string.Empty, btnsettingstyle))
			{
				cl.audio.Play();
				mode = "settingAticon";
			}
			break;
				
			
			
			case "Play Again":
				prevmode = "Play Again";
				
				GUI.Label(ScaleRect_C.scaledRect(310, 225, 450, 100), string.Empty ,gameobac);
				// While this screen shows, any level clone still present is destroyed on every GUI
				// pass.
				if(level < 10 && GameObject.Find("Level" + level + "(Clone)") != null)
					Destroy(GameObject.Find("Level" + level + "(Clone)"));
				else if(GameObject.Find("Level10(Clone)") != null)
					Destroy(GameObject.Find("Level10(Clone)"));
				Destroy(GameObject.Find("Level" + level + "(Clone)"));
				
				
				
				if(GUI.Button(ScaleRect_C.scaledRect(575, 350, 160 , 176),string.Empty, homestyle1))
				{
				StartCoroutine(Load(0));
					
				}
				
				
				// Restart keeps the current level and redeals it with fresh counters, three lives
				// and that level's time band.
				if(GUI.Button(ScaleRect_C.scaledRect(300, 350, 160 , 176),string.Empty, restartstyle))
				{
					cl.audio.Play();
					
					t1 = 15;
					
					gameover = false;
					wrongcounter = 0;
					clickcount = 0;
					nodes = 0;
					life = 3;

					if(level <= 5)
					{
					t1 = 15;
					 
					}	
					if(level > 5 && level <= 10)
					{
					t1 = 25;
					 
					}	
					if(level > 10 && level <= 15)
					{
					t1 = 35;
					 
					}
					if(level > 15)
					{
					 t1 = 45;
					}
					mode = "Play";
					StartCoroutine(InstantiatePrefab());
					
					
				}
				
				
				
			
				// Records this screen before opening settings, so the back and order buttons
				// return here.
				if(GUI.Button(ScaleRect_C.scaledRect(880,630,130,130),string.Empty, btnsettingstyle))
			{
				cl.audio.Play();
				prevmode = "Play Again";
				mode = "settingAticon";
			}
				
			break;
			case "Exit Dialog":
			
			break;
				
			
			
			}
			
		}
		
		

}
