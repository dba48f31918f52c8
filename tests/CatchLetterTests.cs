/*
 * Plays the fruit round of the catch-letter game with clicks, taps, holds and waits. It checks the
 * results through MergeScript's static fields as well as the printed screen. Fruit opens the
 * round, calls Park on the basket and returns the word. Its first letter is already shown, so
 * catching starts from the second. The tests expect a right catch to add 100, a wrong catch to
 * cost at least 50 and a life, and five lost lives to end the game.
 */
using System.Linq;
using Example;
using UnityEngine;
using Xunit;
using static Tests.Play;

namespace Tests
{
	public class CatchLetterTests
	{
		static Transform Basket => GameObject.Find("basket").transform;

		static string CatchOne(System.Func<string, bool> wanted) => Catch(Basket, wanted);

		/// <summary>Catches letters the word does not use until the lives are gone.</summary>
		static void LoseAllLives()
		{
			while (MergeScript.falsecounter < 5)
			{
				var (lives, score) = (MergeScript.falsecounter, MergeScript.score);
				Catch(Basket, t => !MergeScript.strprint.Contains(t), () => MergeScript.falsecounter == 5); // a missed needed letter costs a life too
				// Each pass must lose at least one life and at least 50 points, not exactly one
				// and 50.
				Assert.True(MergeScript.falsecounter > lives && MergeScript.score <= score - 50);
			}
		}

		static string Fruit()
		{
			Launch();
			Do("click main", "click alphabetic", "click catchletter", "click fruit");
			Park(Basket);
			return MergeScript.strprint;
		}

		[Fact]
		public void CatchingEachNeededLetterScoresAndCompletesTheWord()
		{
			var word = Fruit();
			Assert.Contains($"label 260.5,80,10,10 \"{word[0]}\"", Host.Screen());
			for (int i = 1; i < word.Length; i++)
			{
				Assert.Equal(word[i].ToString(), CatchOne(t => t == MergeScript.strrigitinst && t != ""));
				// After catch i the score is 100 times i, so 300 after the third.
				Assert.Equal(100 * i, MergeScript.score);
			}
			var screen = Do("wait 2.1");
			Assert.Contains("texture 265,195,512,272 LevelComplete", screen);
			// The final score counts every letter but the first, shown one: a five-letter word
			// gives 400.
			Assert.Contains($"label 450,303,145,80 \"{100 * (word.Length - 1)}\"", screen);
			Assert.Equal(0, Time.timeScale);
		}

		[Fact]
		public void EachLetterShowsItsOwnTextAndTheNeededOneFallsInView()
		{
			var word = Fruit();
			// The second letter is passed as the first one the player has to catch.
			Play.EachLetterShowsItsOwnTextAndTheNeededOneFallsInView(Basket.GetComponent<MergeScript>().g, MergeScript.str4inst, word[1].ToString());
		}

		[Fact]
		public void FiveWrongCatchesEndTheGame()
		{
			Fruit();
			LoseAllLives();
			var screen = Do("wait 0.1");
			Assert.Equal("Game Over", MergeScript.mode);
			Assert.Contains("texture 265,195,512,272 GameOver", screen);
			Assert.Contains("label 450,303,100,80 \"0\"", screen);
		}

		[Fact]
		public void ANeededLetterThatReachesTheFloorCostsFiftyAndALife()
		{
			Fruit();
			Assert.True(Until(() => MergeScript.falsecounter == 1));
			Assert.Equal(-50, MergeScript.score);
			Assert.Contains("label 815,50,100,80 \"0\"", Do("wait 0.03"));
			OnlyThePopupTurnsRed();
		}

		[Fact]
		public void TheArrowsMoveTheBasketUpToItsEdges()
		{
			Fruit();
			Basket.position = new Vector3(0, 1.06f, -3.84f);
			// Holding at x 80 should drive the basket to its left stop at 296, and holding at x
			// 920 to its right stop at 728.
			Assert.Contains("object basket 296,342", Do("hold 80 670 3"));
			Assert.Contains("object basket 728,342", Do("hold 920 670 3"));
		}

		[Fact]
		public void PauseFreezesThePlayAndResumeRestartAndHomeWork()
		{
			Fruit();
			Do("wait 4");
			// Pixel 60,100 lies inside the pause button's rect 33,60,65,80, which spans x 33 to 98
			// and y 60 to 140.
			var paused = Do("tap 60 100");
			Assert.Contains("texture 265,195,512,272 PauseScreen", paused);
			var frozen = GameObject.FindGameObjectsWithTag("Letter").Select(l => l.transform.position.y).ToArray();
			Do("wait 1");
			Assert.Equal(frozen, GameObject.FindGameObjectsWithTag("Letter").Select(l => l.transform.position.y).ToArray());
			Assert.Contains("button 33,60,65,80 Style_Pause", Do("tap 500 440"));
			Assert.Equal(1, Time.timeScale);
			CatchOne(t => t == MergeScript.strrigitinst && t != "");
			Do("tap 60 100", "tap 720 400");
			Assert.Equal(("Play", 0, 1), (MergeScript.mode, MergeScript.score, MergeScript.curword));
			// The restarted word must appear in Resources/Fruit.txt followed by a comma.
			Assert.Contains(MergeScript.strprint + ",", System.IO.File.ReadAllText("Resources/Fruit.txt"));
			var menu = Do("tap 60 100", "tap 290 400");
			Assert.StartsWith("== menu", menu);
			Assert.Contains("widget fruit", menu);
		}

		[Fact]
		public void TheEndScreensRestartWithANewWordOrGoHome()
		{
			Fruit();
			LoseAllLives();
			Do("wait 0.1", "tap 700 450");
			Assert.Equal(("Play", 0, 0), (MergeScript.mode, MergeScript.score, MergeScript.falsecounter));
			var word = MergeScript.strprint;
			for (int i = 1; i < word.Length; i++) CatchOne(t => t == MergeScript.strrigitinst && t != "");
			Do("wait 2.1", "tap 680 450");
			// Restarting from the level-complete screen, where timeScale was 0, must set it back
			// to 1.
			Assert.Equal(("Play", 0, 1f), (MergeScript.mode, MergeScript.score, Time.timeScale));
			LoseAllLives();
			Assert.StartsWith("== menu", Do("wait 0.1", "tap 300 450", "wait 0.1"));
		}

		[Fact]
		public void LettersThatFallPastTheBottomAreRemoved()
		{
			Fruit();
			var first = GameObject.Find("RandomLetters1(Clone)");
			Assert.True(Until(() => !first, 3));
			// The letter's last position, read once it counts as gone, must fall within this band.
			Assert.InRange(first.transform.position.y, -7.9f, -7.426f);
		}
	}
}
