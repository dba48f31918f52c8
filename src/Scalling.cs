using UnityEngine;

/// <summary>
/// This script scales the GUI element with the screen resolution.
/// </summary>
public class Scalling : MonoBehaviour {
	
	public GUITexture myGUITexture;
	public int LEFT;
	public float duration = 1f;
	
	void Awake () {
		
	}
	
	void Start () {

		myGUITexture.pixelInset = new Rect(0,0,Screen.width,Screen.height);
		
	}
	
	
	
	void  Update (){
		// Reapplied every frame so the texture keeps filling the screen after a resolution change.
		myGUITexture.pixelInset  = new Rect(0,0,Screen.width,Screen.height);
	}
	
	//*************************************************************
	// Nice Border expand.
	//*************************************************************
	void BorderEffect(){
		LEFT = LEFT+10;
		// With width 800, the call that reaches 810 wraps it to 0.
		if (LEFT> Screen.width)
			LEFT=0;
		myGUITexture.border     = new RectOffset (LEFT, 0, 0, 0);   // sets the border left, right, top, bottom.
	}
	//*************************************************************
}
