/*
 * Plays the number-order game, in which tiles tagged "ascending" must be tapped in numeric order
 * before a timer runs out. Tiles lists the tiles still tappable, judged by their enabled
 * colliders. Tap converts a tile's world position into the tap command's screen coordinates, and
 * ClearBoard taps the tiles in the chosen order and waits for the level dialog. Fixed pixel taps
 * hit the dialog's continue button, the pause button and the pause menu entries. The order setting
 * is a private static of Destroynum, which Launch resets by reflection so it does not carry from
 * one test to the next.
 */
using System.Linq;
using Example;
using UnityEngine;
using Xunit;
using static Tests.Play;

namespace Tests
{
	public class NumberOrderTests
	{
		static Destroynum Game => GameObject.Find("Destroynum").GetComponent<Destroynum>();

		/// <summary>The tiles still to tap, with their numbers.</summary>
		static (GameObject tile, int number)[] Tiles() => GameObject.FindGameObjectsWithTag("ascending")
			.Where(t => t.GetComponent<BoxCollider>().enabled)
			.Select(t => (t, int.Parse(t.GetComponent<TextMesh>()?.text ?? t.GetComponent<GUIText>().text))).ToArray();

		static string Tap(GameObject tile)
		{
			var p = Camera.main.WorldToScreenPoint(tile.transform.position);
			// Screen y counts up from the bottom while tap commands count down from the top, hence
			// the flip.
			return Do($"tap {p.x} {Screen.height - p.y}");
		}

		/// <summary>Taps the board's tiles in the order wanted and waits for the level-complete dialog.</summary>
		static string ClearBoard(bool descending = false)
		{
			foreach (var (tile, _) in descending ? Tiles().OrderByDescending(t => t.number) : Tiles().OrderBy(t => t.number))
				Tap(tile);
			return Do("wait 1.1");
		}

		static void Ascending()
		{
			Launch();
			// The 0.3 s wait lets the first board be dealt.
			Do("click main", "click numeric", "click ascending", "wait 0.3");
		}

		[Fact]
		public void TappingTheNumbersSmallestFirstClearsEachBoardAndTheNextHasOneMoreTile()
		{
			Ascending();
			// Level n deals n distinct numbers from 1 to 10n. The timer is 15 s up to level 5 and
			// 25 s from level 6.
			for (int level = 1; level <= 6; level++)
			{
				Assert.Equal(level, Tiles().Length);
				Assert.All(Tiles(), t => Assert.InRange(t.number, 1, level * 10));
				Assert.Equal(level, Tiles().Select(t => t.number).Distinct().Count());
				Assert.Equal(level <= 5 ? 15 : 25, Game.t1, 0.5f);
				var tile = Tiles().OrderBy(t => t.number).First().tile;
				// A right tap disables the tile's collider, so the tile drops out of Tiles at
				// once. After the board clears the tile is destroyed, which Unity's bool
				// conversion reports as false.
				Assert.Contains("\"right\"", Tap(tile));
				Assert.False(tile.GetComponent<BoxCollider>().enabled);
				var dialog = ClearBoard();
				Assert.False(tile);
				Assert.Equal("dialog", Game.mode);
				Assert.Contains("label 310,225,450,100 \"\"", dialog);
				// Tapping 380,440 moves on to the next level.
				Do("tap 380 440", "wait 0.3");
			}
		}

		[Fact]
		public void EveryNumberOfTheRangeCanBeDealt()
		{
			Ascending();
			var dealt = Enumerable.Range(0, 40).Select(_ =>
			{
				int number = Tiles().Single().number;
				// Pause at 940,690, then restart at 810,480, deals level one again. With seed 1,
				// forty deals cover every number from 1 to 10.
				Do("tap 940 690", "tap 810 480", "wait 0.3");
				return number;
			}).ToList();
			Assert.Equal(Enumerable.Range(1, 10), dealt.Distinct().OrderBy(n => n));
		}

		[Fact]
		public void AfterLevelTenEachNewBoardReplacesTheLast()
		{
			Ascending();
			// The eleventh board still has ten tiles, and only one Level10 clone is active, so
			// boards past level ten reuse that board.
			for (int level = 1; level <= 11; level++)
			{
				ClearBoard();
				Do("tap 380 440", "wait 0.3");
			}
			Assert.Equal(10, Tiles().Length);
			Assert.Single(Engine.Active(), o => o.name == "Level10(Clone)");
		}

		[Fact]
		public void ThreeMistakesEndTheRoundAndRestartDealsTheLevelAgain()
		{
			Ascending();
			ClearBoard();
			Do("tap 380 440", "wait 0.3");
			var largest = Tiles().OrderBy(t => t.number).Last().tile;
			// On level two, tapping the larger tile first is wrong. The tile stays tappable and
			// the counter label drops to 2.
			var screen = Tap(largest);
			Assert.True(screen.Contains("\"wrong\""), screen);
			Assert.Contains("label 700,-15,240,100 \"2\"", screen);
			Assert.True(largest.GetComponent<BoxCollider>().enabled);
			Do("wait 1");
			Tap(largest);
			Tap(largest);
			// After the third mistake the round ends only after a delay of about 3 s, and then the
			// board is empty.
			Assert.Equal("Play", Game.mode);
			Assert.Contains("label 310,225,450,100 \"\"", Do("wait 3.1"));
			Assert.Equal("Play Again", Game.mode);
			Assert.Empty(Tiles());
			Do("tap 380 440", "wait 0.3");
			// Restart from this end screen repeats level two with three lives and no mistakes.
			Assert.Equal((3, 0, 2), (Game.life, Game.wrongcounter, Tiles().Length));
		}

		[Fact]
		public void WhenTheTimeRunsOutTheRoundEnds()
		{
			Ascending();
			// The 15 s timer has not run out at 14.5 s. By 15.1 s the round is over and t1 is set
			// to -1.
			Do("wait 14.5");
			Assert.Equal("Play", Game.mode);
			Do("wait 0.6");
			Assert.Equal(("Play Again", -1f), (Game.mode, Game.t1));
			Assert.Empty(Tiles());
		}

		[Fact]
		public void TheOrderSettingMakesTheNextBoardsWantTheLargestFirst()
		{
			Ascending();
			ClearBoard();
			// Pausing after level one shows the order button. Tapping 500,510 picks descending and
			// leaves the dialog up.
			Do("tap 940 690");
			Assert.Contains("button 340,450,333,133 descbtstyle", Host.Screen());
			Do("tap 500 510");
			Assert.Equal("dialog", Game.mode);
			Do("tap 380 440", "wait 0.3");
			Assert.Contains("\"right\"", Tap(Tiles().OrderBy(t => t.number).Last().tile));
			ClearBoard(descending: true);
			Assert.Equal(("dialog", 0), (Game.mode, Game.wrongcounter));
			// In the pause menu, 500,310 switches back to ascending, so the following board again
			// wants the smallest first.
			Do("tap 940 690", "tap 500 310", "tap 380 440", "wait 0.3");
			ClearBoard();
			Assert.Equal(("dialog", 0), (Game.mode, Game.wrongcounter));
		}

		[Fact]
		public void PauseHidesTheBoardAndResumeRestartHomeAndBackWork()
		{
			Ascending();
			ClearBoard();
			Do("tap 380 440", "wait 0.3");
			ClearBoard();
			Do("tap 380 440", "wait 0.3", "tap 940 690");
			// Pausing hides the tiles and stops t1 from counting.
			Assert.Equal("Pause", Game.mode);
			Assert.Empty(Tiles());
			var t1 = Game.t1;
			Do("wait 1");
			Assert.Equal(t1, Game.t1);
			Do("tap 510 480");
			Assert.Equal(("Play", 3), (Game.mode, Tiles().Length));
			// Restart from pause deals a one-tile board, unlike the three tiles that resume
			// brought back. Then 220,480 goes home, and 45,50 is the in-game back button.
			Do("tap 940 690", "tap 810 480", "wait 0.3");
			Assert.Equal(("Play", 1), (Game.mode, Tiles().Length));
			Assert.StartsWith("== menu", Do("tap 940 690", "tap 220 480"));
			Do("click ascending");
			Assert.StartsWith("== menu", Do("tap 45 50"));
		}

		[Fact]
		public void DestroyNumberRemovesTheTilesOnlySmallestFirst()
		{
			// The DestroyNumber scene deals five tiles numbered 1 to 9.
			Launch("DestroyNumber");
			var tiles = Tiles();
			Assert.Equal(5, tiles.Length);
			Assert.All(tiles, t => Assert.InRange(t.number, 1, 9));
			var order = tiles.OrderBy(t => t.number).ToList();
			// If all five numbers are equal, the largest is also the smallest, so the out-of-order
			// tap is skipped. Otherwise that tap must leave the tile in place.
			if (order[4].number > order[0].number)
			{
				Tap(order[4].tile);
				Assert.True(order[4].tile);
			}
			foreach (var (tile, _) in order)
			{
				Tap(tile);
				Assert.False(tile);
			}
		}
	}
}
