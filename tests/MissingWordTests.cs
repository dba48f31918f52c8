/*
 * Plays the flower word game of the missing-letter section. The word's blanks live in originalstr,
 * and the letters that fill them, in order, live in misswordlist. Lives lost and the score are
 * statics on MissingWordDisc, so the tests read them after Play.Catch has moved the basket under a
 * chosen falling letter. Flower parks the basket at the right, so a letter is caught only on
 * purpose. Pixel taps hit the pause, hint and dialog buttons.
 */
using System.Linq;
using Example;
using UnityEngine;
using Xunit;
using static Tests.Play;

namespace Tests
{
	public class MissingWordTests
	{
		/// <summary>
		/// Looked up again on each use, so it finds the basket after a restart or a reload.
		/// </summary>
		static Transform Basket => GameObject.Find("Basket").transform;
		static MissingWordDisc Game => Basket.GetComponent<MissingWordDisc>();

		static MissingWordDisc Flower()
		{
			Launch();
			Do("click main", "click alphabetic", "click missletter", "click missflower");
			Park(Basket);
			return Game;
		}

		/// <summary>
		/// Loses the game by catching letters that are not in the word until the fifth life is
		/// gone. A needed letter can land meanwhile, so one pass may cost more than one life and
		/// more than 50 points. The assertion therefore asks only for at least one life and 50
		/// points. The over test lets Catch stop waiting once the count reaches five.
		/// </summary>
		static void LoseAllLives()
		{
			while (MissingWordDisc.falsecounter < 5)
			{
				var (lives, score) = (MissingWordDisc.falsecounter, MissingWordDisc.score);
				Catch(Basket, t => !Game.currentstring.Contains(t), () => MissingWordDisc.falsecounter == 5); // a missed needed letter costs a life too
				Assert.True(MissingWordDisc.falsecounter > lives && MissingWordDisc.score <= score - 50);
			}
		}

		[Fact]
		public void CatchingEachMissingLetterFillsTheLeftmostBlankUntilTheWordIsWhole()
		{
			var game = Flower();
			var word = game.currentstring;
			// The indices where originalstr shows "_" are the blanks. Every other position must
			// already show the word's letter.
			var blanks = Enumerable.Range(0, word.Length).Where(i => game.originalstr[i] == "_").ToList();
			Assert.NotEmpty(blanks);
			Assert.Equal(blanks.Select(i => word[i]), game.misswordlist);
			Assert.All(Enumerable.Range(0, word.Length).Except(blanks), i => Assert.Equal(word[i].ToString(), game.originalstr[i]));
			// Each blank is drawn as a "_" label whose rectangle ends in ",80,10,10".
			Assert.Equal(blanks.Count, Host.Screen().Split('\n').Count(l => l.StartsWith("label ") && l.EndsWith(",80,10,10 \"_\"")));
			// Catches go in blank order and each one adds 100. With two blanks the score reads
			// 100, then 200, and each blank shows its letter once caught.
			for (int n = 0; n < blanks.Count; n++)
			{
				var need = word[blanks[n]].ToString();
				Catch(Basket, t => t == need);
				Assert.Equal(100 * (n + 1), MissingWordDisc.score);
				Assert.Equal(need, game.originalstr[blanks[n]]);
			}
			// Completion is flagged after a short delay. The texture appears about 0.6 s later
			// with the total, 100 per blank.
			Do("wait 0.5");
			Assert.True(game.levelcompl);
			var screen = Do("wait 0.6");
			Assert.Contains("texture 265,195,512,272 LevelComplete", screen);
			Assert.Contains($"label 450,303,100,80 \"{100 * blanks.Count}\"", screen);
		}

		[Fact]
		public void EachLetterShowsItsOwnTextAndTheNeededOneFallsInView()
		{
			var game = Flower();
			// game.g is the letter prefab, and str4inst is the first wrong letter drawn.
			Play.EachLetterShowsItsOwnTextAndTheNeededOneFallsInView(game.g, MissingWordDisc.str4inst, game.misswordlist[0].ToString());
		}

		[Fact]
		public void ANeededLetterThatReachesTheFloorCostsFiftyAndALife()
		{
			Flower();
			// With the basket parked, the first needed letter reaches the floor. That alone costs
			// one life and 50 points, taking the score from 0 to -50.
			Assert.True(Until(() => MissingWordDisc.falsecounter == 1));
			Assert.Equal(-50, MissingWordDisc.score);
			OnlyThePopupTurnsRed();
		}

		[Fact]
		public void FiveWrongCatchesEndTheGame()
		{
			Flower();
			LoseAllLives();
			// The game over screen's score label reads 0.
			var screen = Do("wait 1.1");
			Assert.Equal("Game Over", MissingWordDisc.mode);
			Assert.Contains("texture 265,195,512,272 GameOver", screen);
			Assert.Contains("label 450,303,100,80 \"0\"", screen);
		}

		[Fact]
		public void TheHintShowsTheWholeWordUntilItIsClosed()
		{
			var word = Flower().currentstring;
			var hint = Do("tap 130 165");
			Assert.Contains("texture 300,280,413,112 HintTexture", hint);
			Assert.Contains($"label 420,220,180,80 \"{word}\"", hint);
			// While the hint shows, time stands still.
			Assert.Equal(0, Time.timeScale);
			// Tapping 705,295 closes the hint. One frame later the hint button is back and time
			// runs at 1.
			var play = Do("tap 705 295", "wait 0.03");
			Assert.Contains("button 90,120,80,90 hintstyle", play);
			Assert.Equal(("Play", 1f), (MissingWordDisc.mode, Time.timeScale));
		}

		[Fact]
		public void PauseResumeRestartAndHomeWork()
		{
			Flower();
			Assert.Contains("texture 265,195,512,272 PauseScreen", Do("wait 2", "tap 75 100"));
			Assert.Contains("button 40,60,70,80 Style_Pause", Do("tap 510 440"));
			// One catch before restarting means the zero score afterwards shows a real reset.
			Catch(Basket, t => t == Game.misswordlist[0].ToString());
			Do("tap 75 100", "tap 730 400");
			Assert.Equal(("Play", 0, 0), (MissingWordDisc.mode, MissingWordDisc.score, MissingWordDisc.curword));
			// The new word comes from Flowers.txt, where each word is followed by a comma.
			Assert.Contains(Game.currentstring + ",", System.IO.File.ReadAllText("Resources/Flowers.txt"));
			var menu = Do("tap 75 100", "tap 300 400");
			Assert.StartsWith("== menu", menu);
			// Home from pause reopens the menu at the missing-letter section.
			Assert.Contains("widget missflower", menu);
		}

		[Fact]
		public void TheEndScreensRestartWithANewWordOrGoHome()
		{
			Flower();
			LoseAllLives();
			// Restart from game over clears the mode, the score and the lost lives.
			Do("wait 2.1", "tap 710 460");
			Assert.Equal(("Play", 0, 0), (MissingWordDisc.mode, MissingWordDisc.score, MissingWordDisc.falsecounter));
			// ToList copies the needed letters first, so the loop visits each one once.
			foreach (var need in Game.misswordlist.ToList()) Catch(Basket, t => t == need.ToString());
			// On level complete, tapping 690,460 deals a new word with blanks at time scale 1.
			// Tapping 310,460 on the next one goes home.
			Do("wait 1.1", "tap 690 460");
			Assert.Equal(("Play", 0, 1f), (MissingWordDisc.mode, MissingWordDisc.score, Time.timeScale));
			Assert.Contains("_", Game.originalstr);
			foreach (var need in Game.misswordlist.ToList()) Catch(Basket, t => t == need.ToString());
			Assert.StartsWith("== menu", Do("wait 1.1", "tap 310 460", "wait 0.1"));
		}

		[Fact]
		public void TheKeysAndTheArrowsMoveTheBasketWithinTheirLimits()
		{
			Flower();
			// Starting from x 0, one second of an arrow key reaches its limit at 232 or 752 on
			// screen. Holding a touch near either edge stops at 296 and 728 instead.
			Basket.position = new Vector3(0, 1.75f, -3.84f);
			Assert.Contains("object Basket 232,513", Do("key LeftArrow 1"));
			Assert.Contains("object Basket 752,513", Do("key RightArrow 1"));
			Assert.Contains("object Basket 296,314", Do("hold 90 680 3"));
			Assert.Contains("object Basket 728,314", Do("hold 935 680 3"));
		}
	}
}
