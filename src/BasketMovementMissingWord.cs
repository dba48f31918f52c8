/*
 * Steps the object left or right along x by 0.3 on each GUI event while a scaled left or right
 * button is held and MissingWordDisc.mode is "Play". y is pinned at 1.75 and z at -3.84, and
 * movement stops beyond ±5.26.
 */
using UnityEngine;

public class BasketMovementMissingWord : MonoBehaviour {
	
	public GUIStyle leftstyle, rightstyle;
	

	private void OnGUI()
	{
  		if (MissingWordDisc.mode == "Play")
		{
	   		if(GUI.RepeatButton(ScaleRect_C.scaledRect(10.0f , 600.0f, 160.0f, 160.0f),"",leftstyle))
	      	{
					// Each step rewrites the whole position, so any y or z set elsewhere is
					// overwritten while a button is held. A step is taken only while x is still
					// inside the limit, so from -5.1 it lands on -5.4 and stops.
					if (gameObject.transform.position.x > -5.260f )
					{
						gameObject.transform.position = new Vector3 (gameObject.transform.position.x - 0.3f,1.75f,-3.84f);
					}
					if (gameObject.transform.position.x == -5.260f)
				  	{
						gameObject.transform.position = new Vector3 (-5.2595f,1.75f,-3.84f);
					}
			}
	  		if(GUI.RepeatButton(ScaleRect_C.scaledRect(855.0f , 600.0f, 160.0f, 160.0f),"",rightstyle))
	      	{
				if (gameObject.transform.position.x < 5.260f )
					{
						gameObject.transform.position = new Vector3 (gameObject.transform.position.x + 0.3f,1.75f,-3.84f);
					}
					if (gameObject.transform.position.x == 5.260f )
					{
						gameObject.transform.position = new Vector3 (5.2595f,1.75f,-3.84f);
					}
				}
		}
	}


}
