// The scenes the game loads, in build order: index 0 is the menu. Each builder makes the objects
// the scene's scripts expect, named after the fields they fill.
using UnityEngine;

namespace Example
{
	public static class Scenes
	{
		static bool registered;

		public static void Register()
		{
			if (registered) return;
			registered = true;
			Engine.AddScene("menu", MenuScene.Build);
			Engine.AddScene("fallingDictionaryInt", LetterScenes.CatchLetter);
			Engine.AddScene("MissingWordfromdisc", LetterScenes.MissingWord);
			Engine.AddScene("ascending", NumberScenes.Ascending);
			Engine.AddScene("DestroyNumber", NumberScenes.DestroyNumber);
			Engine.AddScene("OddEven", OddEvenScene.Build);
			Engine.AddScene("arithmeticOpNGUI", ArithmeticScene.Build);
			Engine.AddScene("Buttonmgmt", LooseScenes.Buttonmgmt);
			Engine.AddScene("components", LooseScenes.Components);
		}
	}
}
