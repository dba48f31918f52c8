/*
 * While MergeScript.mode is "Play", two held GUI buttons move the object left or right along x in
 * 0.3 steps. y stays at 1.06 and z at -3.84, and stepping stops once x passes ±5.26.
 */
using UnityEngine;

public class BasketMovement : MonoBehaviour {
	
	public GUIStyle leftstyle, rightstyle;
	

	private void OnGUI()
	{
  		if (MergeScript.mode == "Play")
		{
	   		// RepeatButton reports true on each GUI event while held. From x = -5.1, one step
	   		// reaches -5.4, after which the greater-than test fails and further left presses do
	   		// nothing.
	   		if(GUI.RepeatButton(ScaleRect_C.scaledRect(10.0f , 600.0f, 146.0f, 155.0f),"",leftstyle))
	      	{
					if (gameObject.transform.position.x > -5.260f )
					{
						gameObject.transform.position = new Vector3 (gameObject.transform.position.x - 0.3f,1.06f,-3.84f);
					}
					if (gameObject.transform.position.x == -5.260f)
				  	{
						gameObject.transform.position = new Vector3 (-5.2595f,1.06f,-3.84f);
					}
			}
	  		if(GUI.RepeatButton(ScaleRect_C.scaledRect(855.0f , 600.0f, 146.0f, 155.0f),"",rightstyle))
	      	{
				if (gameObject.transform.position.x < 5.260f )
					{
						gameObject.transform.position = new Vector3 (gameObject.transform.position.x + 0.3f,1.06f,-3.84f);
					}
					if (gameObject.transform.position.x == 5.260f )
					{
						gameObject.transform.position = new Vector3 (5.2595f,1.06f,-3.84f);
					}

				}
		}
	}


}
