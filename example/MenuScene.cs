// Scene 0, the menu (GameMode): the title screen with every button, tween group, texture and the
// music source that GameMode's fields name, shown or hidden as the title screen starts.
using UnityEngine;
using static Example.Build;

namespace Example
{
	public static class MenuScene
	{
		public static void Build()
		{
			var ui = Obj("UI Root").transform;
			// Script gives GameMode's public Texture fields blank placeholders named after each
			// field.
			var m = Script<GameMode>(Obj("GameMode"));
			m.background = Widget<UITexture>("background", ui);
			m.logo = Widget<UITexture>("logo", ui);
			// The alphanum and book textures start inactive, while the background and logo are
			// shown.
			m.alphanum = Widget<UITexture>("alphanum", ui, false);
			m.book = Widget<UITexture>("book", ui, false);
			m.main = Button<UIImageButton>("main", ui);
			m.musicon = Button<UIImageButton>("musicon", ui);
			// musicoff starts inactive while musicon is shown, so only one of the two music
			// buttons is visible at first.
			m.musicoff = Button<UIImageButton>("musicoff", ui, false);
			m.missdctionary = Button<UIImageButton>("missdctionary", ui, false);
			m.backfromcatchletter = Button<UIButton>("backfromcatchletter", ui, false);
			m.backfrommissingletter = Button<UIButton>("backfrommissingletter", ui, false);
			m.backfromnumeric = Button<UIButton>("backfromnumeric", ui, false);
			// Each group tween is created disabled, and the button inside the group starts
			// inactive, so none of these buttons shows on the title screen.
			m.backfrlettertype = Button<UIButton>("backfrlettertype", (m.g_backfrlettertype = Group<TweenScale>("g_backfrlettertype", ui)).transform, false);
			m.alphabetic = Button<UIImageButton>("alphabetic", (m.g_alphabetic = Group<TweenScale>("g_alphabetic", ui)).transform, false);
			m.numeric = Button<UIImageButton>("numeric", (m.g_numeric = Group<TweenScale>("g_numeric", ui)).transform, false);
			m.catchletter = Button<UIImageButton>("catchletter", (m.g_catchletter = Group<TweenScale>("g_catchletter", ui)).transform, false);
			m.missletter = Button<UIImageButton>("missletter", (m.g_missletter = Group<TweenScale>("g_missletter", ui)).transform, false);
			m.flower = Button<UIImageButton>("flower", (m.g_flower = Group<TweenScale>("g_flower", ui)).transform, false);
			m.fruit = Button<UIImageButton>("fruit", (m.g_fruit = Group<TweenScale>("g_fruit", ui)).transform, false);
			m.animal = Button<UIImageButton>("animal", (m.g_animal = Group<TweenScale>("g_animal", ui)).transform, false);
			m.dictionary = Button<UIImageButton>("dictionary", (m.g_dictionary = Group<TweenScale>("g_dictionary", ui)).transform, false);
			// Unlike the other groups, these three miss-letter groups are themselves created
			// inactive. The field for the fruit group is g_missfuit, and the object takes the same
			// name.
			m.missflower = Button<UIImageButton>("missflower", (m.g_missflower = Group<TweenScale>("g_missflower", ui, false)).transform, false);
			m.missfruit = Button<UIImageButton>("missfruit", (m.g_missfuit = Group<TweenScale>("g_missfuit", ui, false)).transform, false);
			m.missanimal = Button<UIImageButton>("missanimal", (m.g_missanimal = Group<TweenScale>("g_missanimal", ui, false)).transform, false);
			m.ascending = Button<UIImageButton>("ascending", (m.g_ascending = Group<TweenScale>("g_ascending", ui)).transform, false);
			m.oddeven = Button<UIImageButton>("oddeven", (m.g_oddeven = Group<TweenScale>("g_oddeven", ui)).transform, false);
			m.arithmetic = Button<UIImageButton>("arithmetic", (m.g_arithmetic = Group<TweenScale>("g_arithmetic", ui)).transform, false);
			m.musics = Audio("musics");
			m.musics.audio.Play();
		}
	}
}
