// The odd/even game (OddEven): numbered balls bounce inside four walls; the odd basket Yellow and
// the even basket SkyBlue, moved by the tilt, take the balls that enter them.
using UnityEngine;
using static Example.Build;

namespace Example
{
	public static class OddEvenScene
	{
		const float Deep = 1000; // the balls drift in z; the walls and baskets reach far enough
		// The walls are 10 thick, outside the 24x16 play area, so that fast balls do not pass them in one frame.

		public static void Build()
		{
			Obj("UIINtegration").AddComponent<UIINtegration>();
			Wall("Up", -6.5f, 13, 13, 10);
			Wall("Up1", 6.5f, 13, 13, 10);
			Wall("Down", 0, -13, 26, 10);
			Wall("Right", 17, 0, 10, 36);
			Wall("Left", -17, 0, 10, 36);
			int[] numbers = { 3, 8, 5, 12, 7, 4, 9, 6, 11, 2 };
			for (int i = 0; i < numbers.Length; i++) Ball(numbers[i], -8 + 4 * (i % 5), 5 - 3 * (i / 5));
			var success = Audio("SuccessSound");
			var fail = Audio("FailSound");
			var yellow = Basket("Yellow", 0, -6.5f, 3, 2);
			yellow.AddComponent<Cubeaccelerate>();
			var odd = Script<OddEveCheck>(yellow);
			(odd.SuccessSound, odd.FailSound) = (success, fail);
			var skyBlue = Basket("SkyBlue", 10.5f, 0, 2, 3);
			skyBlue.AddComponent<Cubeaccele1>();
			var even = skyBlue.AddComponent<OddEvenMatch>();
			(even.SuccessSound, even.FailSound) = (success, fail);
		}

		static BoxCollider Box(GameObject go, float width, float height)
		{
			var box = go.AddComponent<BoxCollider>();
			box.size = new Vector3(width, height, Deep);
			return box;
		}

		static void Wall(string tag, float x, float y, float width, float height)
		{
			var wall = Obj("wall" + tag, x, y);
			wall.tag = tag;
			Box(wall, width, height);
		}

		static void Ball(int number, float x, float y)
		{
			var ball = Obj("ball" + number, x, y);
			ball.tag = "No";
			ball.AddComponent<Rigidbody>().useGravity = false;
			ball.AddComponent<BoxCollider>();
			Obj("number", ball.transform).AddComponent<TextMesh>().text = number.ToString();
			ball.AddComponent<MoveObj1>();
		}

		static GameObject Basket(string name, float x, float y, float width, float height)
		{
			var basket = Obj(name, x, y);
			Box(basket, width, height).isTrigger = true;
			return basket;
		}
	}
}
