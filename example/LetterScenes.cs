// The two letter games: fallingDictionaryInt (MergeScript, catch the letters of a word) and
// MissingWordfromdisc (MissingWordDisc, fill in a word's missing letters). Both drop copies of a
// letter prefab onto a basket, with a floor trigger below it and a score popup prefab.
using UnityEngine;
using static Example.Build;

namespace Example
{
	public static class LetterScenes
	{
		public static void CatchLetter()
		{
			var basket = Obj("basket", 0, 1.06f, -3.84f);
			var game = Script<MergeScript>(basket);
			basket.AddComponent<BasketMovement>();
			Box(basket, 2.4f, 0.6f);
			game.g = LetterPrefab();
			game.waterdropaudio = Audio("waterdropaudio");
			game.failbuzzer = Audio("failbuzzer");
			Floor(-2).AddComponent<MinusScore>().glassBroke = Audio("glassBroke");
			ScoreObjAsset();
		}

		public static void MissingWord()
		{
			var basket = Obj("Basket", 0, 1.75f, -3.84f);
			var game = Script<MissingWordDisc>(basket);
			basket.AddComponent<BasketMovementMissingWord>();
			Box(basket, 2.4f, 0.6f);
			game.g = LetterPrefab();
			game.waterdropaudio = Audio("waterdropaudio");
			game.failbuzzer = Audio("failbuzzer");
			Floor(-5).AddComponent<MinusScoreForMissingWord>().glassBroke = Audio("glassBroke");
			ScoreObjAsset();
		}

		/// <summary>A trigger across the play area, below the basket.</summary>
		static GameObject Floor(float y)
		{
			var floor = Obj("floor", 0, y, -3.84f);
			Box(floor, 30, 1).isTrigger = true;
			return floor;
		}

		static BoxCollider Box(GameObject go, float width, float height)
		{
			var box = go.AddComponent<BoxCollider>();
			box.size = new Vector3(width, height, 2);
			return box;
		}

		/// <summary>The falling letter: a body, a box, a renderer, DestroyMe, and a first child with the letter.</summary>
		static GameObject LetterPrefab()
		{
			var letter = Obj("RandomLetters1");
			letter.tag = "Letter";
			letter.AddComponent<Rigidbody>();
			Box(letter, 1, 1);
			letter.AddComponent<MeshRenderer>();
			letter.AddComponent<DestroyMe>();
			Obj("letter", letter.transform).AddComponent<TextMesh>().text = "?";
			return Engine.Prefab(letter);
		}

		/// <summary>The "+100" / "-50" popup that Resources.Load("ScoreObj") gives.</summary>
		static void ScoreObjAsset()
		{
			var popup = Obj("ScoreObj");
			popup.AddComponent<TextMesh>().font = new Font();
			popup.AddComponent<MeshRenderer>();
			Engine.AddAsset("ScoreObj", Engine.Prefab(popup));
		}
	}
}
