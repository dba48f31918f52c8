/*
 * Exercises scenes that are started directly rather than through the main menu. Each test starts
 * with Play.Launch, which resets the statics, clears PlayerPrefs and seeds Random with 1, so
 * random deals repeat from run to run. The tests read screen prints in two ways: Shown keeps the
 * NGUI widget names, and Labels keeps the quoted text of label lines. The tests drive the scene
 * with Do commands, then read components directly from scene objects found by name.
 */
using System.Linq;
using Example;
using UnityEngine;
using Xunit;
using static Tests.Play;

namespace Tests
{
	public class LooseSceneTests
	{
		/// <summary>
		/// Keeps each "label " line from its first quote onward, quotes included. A line ending in
		/// "inset 0,0,1024,768" therefore yields "\"inset 0,0,1024,768\"", which is why the
		/// assertions compare against quoted strings.
		/// </summary>
		static string[] Labels(string screen) =>
			screen.Split('\n').Where(l => l.StartsWith("label ")).Select(l => l.Substring(l.IndexOf('"'))).ToArray();

		[Fact]
		public void TheOtherMenuOpensAndClosesItsGroups()
		{
			Assert.Equal(new[] { "mainbutton" }, Shown(Launch("Buttonmgmt")));
			Assert.Equal(new[] { "mainbutton", "let", "num" }, Shown(Do("click mainbutton")));
			Assert.Equal(new[] { "mainbutton", "let", "num", "cl", "ml" }, Shown(Do("click let")));
			Assert.Equal(new[] { "mainbutton", "let", "num", "cl", "ml", "catchflower", "catchfruit", "catchanimal", "catchdisctionary" }, Shown(Do("click cl")));
			// A second click on cl hides its four buttons again and leaves the let group open.
			Assert.Equal(new[] { "mainbutton", "let", "num", "cl", "ml" }, Shown(Do("click cl")));
			Assert.Equal(new[] { "mainbutton", "let", "num", "cl", "ml", "missflower", "missfruit", "missanim", "missdisc" }, Shown(Do("click ml")));
			Assert.Equal(new[] { "mainbutton", "let", "num", "cl", "ml" }, Shown(Do("click ml")));
			// When cl and ml are both closed, clicking let collapses to the let and num level.
			Assert.Equal(new[] { "mainbutton", "let", "num" }, Shown(Do("click let")));
			Assert.Equal(new[] { "mainbutton", "let", "num", "cl", "ml" }, Shown(Do("click let")));
			// The main button closes every open group at once, and a further click reopens only
			// the first level.
			Assert.Equal(new[] { "mainbutton" }, Shown(Do("click mainbutton")));
			Assert.Equal(new[] { "mainbutton", "let", "num" }, Shown(Do("click mainbutton")));
			// Clicking num swaps out the let and num buttons for its three number buttons.
			Assert.Equal(new[] { "mainbutton", "asc", "oddeve", "arith" }, Shown(Do("click num")));
		}

		[Fact]
		public void OnlyTheShownButtonsTakeClicksAndTheMainButtonTweensBothGroups()
		{
			Launch("Buttonmgmt");
			// A button takes clicks only while its BoxCollider is enabled, so that flag stands for
			// clickability here.
			bool Clickable(string name) => GameObject.Find(name).GetComponent<BoxCollider>().enabled;
			Do("click mainbutton", "click let");
			Assert.True(Clickable("cl") && Clickable("ml"));
			foreach (var group in new[] { "alph", "cls" }) GameObject.Find(group).GetComponent<TweenTransform>().enabled = false; // their tweens have ended
			// Collapsing must switch both group tweens back on, even though they were off.
			Do("click mainbutton");
			Assert.True(GameObject.Find("alph").GetComponent<TweenTransform>().enabled && GameObject.Find("cls").GetComponent<TweenTransform>().enabled);
			// Once the menu is collapsed, none of the four inner buttons takes clicks.
			Assert.False(Clickable("cl") || Clickable("ml") || Clickable("let") || Clickable("num"));
			Do("click mainbutton");
			Assert.True(Clickable("let") && Clickable("num"));
		}

		[Fact]
		public void TheMeshIsStretchedAlongTheAxisItsAngleTilts()
		{
			var screen = Launch("components");
			// At the default angle the eight corners reach ±1 on y and ±0.5 on x and z.
			Assert.Contains("\"corners (-0.5, -1, -0.5) (-0.5, -1, 0.5) (-0.5, 1, -0.5) (-0.5, 1, 0.5) (0.5, -1, -0.5) (0.5, -1, 0.5) (0.5, 1, -0.5) (0.5, 1, 0.5)\"", Labels(screen));
			GameObject.Find("mesh").GetComponent<InverseMatrix>().rotAngle = 90;
			// At rotAngle 90 the stretch moves to z. The one-frame wait lets the component
			// recompute before the labels are read.
			Assert.Contains("\"corners (-0.5, -0.5, -1) (-0.5, -0.5, 1) (-0.5, 0.5, -1) (-0.5, 0.5, 1) (0.5, -0.5, -1) (0.5, -0.5, 1) (0.5, 0.5, -1) (0.5, 0.5, 1)\"", Labels(Do("wait 0.03")));
		}

		[Fact]
		public void TheTextureFillsTheScreen() =>
			Assert.Contains("\"inset 0,0,1024,768\"", Labels(Launch("components")));

		[Fact]
		public void TheCubesAreKeptInsideTheirRanges()
		{
			var screen = Launch("components");
			Assert.Contains("object cubeAccele2 592,204", screen);
			Assert.Contains("object mouseMove 752,704", screen);
			// Holding at 500,300 for one second moves mouseMove from 704 to 544, and another 0.1 s
			// at 500,280 takes it to 464.
			Assert.Contains("object mouseMove 752,544", Do("hold 500 300 1"));
			Assert.Contains("object mouseMove 752,464", Do("hold 500 280 0.1"));
		}

		[Fact]
		public void ItemsAreEquippedWithAQualityAndALevelInTheirRange()
		{
			Launch("components");
			var equipment = GameObject.Find("equipItems").GetComponent<InvEquipment>();
			// After start two items are equipped, and the EquipItems component is already gone
			// from the object.
			Assert.Equal(new[] { "Sword", "Helmet" }, equipment.equippedItems.Select(i => i.baseItem.name));
			Assert.InRange(equipment.equippedItems[1].itemLevel, 20, 30);
			Assert.Null(GameObject.Find("equipItems").GetComponent<EquipItems>());
			// Each of the 20 clicks adds one item, for 22 in all. Each item's level must fall
			// between its base item's minimum and maximum.
			for (int i = 0; i < 20; i++) Do("click equipRandomItem");
			Assert.Equal(22, equipment.equippedItems.Count);
			Assert.All(equipment.equippedItems, item => Assert.InRange(item.itemLevel, item.baseItem.minItemLevel, item.baseItem.maxItemLevel));
			// With seed 1, the 20 random items come from three distinct base items.
			Assert.Equal(3, equipment.equippedItems.Skip(2).Select(i => i.baseItem.name).Distinct().Count());
			// The on-screen label reports the most recent item with its quality and level.
			Assert.Contains($"\"equipped {equipment.equippedItems[21].baseItem.name} {equipment.equippedItems[21].quality} level {equipment.equippedItems[21].itemLevel}\"", Labels(Host.Screen()));
		}
	}
}
