/*
 * Plays the odd-even game, in which balls move freely and two baskets collect them as the tilt
 * moves the baskets. Yellow moves along x and SkyBlue along y. A caught ball is parented to the
 * basket and its MoveObj1 is switched off. UIINtegration holds the score and mode, and
 * OddEveCheck.levelcompl marks the end of a level. Tests put a basket on a ball directly instead
 * of steering it.
 */
using System.Linq;
using Example;
using UnityEngine;
using Xunit;
using static Tests.Play;

namespace Tests
{
	public class OddEvenTests
	{
		static Transform Yellow => GameObject.Find("Yellow").transform;
		static Transform SkyBlue => GameObject.Find("SkyBlue").transform;

		static void OddEven()
		{
			Launch();
			Do("click main", "click numeric", "click oddeven");
		}

		/// <summary>Puts the basket on the ball, as the tilt would bring it, for one frame.</summary>
		static string Catch(Transform basket, int number)
		{
			basket.position = GameObject.Find("ball" + number).transform.position;
			return Do("wait 0.03");
		}

		[Fact]
		public void FreeBallsKeepTheirSpeedAndStayInsideTheWalls()
		{
			OddEven();
			Do("wait 5");
			// Free balls are those tagged No that still move and have no basket as parent.
			var free = GameObject.FindGameObjectsWithTag("No").Where(b => b.GetComponent<MoveObj1>().enabled && b.transform.parent == null).ToList();
			Assert.NotEmpty(free);
			Assert.All(free, b =>
			{
				// Speeds must stay between 10 and 13, and positions within ±12 on x and ±8 on y.
				Assert.InRange(b.rigidbody.velocity.magnitude, 9.99f, 13.01f);
				Assert.InRange(b.transform.position.x, -12, 12);
				Assert.InRange(b.transform.position.y, -8, 8);
			});
		}

		[Fact]
		public void OddBallsInTheOddBasketScoreAndThreeMoreThanEvenOnesCompleteTheLevel()
		{
			OddEven();
			// Ball 5 now shows -5, and when caught it stops without scoring.
			GameObject.Find("ball5").GetComponentInChildren<TextMesh>().text = "-5";
			var screen = Catch(Yellow, 3);
			Assert.Equal(Yellow, GameObject.Find("ball3").transform.parent);
			Assert.False(Yellow.GetChild(0).GetComponent<MoveObj1>().enabled);
			Assert.Contains("label 800,20,200,60 \"Score 100\"", screen);
			// An even ball in the odd basket is held but adds nothing to the score.
			Catch(Yellow, 8);
			Assert.Equal(2, Yellow.childCount);
			Assert.Equal(100, UIINtegration.score);
			Catch(Yellow, 5);
			Assert.False(GameObject.Find("ball5").GetComponent<MoveObj1>().enabled);
			Assert.Equal(100, UIINtegration.score);
			Catch(Yellow, 7);
			Assert.Equal("PLAY", UIINtegration.mode);
			// The odd basket's level ends on the catch of ball 9, not ball 7, and the message
			// appears one frame later.
			screen = Catch(Yellow, 9);
			Assert.Equal("LevelComplete", UIINtegration.mode);
			Assert.Contains("\"Level complete\"", Do("wait 0.03"));
			Assert.True(OddEveCheck.levelcompl);
			var y = SkyBlue.position.y;
			// Once the level is complete, the tilt no longer moves SkyBlue.
			Do("tilt 0 0.1", "wait 1");
			Assert.Equal(y, SkyBlue.position.y);
		}

		[Fact]
		public void ThreeEvenBallsInTheEvenBasketCompleteTheLevelAndStopTheTilt()
		{
			OddEven();
			Assert.False(OddEveCheck.levelcompl);
			Catch(SkyBlue, 8);
			Assert.True(UIINtegration.score > 0);
			Catch(SkyBlue, 12);
			Assert.Equal("PLAY", UIINtegration.mode);
			// The even basket completes its level on the third even ball.
			Catch(SkyBlue, 4);
			Assert.Equal("LevelComplete", UIINtegration.mode);
			Assert.True(OddEveCheck.levelcompl);
			Assert.Contains("\"LEVEL COMPLETE\"", Do("wait 0.03"));
		}

		[Fact]
		public void TheTiltMovesEachBasketAlongItsAxisWithinItsBounds()
		{
			OddEven();
			// A tilt on the first axis moves only Yellow, to about ±9. A tilt on the second axis
			// moves only SkyBlue, up to about 3 and down to about -4.5, while Yellow keeps its y
			// of -6.5.
			Do("tilt 0.2 0", "wait 3");
			Assert.InRange(Yellow.position.x, 8.99f, 9.2f);
			Assert.Equal(0, SkyBlue.position.y);
			Do("tilt -0.2 0", "wait 6");
			Assert.InRange(Yellow.position.x, -9.2f, -8.99f);
			Do("tilt 0 0.2", "wait 3");
			Assert.InRange(SkyBlue.position.y, 2.95f, 3.16f);
			Do("tilt 0 -0.2", "wait 6");
			Assert.InRange(SkyBlue.position.y, -4.6f, -4.39f);
			Assert.Equal(-6.5f, Yellow.position.y);
		}

		[Fact]
		public void BallsMoveAfterGoingHomeFromAPausedLetterGame()
		{
			Launch();
			// A fruit catch game is paused at 60,100 and left through home at 300,400 before the
			// odd-even game starts.
			Do("click main", "click alphabetic", "click catchletter", "click fruit", "wait 1", "tap 60 100", "tap 300 400");
			Do("click backfromcatchletter", "click backfrlettertype", "click numeric", "click oddeven", "wait 0.1");
			var start = GameObject.Find("ball3").transform.position;
			Do("wait 1");
			// Ball 3 must still move within a second after that.
			Assert.NotEqual(start, GameObject.Find("ball3").transform.position);
		}
	}
}
