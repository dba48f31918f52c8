/*
 * Drives the arithmetic quiz through its menus with clicks and waits, and checks the screen text
 * that Do returns. Each test starts with Launch and goes through the numeric menu. It reads the
 * current question from the Val1, Operation and Val2 labels, works out the answer itself and types
 * it digit by digit on the g buttons. Toggles are set once, and then several rounds are played
 * through play, skip, back and home clicks.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Tests.Play;

namespace Tests
{
	public class ArithmeticTests
	{
		static UIManage Game => GameObject.Find("UIManage").GetComponent<UIManage>();
		static string Label(string name) => GameObject.Find(name).GetComponent<UILabel>().text;
		static (int a, string op, int b) Question() => (int.Parse(Label("Val1")), Label("Operation"), int.Parse(Label("Val2")));

		static int Answer()
		{
			var (a, op, b) = Question();
			// Any sign other than +, - and X is taken as division in whole numbers, so 12 / 4
			// gives 3.
			return op == "+" ? a + b : op == "-" ? a - b : op == "X" ? a * b : a / b;
		}

		/// <summary>The signs of the next questions, skipping each.</summary>
		static System.Collections.Generic.List<string> Signs(int count) => Enumerable.Range(0, count).Select(_ => { var op = Label("Operation"); Do("click skip"); return op; }).ToList();

		/// <summary>
		/// Clicks one button per character: 42 gives click g4 then click g2, and a negative answer
		/// starts with click g-.
		/// </summary>
		static string Type(int number) => Do(number.ToString().Select(d => "click g" + d).ToArray());

		static void Arithmetic()
		{
			Launch();
			Do("click main", "click numeric", "click arithmetic");
		}

		[Fact]
		public void PracticeMarksEachAnswerAndAsksAnother()
		{
			Arithmetic();
			Assert.Contains("widget timelabel \"01:59\"", Do("click playBtn"));
			Assert.Contains("widget timelabel \"01:58\"", Do("wait 1"));
			// Answer is read twice on the same question, once for the expected label and once for
			// typing, which holds only while typing leaves the question labels as they are.
			Assert.Contains($"widget ans \"{Answer()}\"", Type(Answer()));
			Assert.Contains("widget ans \"\"", Do("click clearbtn"));
			Type(Answer());
			var screen = Do("click next");
			Assert.Contains("widget rightlabel \"1\"", screen);
			Assert.Contains("widget scorelabel \"100\"", screen);
			// Scoring as traced here: next with a right answer gives 100. Next with a wrong one
			// drops it to 75 and counts one wrong. Skip with a wrong answer counts a second wrong
			// but keeps 75, and skip with a right answer raises it to 175.
			Type(Answer() + 1);
			screen = Do("click next");
			Assert.Contains("widget wronglabel \"1\"", screen);
			Assert.Contains("widget scorelabel \"75\"", screen);
			Type(Answer() + 1);
			screen = Do("click skip");
			Assert.Contains("widget wronglabel \"2\"", screen);
			Assert.Contains("widget scorelabel \"75\"", screen);
			Type(Answer());
			Assert.Contains("widget scorelabel \"175\"", Do("click skip"));
		}

		[Fact]
		public void EachRangeSetsHowLargeTheOperandsGrow()
		{
			Arithmetic();
			foreach (var (toggle, bound) in new[] { ("level5bool", 5), ("level10bool", 10), ("level20bool", 20), ("level50bool", 50), ("level100bool", 100), ("dynamicbool", 999) })
			{
				Do("click " + toggle, "click playBtn");
				// Forty skipped questions per range. The first operand must lie in 0 to bound
				// minus 1, and outside division the second in 0 to the smaller of bound and 10,
				// minus 1. For level50 that is up to 49 and up to 9, and at least one first
				// operand must reach half the bound.
				var questions = Enumerable.Range(0, 40).Select(_ => { var q = Question(); Do("click skip"); return q; }).ToList();
				Assert.All(questions, q => Assert.InRange(q.a, 0, bound - 1));
				Assert.All(questions.Where(q => q.op != "/"), q => Assert.InRange(q.b, 0, System.Math.Min(bound, 10) - 1));
				Assert.Contains(questions, q => q.a >= bound / 2);
				Do("click backbtn");
			}
		}

		[Fact]
		public void TheOperationTogglesTakeSignsOutAndAdditionComesBackWhenNothingElseIsLeft()
		{
			Arithmetic();
			Do("click substr", "click mul", "click div", "click playBtn");
			Assert.All(Signs(20), s => Assert.Equal("+", s));
			Do("click homebtn", "click mul", "click playBtn");
			Assert.Equal(new[] { "+", "X" }, Signs(30).Distinct().OrderBy(s => s));
			Do("click homebtn", "click add", "click playBtn");
			// Add is switched off while X is still on from before, so only X may appear; this
			// needs the toggles to survive the homebtn click.
			Assert.All(Signs(20), s => Assert.Equal("X", s));
			Do("click backbtn", "click substr", "click playBtn");
			Assert.Equal(new[] { "-", "X" }, Signs(30).Distinct().OrderBy(s => s));
		}

		[Fact]
		public void ADivisionAlwaysDividesEvenly()
		{
			Arithmetic();
			Do("click level100bool", "click add", "click substr", "click mul");
			for (int round = 0; round < 5; round++)
			{
				Do("click playBtn");
				for (int i = 0; i < 20; i++)
				{
					var (a, op, b) = Question();
					Assert.Equal("/", op);
					// A zero divisor would throw here and fail the test too.
					Assert.Equal(0, a % b);
					Do("click skip");
				}
				Do("click backbtn");
			}
		}

		[Fact]
		public void EndAndTimeOutShowTheirScreensAndReplayAndHomeWork()
		{
			Arithmetic();
			Do("click playBtn");
			Type(Answer());
			Do("click next");
			var screen = Do("click end");
			Assert.Contains("widget scoreatterminate \"100\"", screen);
			Assert.DoesNotContain("widget Val1", screen);
			screen = Do("click replaygameterminate");
			Assert.Contains("widget playBtn", screen);
			Assert.DoesNotContain("widget scoreatterminate", screen);
			Do("click playBtn");
			Type(Answer());
			Do("click next", "click next");
			// 120.1 seconds runs past the clock, which showed 01:59 just after play. The round
			// ends with one right, one wrong and a score of 75.
			screen = Do("wait 120.1");
			Assert.Contains("widget rightatend \"1\"", screen);
			Assert.Contains("widget wrongatend \"1\"", screen);
			Assert.Contains("widget scoreatend \"75\"", screen);
			Assert.Contains("widget playBtn", Do("click replaylevelcomplete"));
			Assert.Contains("widget timelabel \"01:59\"", Do("click playBtn"));
			Assert.Contains("widget level5bool", Do("click homebtn"));
			Assert.StartsWith("== menu", Do("click homefromstart"));
			Do("click arithmetic", "click playBtn");
			Assert.StartsWith("== menu", Do("click homeplayscr"));
			Do("click arithmetic", "click playBtn", "click end");
			Assert.StartsWith("== menu", Do("click homegameover"));
			Do("click arithmetic", "click playBtn", "wait 120.1");
			Assert.StartsWith("== menu", Do("click homelevelcomplete"));
		}
	}
}
