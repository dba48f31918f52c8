// The number-order games: ascending (Destroynum: boards of numbered tiles, tapped smallest or
// largest first, level by level) and DestroyNumber (five tiles tapped smallest first).
using UnityEngine;
using static Example.Build;

namespace Example
{
	public static class NumberScenes
	{
		public static void Ascending()
		{
			var game = Script<Destroynum>(Obj("Destroynum"));
			game.t = new string[10];
			game.no1 = new int[0];
			game.no3 = new int[0];
			game.no4 = new int[0];
			game.g = new GameObject[0];
			for (int level = 1; level <= 10; level++)
			{
				var board = Obj("Level" + level);
				for (int i = 0; i < level; i++) Tile("g" + (i + 1), -8 + 4 * (i % 5), 2 - 4 * (i / 5), board.transform).AddComponent<TextMesh>();
				game.prefab1[level - 1] = Engine.Prefab(board);
			}
			game.prefab2 = Marker("wrong");
			game.prefab3 = Marker("Right");
			game.a = Audio("a");
			game.succ = Audio("succ");
			game.cl = Audio("cl");
		}

		public static void DestroyNumber()
		{
			var game = Script<DestroyNumber>(Obj("DestroyNumber"));
			game.arr = new int[5];
			game.gu = new GUIText[5];
			for (int i = 0; i < 5; i++) game.gu[i] = Tile("number" + (i + 1), -8 + 4 * i, 0).AddComponent<GUIText>();
		}

		/// <summary>A tile that a tap's raycast finds, tagged as Destroynum looks for.</summary>
		static GameObject Tile(string name, float x, float y, Transform parent = null)
		{
			var tile = Obj(name, x, y, 0, parent);
			tile.tag = "ascending";
			tile.AddComponent<BoxCollider>().size = new Vector3(2, 2, 1);
			return tile;
		}

		/// <summary>The mark put on a tapped tile; it shows its name.</summary>
		static GameObject Marker(string name)
		{
			var marker = Obj(name);
			marker.AddComponent<TextMesh>().text = name.ToLowerInvariant();
			return Engine.Prefab(marker);
		}
	}
}
