// The scenes started only by name: Buttonmgmt (the other menu, whose buttons show and hide by their
// sprites) and components (the loose scripts, each on its own object, with a readout of results).
using System.Linq;
using UnityEngine;
using static Example.Build;

namespace Example
{
	public static class LooseScenes
	{
		public static void Buttonmgmt()
		{
			var m = Script<Buttonmgmt>(Obj("Buttonmgmt"));
			var ui = Obj("UI Root").transform;
			// Only the main button gets its collider enabled here; every other menu button starts
			// closed.
			m.mainbutton = MenuButton("mainbutton", ui, true);
			// The group is created under the UI Root and stored in its field within the call. Its
			// transform becomes the button's parent, so the disabled TweenTransform on the group
			// is the one that moves this button in.
			m.let = MenuButton("let", (m.alph = Group<TweenTransform>("alph", ui)).transform);
			m.num = MenuButton("num", (m.cls = Group<TweenTransform>("cls", ui)).transform);
			m.cl = MenuButton("cl", (m.catchlettr = Group<TweenTransform>("catchlettr", ui)).transform);
			m.ml = MenuButton("ml", (m.misslettr = Group<TweenTransform>("misslettr", ui)).transform);
			// These three buttons sit directly under the UI Root, with no group tween of their
			// own.
			m.asc = MenuButton("asc", ui);
			m.oddeve = MenuButton("oddeve", ui);
			m.arith = MenuButton("arith", ui);
			m.catchflower = MenuButton("catchflower", (m.catflower = Group<TweenTransform>("catflower", ui)).transform);
			m.catchfruit = MenuButton("catchfruit", (m.catfruit = Group<TweenTransform>("catfruit", ui)).transform);
			m.catchanimal = MenuButton("catchanimal", (m.catanimal = Group<TweenTransform>("catanimal", ui)).transform);
			m.catchdisctionary = MenuButton("catchdisctionary", (m.catdisc = Group<TweenTransform>("catdisc", ui)).transform);
			m.missflower = MenuButton("missflower", (m.misflower = Group<TweenTransform>("misflower", ui)).transform);
			m.missfruit = MenuButton("missfruit", (m.misfruit = Group<TweenTransform>("misfruit", ui)).transform);
			m.missanim = MenuButton("missanim", (m.misani = Group<TweenTransform>("misani", ui)).transform);
			m.missdisc = MenuButton("missdisc", (m.misdisc = Group<TweenTransform>("misdisc", ui)).transform);
			// MenuButton turns every sprite off, so this turns the main button's sprite back on.
			// The host's screen print skips widgets whose first-child sprite is disabled, so it
			// lists only this button at the start.
			m.mainbutton.transform.GetChild(0).GetComponent<UISprite>().enabled = true;
		}

		/// <summary>A closed menu's button: its sprite off, its collider (the script's open flag) as given, its tween still.</summary>
		static UIImageButton MenuButton(string name, Transform parent, bool collider = false)
		{
			var button = Button<UIImageButton>(name, parent);
			// A disabled collider marks the button's menu as closed.
			button.GetComponent<BoxCollider>().enabled = collider;
			// Each button also carries its own TweenTransform, added disabled, besides the one on
			// its group.
			button.gameObject.AddComponent<TweenTransform>().enabled = false;
			// Child 0 is the sprite object that Build.Button adds.
			button.transform.GetChild(0).GetComponent<UISprite>().enabled = false;
			return button;
		}

		public static void Components()
		{
			var readout = Obj("readout").AddComponent<Readout>();

			var mesh = Obj("mesh", -6, 4);
			readout.mesh = mesh.AddComponent<MeshFilter>();
			// Two values on each of three axes give the 8 corners of a unit cube, x varying
			// slowest: (-0.5,-0.5,-0.5), then (-0.5,-0.5,0.5), and so on. The vertices setter
			// stores a copy of the array.
			readout.mesh.mesh.vertices = (from x in new[] { -0.5f, 0.5f } from y in new[] { -0.5f, 0.5f } from z in new[] { -0.5f, 0.5f } select new Vector3(x, y, z)).ToArray();
			var stretch = mesh.AddComponent<InverseMatrix>();
			(stretch.rotAngle, stretch.stretch) = (0, 2);

			var backdrop = Obj("backdrop");
			readout.inset = backdrop.AddComponent<GUITexture>();
			// Scalling is handed the same GUITexture that the readout prints, so any change it
			// makes to pixelInset shows on the "inset" row.
			backdrop.AddComponent<Scalling>().myGUITexture = readout.inset;

			Obj("cubeAccele2", 2, 2).AddComponent<CubeAccele2>();
			Obj("mouseMove", 6, -8).AddComponent<MouseMove>();

			var database = Obj("database").AddComponent<InvDatabase>();
			// The three items have id16 values 0, 1 and 2. FindByID searches the databases on
			// active objects for the id, so this database must stay in the loaded scene.
			database.items.Add(new InvBaseItem { id16 = 0, name = "Sword", minItemLevel = 1, maxItemLevel = 10 });
			database.items.Add(new InvBaseItem { id16 = 1, name = "Shield", minItemLevel = 5, maxItemLevel = 15 });
			database.items.Add(new InvBaseItem { id16 = 2, name = "Helmet", minItemLevel = 20, maxItemLevel = 30 });
			var hero = Obj("equipItems");
			readout.equipment = hero.AddComponent<InvEquipment>();
			// The ids 0 and 2 match Sword and Helmet in the database above; Shield, id 1, is not
			// among them.
			hero.AddComponent<EquipItems>().itemIDs = new[] { 0, 2 };
			var random = Obj("equipRandomItem");
			random.AddComponent<BoxCollider>();
			// EquipRandomItem shares the readout's InvEquipment, so whatever it equips joins the
			// listed items.
			random.AddComponent<EquipRandomItem>().equipment = readout.equipment;
		}

		/// <summary>The host's readout of what the loose scripts did: the mesh's corners, the texture's inset and the equipped items.</summary>
		public class Readout : MonoBehaviour
		{
			public MeshFilter mesh;
			public GUITexture inset;
			public InvEquipment equipment;

			void OnGUI()
			{
				int line = 0;
				// Each Show call advances line, so the rows fall 30 pixels apart at y = 10, 40, 70
				// and so on.
				void Show(string text) => GUI.Label(new Rect(10, 10 + 30 * line++, 400, 30), text);
				Show("corners " + string.Join(" ", mesh.mesh.vertices));
				Show("inset " + inset.pixelInset);
				// One row is printed for each equipped item, in the order the items were equipped.
				foreach (var item in equipment.equippedItems) Show($"equipped {item.baseItem.name} {item.quality} level {item.itemLevel}");
			}
		}
	}
}
