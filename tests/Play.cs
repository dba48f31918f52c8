// Drives the game as the example does: a fresh launch at a scene, then the example's commands.
using System.Linq;
using Example;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	static class Play
	{
		/// <summary>A new launch: the statics a new process starts with, the game's first-run flag and the tap order.</summary>
		public static string Launch(string scene = null, int seed = 1)
		{
			GameMode.callonce = false;
			typeof(Destroynum).GetField("isdescending", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, false);
			PlayerPrefs.DeleteAll();
			Time.timeScale = 1;
			Random.seed = seed;
			return Host.Start(scene);
		}

		/// <summary>Runs frames until the condition holds; false if it does not within the time.</summary>
		public static bool Until(System.Func<bool> condition, float seconds = 30)
		{
			for (int i = 0; i < seconds * 30; i++)
			{
				if (condition()) return true;
				Do("wait 0.03");
			}
			return condition();
		}

		/// <summary>Keeps a letter game's basket out of the letters' way.</summary>
		public static void Park(Transform basket) => basket.position = new Vector3(12, basket.position.y, basket.position.z);

		/// <summary>Waits for a falling letter in view that passes the test, puts the basket under it and waits until it lands; null if the game is over first.</summary>
		public static string Catch(Transform basket, System.Func<string, bool> wanted, System.Func<bool> over = null)
		{
			GameObject letter = null;
			Assert.True(Until(() => (letter = System.Linq.Enumerable.FirstOrDefault(GameObject.FindGameObjectsWithTag("Letter"), l =>
				l.transform.position.x > -7 && l.transform.position.y > 3 && wanted(l.GetComponentInChildren<TextMesh>().text))) != null || over?.Invoke() == true), Host.Screen());
			if (letter == null) return null;
			var text = letter.GetComponentInChildren<TextMesh>().text;
			basket.position = new Vector3(letter.transform.position.x, basket.position.y, basket.position.z);
			Assert.True(Until(() => !letter, 3));
			Park(basket);
			return text;
		}

		/// <summary>The text a falling letter, or the letter prefab, shows.</summary>
		public static string Text(GameObject letter) => letter.transform.GetChild(0).GetComponent<TextMesh>().text;

		/// <summary>
		/// The first letter shows the first wrong letter drawn, the prefab keeps its "?", and once the
		/// first right letter is dropped at 8 s, one showing the needed letter falls where the basket can reach it.
		/// </summary>
		public static void EachLetterShowsItsOwnTextAndTheNeededOneFallsInView(GameObject prefab, string firstWrong, string needed)
		{
			Assert.Equal(firstWrong, Text(GameObject.Find("RandomLetters1(Clone)")));
			Assert.Equal("?", Text(prefab));
			Do("wait 8.1");
			Assert.True(GameObject.FindGameObjectsWithTag("Letter").Any(l => System.Math.Abs(l.transform.position.x) <= 6.5f && Text(l) == needed), Host.Screen());
			Assert.Equal("?", Text(prefab));
		}

		/// <summary>The -50 popup is red, and the popups' shared font keeps its colour.</summary>
		public static void OnlyThePopupTurnsRed()
		{
			Assert.Equal(Color.red, GameObject.Find("ScoreObj(Clone)").renderer.material.color);
			Assert.Equal(Color.white, ((GameObject)Resources.Load("ScoreObj")).GetComponent<TextMesh>().font.material.color);
		}

		/// <summary>Runs the commands in turn and gives the last screen print.</summary>
		public static string Do(params string[] commands)
		{
			string screen = null;
			foreach (var c in commands) screen = Host.Run(c);
			return screen;
		}

		/// <summary>The NGUI widgets a screen print shows.</summary>
		public static string[] Shown(string screen) =>
			System.Array.FindAll(screen.Split('\n'), l => l.StartsWith("widget ")).Select(l => l.Substring(7)).ToArray();

		/// <summary>What a game's home button does: Application.LoadLevel(0).</summary>
		public static string Home()
		{
			Application.LoadLevel(0);
			return Do("wait 0.04");
		}
	}
}
