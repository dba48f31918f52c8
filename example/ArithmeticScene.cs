// The arithmetic game (arithmeticOpNGUI, UIManage): the start screen with the play button, the
// range and operation toggles; the play screen with the question, the keypad and its buttons; the
// level-complete and end screens. All NGUI, reached by clicks.
using UnityEngine;
using static Example.Build;

namespace Example
{
	public static class ArithmeticScene
	{
		public static void Build()
		{
			// The root that every screen of this scene hangs under; it is made first so the
			// screens below can be parented to it.
			var ui = Obj("UI Root").transform;
			// Script adds UIManage and gives each of its public Texture fields a blank
			// placeholder, so the script finds no empty textures.
			var m = Script<UIManage>(Obj("UIManage"));
			// Each line creates a screen, stores it in its UIManage field and keeps its transform
			// for parenting. Only the start screen and its main panel are created active; the
			// play, level-complete and end screens start inactive.
			var home = (m.homescr = Obj("homescr", ui)).transform;
			var main = (m.main = Obj("main", home)).transform;
			var play = (m.playScr = Obj("playScr", ui, false)).transform;
			var done = (m.levelcpmplete = Obj("levelcpmplete", ui, false)).transform;
			var end = (m.endscr = Obj("endscr", ui, false)).transform;
			m.playBtn = Button<UIButton>("playBtn", home);
			m.homefromstart = Button<UIImageButton>("homefromstart", home);
			// UIManage keeps this toggle and the four operation toggles as GameObjects, so
			// .gameObject is taken. The other level toggles are kept as the UIToggle itself.
			m.level5bool = Button<UIToggle>("level5bool", main).gameObject;
			m.level10bool = Button<UIToggle>("level10bool", main);
			m.level20bool = Button<UIToggle>("level20bool", main);
			m.level50bool = Button<UIToggle>("level50bool", main);
			m.level100bool = Button<UIToggle>("level100bool", main);
			m.dynamicbool = Button<UIToggle>("dynamicbool", main);
			m.add = Button<UIToggle>("add", main).gameObject;
			m.substr = Button<UIToggle>("substr", main).gameObject;
			m.mul = Button<UIToggle>("mul", main).gameObject;
			m.div = Button<UIToggle>("div", main).gameObject;
			// Puts the values 0 to 3 into UIManage's op list; the list must already exist, since
			// AddRange is called on it directly.
			m.op.AddRange(new[] { 0, 1, 2, 3 });
			// Each name is both the object's name and the UIManage field that gets the label, set
			// through reflection in Labels.
			Labels(m, play, "Val1", "Operation", "Val2", "rightlabel", "wronglabel", "scorelabel", "timelabel");
			m.ans = Widget<UILabel>("ans", play).gameObject;
			// answer is the UILabel on the ans object, so the two fields reach the same label.
			m.answer = m.ans.GetComponent<UILabel>();
			m.line = Widget<UISprite>("line", play).gameObject;
			// The keypad buttons g0 to g9 fill indexes 0 to 9 of m.g, which must already be an
			// array of at least ten slots.
			for (int i = 0; i < 10; i++) m.g[i] = Button<UIButton>("g" + i, play).gameObject;
			m.clearbtn = Button<UIButton>("clearbtn", play);
			m.next = Button<UIButton>("next", play).gameObject;
			m.skip = Button<UIButton>("skip", play).gameObject;
			m.end = Button<UIButton>("end", play).gameObject;
			m.backbtn = Button<UIImageButton>("backbtn", play);
			m.homebtn = Button<UIImageButton>("homebtn", play);
			m.homeplayscr = Button<UIImageButton>("homeplayscr", play);
			Labels(m, done, "levelcompletelable", "levelcompleteend", "rightatend", "wrongatend", "scorelabellevelcomplte", "scoreatend");
			m.replaylevelcomplete = Button<UIButton>("replaylevelcomplete", done).gameObject;
			m.homelevelcomplete = Button<UIImageButton>("homelevelcomplete", done);
			Labels(m, end, "gameoverlabel", "gameoveerend", "rightatterminate", "wrongatterminate", "scorelabelend", "scoreatterminate");
			m.replaygameterminate = Button<UIButton>("replaygameterminate", end).gameObject;
			m.homegameover = Button<UIImageButton>("homegameover", end);
			m.myfont = Widget<UIFont>("myfont", ui);
			m.myfont1 = Widget<UIFont>("myfont1", ui);
			m.myfont3 = Widget<UIFont>("myfont3", ui);
		}

		/// <summary>A UILabel for each named field, on an object of that name.</summary>
		static void Labels(UIManage m, Transform parent, params string[] fields)
		{
			// GetField looks up a public instance field by that exact name. A name with no such
			// field gives null, and SetValue then throws. A field whose type cannot take a UILabel
			// also makes SetValue throw.
			foreach (var field in fields) typeof(UIManage).GetField(field).SetValue(m, Widget<UILabel>(field, parent));
		}
	}
}
