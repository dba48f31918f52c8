using UnityEngine;

/// <summary>
/// The odd/even scene's state that both baskets read and write: whether play is paused, the mode
/// ("PLAY" or "LevelComplete") and the score. It shows the score, and the level-complete text once
/// the level is done.
/// </summary>
public class UIINtegration : MonoBehaviour
{
	public static bool ispause;
	public static string mode;
	public static int score;

	void Start()
	{
		mode = "PLAY";
		ispause = false;
		score = 0;
		Time.timeScale = 1;
	}

	void OnGUI()
	{
		GUI.Label(ScaleRect_C.scaledRect(800, 20, 200, 60), "Score " + score);
		if (mode == "LevelComplete")
		{
			GUI.Label(ScaleRect_C.scaledRect(400, 330, 240, 80), OddEveCheck.str);
		}
	}
}
