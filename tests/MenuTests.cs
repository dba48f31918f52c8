/*
 * Walks the main menu scene, which Launch starts when no scene is named, by clicking widgets and
 * comparing the widget list from Shown. Home reloads level 0 the way a game's home button does, so
 * the tests can check what the menu keeps across loads. That covers the muted music and the
 * section last opened. Because Launch clears PlayerPrefs, each test starts with music on and no
 * stored section.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Tests.Play;

namespace Tests
{
	public class MenuTests
	{
		[Fact]
		public void EachButtonOpensItsLevelAndEachBackButtonGoesBackOne()
		{
			Assert.Equal(new[] { "background", "logo", "main", "musicon" }, Shown(Launch()));
			// Before main is clicked, alphabetic is not active, so clicking it only produces a log
			// line.
			Assert.Contains("log no active object alphabetic", Do("click alphabetic"));
			Assert.Contains("alphabetic", Shown(Do("click main")));
			// Opening a letter type hides the logo and main, and shows the book and back buttons.
			Assert.Equal(new[] { "alphanum", "book", "musicon", "backfrlettertype", "catchletter", "missletter" }, Shown(Do("click alphabetic")));
			Assert.Equal(new[] { "alphanum", "book", "musicon", "backfromcatchletter", "flower", "fruit", "animal", "dictionary" }, Shown(Do("click catchletter")));
			Assert.Equal(new[] { "alphanum", "book", "musicon", "backfrlettertype", "catchletter", "missletter" }, Shown(Do("click backfromcatchletter")));
			Assert.Equal(new[] { "alphanum", "book", "musicon", "backfrommissingletter", "missflower", "missfruit", "missanimal" }, Shown(Do("click missletter")));
			Assert.Contains("catchletter", Shown(Do("click backfrommissingletter")));
			// backfrlettertype returns to the level that holds alphabetic and numeric.
			Assert.Equal(new[] { "logo", "alphanum", "musicon", "alphabetic", "numeric" }, Shown(Do("click backfrlettertype")));
			Assert.Equal(new[] { "alphanum", "book", "musicon", "backfromnumeric", "ascending", "oddeven", "arithmetic" }, Shown(Do("click numeric")));
			Assert.Equal(new[] { "logo", "musicon", "alphabetic", "numeric" }, Shown(Do("click backfromnumeric")));
		}

		[Fact]
		public void MusicMutesAndTheChoiceHoldsWhenTheMenuIsLoadedAgain()
		{
			Launch();
			var screen = Do("click musicon");
			Assert.Contains("musicoff", Shown(screen));
			Assert.DoesNotContain("musicon", Shown(screen));
			// Muting sets both the global listener and the music source to 0.
			Assert.Equal(0f, AudioListener.volume);
			Assert.Equal(0f, GameObject.Find("musics").audio.volume);
			// After Home, the reloaded menu still shows musicoff and keeps the source at 0.
			Assert.Contains("musicoff", Shown(Home()));
			Assert.Equal(0f, GameObject.Find("musics").audio.volume);
			Assert.Contains("musicon", Shown(Do("click musicoff")));
			// Unmuting restores both volumes to 1.
			Assert.Equal(1f, AudioListener.volume);
			Assert.Equal(1f, GameObject.Find("musics").audio.volume);
		}

		/// <summary>
		/// Each case gives the clicks that reach the topic, joined by '|'. It also gives the topic
		/// widget, the LetterGame number it must store, the scene it loads, and a widget that
		/// proves its section reopened.
		/// </summary>
		[Theory]
		[InlineData("click alphabetic|click catchletter", "flower", 1, "fallingDictionaryInt", "dictionary")]
		[InlineData("click alphabetic|click catchletter", "dictionary", 4, "fallingDictionaryInt", "flower")]
		[InlineData("click alphabetic|click missletter", "missfruit", 7, "MissingWordfromdisc", "missanimal")]
		[InlineData("click numeric", "arithmetic", 0, "arithmeticOpNGUI", "oddeven")]
		public void ATopicStoresItsGameLoadsItsSceneAndTheMenuReopensThatSection(string path, string topic, int letterGame, string scene, string reopened)
		{
			Launch();
			Do("click main");
			Do(path.Split('|'));
			// After a scene load the print starts with "== " followed by the scene name.
			Assert.StartsWith("== " + scene + " ", Do("click " + topic));
			Assert.Equal(letterGame, PlayerPrefs.GetInt("LetterGame"));
			var menu = Home();
			Assert.StartsWith("== menu ", menu);
			Assert.Contains(reopened, Shown(menu));
			// The reopened menu skips the first level, so main is hidden.
			Assert.DoesNotContain("main", Shown(menu));
		}

		[Fact]
		public void GoingBackFromATopicListForgetsTheSection()
		{
			Launch();
			Do("click main", "click alphabetic", "click catchletter", "click backfromcatchletter");
			// Backing out before picking a topic leaves nothing stored, so Home shows the first
			// level again.
			Assert.Equal(new[] { "background", "logo", "main", "musicon" }, Shown(Home()));
		}
	}
}
