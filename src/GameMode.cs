/*
 * Runs a menu scene: a screen with the logo, background and main button leads to an
 * alphabetic/numeric choice, then to a panel of category buttons, and each category button stores
 * integer codes in PlayerPrefs and loads another scene. Start connects the NGUI buttons to
 * handlers through UIEventListener, reopens the panel last opened by reading the "modeno"
 * PlayerPrefs key, and applies the sound state held in the static muss. Each panel is shown by
 * toggling GameObjects, BoxColliders and TweenScale components, and the matching back handler
 * reverses those toggles. Static fields outlive scene loads, so their values carry over when
 * another scene later loads this one again.
 */
using System.Collections;
using UnityEngine;

public class GameMode : MonoBehaviour
{
	/// <summary>
	/// Button fields are the click targets wired in Start; the alphabetic, numeric, main,
	/// catchletter and missletter buttons and all four back buttons also need a BoxCollider,
	/// because handlers switch it on and off, and NGUI only delivers clicks to objects whose
	/// collider is enabled.
	/// </summary>
	public UIImageButton alphabetic;

	public UIImageButton numeric;

	public UIImageButton main;

	public UIImageButton catchletter;

	public UIImageButton missletter;

	public UIImageButton musicoff;

	public UIImageButton musicon;

	public UIImageButton flower;

	public UIImageButton fruit;

	public UIImageButton animal;

	public UIImageButton dictionary;

	public UIImageButton missflower;

	public UIImageButton missfruit;

	public UIImageButton missanimal;

	public UIImageButton missdctionary;

	public UIImageButton ascending;

	public UIImageButton oddeven;

	public UIImageButton arithmetic;

	public UIButton backfrlettertype;

	public UIButton backfromcatchletter;

	public UIButton backfrommissingletter;

	public UIButton backfromnumeric;

	/// <summary>
	/// Where a handler calls GetComponent&lt;TweenScale&gt;() on a g_ object, that object must
	/// already carry the component, or the call returns null and setting enabled throws.
	/// </summary>
	public GameObject g_alphabetic;

	public GameObject g_numeric;

	public GameObject g_catchletter;

	public GameObject g_missletter;

	public GameObject g_missflower;

	public GameObject g_missfuit;

	/// <summary>
	/// Needs an AudioSource; its volume is set to 0 or 1 alongside AudioListener.volume.
	/// </summary>
	public GameObject musics;

	public GameObject g_flower;

	public GameObject g_fruit;

	public GameObject g_animal;

	public GameObject g_dictionary;

	public GameObject g_missanimal;

	public GameObject g_ascending;

	public GameObject g_oddeven;

	public GameObject g_arithmetic;

	public GameObject g_backfrlettertype;

	/// <summary>
	/// logo and background belong to the first screen and are hidden when it is left; book and
	/// alphanum are shown behind the sub-panels.
	/// </summary>
	public UITexture book;

	public UITexture alphanum;

	public UITexture logo;

	public UITexture background;

	public bool isplay = true;

	public static int modeno;

	/// <summary>
	/// Static, so it stays true across scene loads for the life of the process; only the first
	/// Start clears PlayerPrefs and turns sound on.
	/// </summary>
	public static bool callonce;

	/// <summary>
	/// Starts at 100, but Start overwrites it with the "modeno" value, which PlayerPrefs.GetInt
	/// returns as 0 when the key is absent, so 0 means no panel to reopen.
	/// </summary>
	public static int modenos = 100;

	public static int musicval;

	/// <summary>
	/// Sound state: 1 means on, any other value off. Being static, it survives trips to other
	/// scenes; Start reads it rather than the "musicval" key the music handlers also write.
	/// </summary>
	public static int muss;

	private void Start()
	{
		if (!GameMode.callonce)
		{
			GameMode.callonce = true;
			// Clearing here drops any "modeno" left from an earlier run, so the first Start of a
			// process always shows the first screen.
			PlayerPrefs.DeleteAll();
			GameMode.muss = 1;
		}
		Debug.Log("MUSIC VAL" + GameMode.muss);
		// "modeno" is written 1 by catchLetterEnab, 2 by missletterEnab and 3 by numericgameEnab.
		// Example: after the fruit button loads another scene with "modeno" still 1, the next load
		// of this scene calls CatchLetterEnabs and opens the four catch categories directly.
		GameMode.modenos = PlayerPrefs.GetInt("modeno");
		if (GameMode.modenos == 1)
		{
			this.CatchLetterEnabs();
		}
		if (GameMode.modenos == 2)
		{
			this.missLetterEnabs();
		}
		if (GameMode.modenos == 3)
		{
			this.numericgameenabs();
		}
		// onClick is assigned rather than added, replacing any delegate already on that listener;
		// the restore calls above only toggle objects, so running them before this wiring changes
		// nothing.
		UIEventListener.Get(this.main.gameObject).onClick = new UIEventListener.VoidDelegate(this.TypeEnab);
		UIEventListener.Get(this.alphabetic.gameObject).onClick = new UIEventListener.VoidDelegate(this.alphaEnab);
		UIEventListener.Get(this.catchletter.gameObject).onClick = new UIEventListener.VoidDelegate(this.catchLetterEnab);
		UIEventListener.Get(this.missletter.gameObject).onClick = new UIEventListener.VoidDelegate(this.missletterEnab);
		UIEventListener.Get(this.numeric.gameObject).onClick = new UIEventListener.VoidDelegate(this.numericgameEnab);
		UIEventListener.Get(this.backfrlettertype.gameObject).onClick = new UIEventListener.VoidDelegate(this.backfrLetterTypes);
		UIEventListener.Get(this.backfromcatchletter.gameObject).onClick = new UIEventListener.VoidDelegate(this.backfrcatchletter);
		UIEventListener.Get(this.backfrommissingletter.gameObject).onClick = new UIEventListener.VoidDelegate(this.backfrmissingletter);
		UIEventListener.Get(this.backfromnumeric.gameObject).onClick = new UIEventListener.VoidDelegate(this.backfrmnumeric);
		UIEventListener.Get(this.flower.gameObject).onClick = new UIEventListener.VoidDelegate(this.loadflower);
		UIEventListener.Get(this.fruit.gameObject).onClick = new UIEventListener.VoidDelegate(this.loadfruit);
		UIEventListener.Get(this.animal.gameObject).onClick = new UIEventListener.VoidDelegate(this.loadanimal);
		UIEventListener.Get(this.dictionary.gameObject).onClick = new UIEventListener.VoidDelegate(this.loaddictionary);
		UIEventListener.Get(this.missflower.gameObject).onClick = new UIEventListener.VoidDelegate(this.loadmissflower);
		UIEventListener.Get(this.missanimal.gameObject).onClick = new UIEventListener.VoidDelegate(this.loadmissanimal);
		UIEventListener.Get(this.missfruit.gameObject).onClick = new UIEventListener.VoidDelegate(this.loadmissfruit);
		UIEventListener.Get(this.missfruit.gameObject).onClick = new UIEventListener.VoidDelegate(this.loadmissfruit);
		UIEventListener.Get(this.ascending.gameObject).onClick = new UIEventListener.VoidDelegate(this.loadascending);
		UIEventListener.Get(this.oddeven.gameObject).onClick = new UIEventListener.VoidDelegate(this.loadoddeven);
		UIEventListener.Get(this.arithmetic.gameObject).onClick = new UIEventListener.VoidDelegate(this.loadarithmetic);
		UIEventListener.Get(this.musicon.gameObject).onClick = new UIEventListener.VoidDelegate(this.enablemusic);
		UIEventListener.Get(this.musicoff.gameObject).onClick = new UIEventListener.VoidDelegate(this.disablemusic);
		// Applies the static sound state to both the global AudioListener and the music source,
		// showing musicon while sound is on and musicoff while it is off; those two buttons'
		// handlers flip between the states.
		if (GameMode.muss == 1)
		{
			AudioListener.volume = 1f;
			this.musics.gameObject.GetComponent<AudioSource>().volume = 1f;
			this.isplay = false;
			this.musicon.gameObject.SetActive(true);
			this.musicoff.gameObject.SetActive(false);
			AudioListener.volume = 1f;
		}
		else
		{
			AudioListener.volume = 0f;
			this.musics.gameObject.GetComponent<AudioSource>().volume = 0f;
			this.musicon.gameObject.SetActive(false);
			this.musicoff.gameObject.SetActive(true);
			this.isplay = false;
			AudioListener.volume = 0f;
		}
	}

	/// <summary>
	/// A coroutine runs up to its first yield inside StartCoroutine, so the Android activity
	/// indicator style is set before the caller reaches Application.LoadLevel; it then waits zero
	/// seconds and ends.
	/// </summary>
	private IEnumerator Load()
	{
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Small);
		yield return new WaitForSeconds(0f);
		yield break;
	}

	private void Update()
	{
	}

	/// <summary>
	/// Bound to musicon, which Start shows while sound is on: clicking it mutes both the listener
	/// and the music source, swaps in the musicoff button and stores 0 in muss, so the mute holds
	/// whenever this scene starts again.
	/// </summary>
	private void enablemusic(GameObject g)
	{
		AudioListener.volume = 0f;
		this.musics.gameObject.GetComponent<AudioSource>().volume = 0f;
		this.musicon.gameObject.SetActive(false);
		this.musicoff.gameObject.SetActive(true);
		this.isplay = false;
		AudioListener.volume = 0f;
		GameMode.muss = 0;
		PlayerPrefs.SetInt("musicval", 0);
	}

	/// <summary>
	/// Bound to musicoff: restores volume 1 on the listener and the music source, swaps back to
	/// musicon and stores 1 in muss.
	/// </summary>
	private void disablemusic(GameObject g)
	{
		AudioListener.volume = 1f;
		this.musics.gameObject.GetComponent<AudioSource>().volume = 1f;
		this.isplay = false;
		this.musicon.gameObject.SetActive(true);
		this.musicoff.gameObject.SetActive(false);
		AudioListener.volume = 1f;
		GameMode.muss = 1;
		PlayerPrefs.SetInt("musicval", 1);
	}

	/// <summary>
	/// Leaves the first screen for the alphabetic/numeric choice. Besides deactivating main, it
	/// turns off main's collider and the UISprite on its first child, so main needs at least one
	/// child carrying a UISprite or GetChild throws.
	/// </summary>
	private void TypeEnab(GameObject g)
	{
		this.background.gameObject.SetActive(false);
		this.logo.gameObject.SetActive(false);
		this.alphanum.gameObject.SetActive(true);
		this.main.gameObject.SetActive(false);
		this.main.GetComponent<BoxCollider>().enabled = false;
		this.main.transform.GetChild(0).GetComponent<UISprite>().enabled = false;
		this.alphabetic.gameObject.SetActive(true);
		this.numeric.gameObject.SetActive(true);
	}

	/// <summary>
	/// Opens the catchletter/missletter choice over the book texture, with backfrlettertype as its
	/// back button. It only enables the two TweenScale components rather than restarting them with
	/// UITweener.Begin, and it writes no "modeno" value, so Start never reopens this level.
	/// </summary>
	private void alphaEnab(GameObject g)
	{
		this.logo.gameObject.SetActive(false);
		this.backfrlettertype.gameObject.SetActive(true);
		this.backfrlettertype.GetComponent<BoxCollider>().enabled = true;
		this.missletter.GetComponent<BoxCollider>().enabled = true;
		this.book.gameObject.SetActive(true);
		this.g_catchletter.GetComponent<TweenScale>().enabled = true;
		this.g_missletter.GetComponent<TweenScale>().enabled = true;
		this.catchletter.gameObject.SetActive(true);
		this.missletter.gameObject.SetActive(true);
		this.backfromcatchletter.GetComponent<BoxCollider>().enabled = true;
		this.alphabetic.gameObject.SetActive(false);
		this.numeric.gameObject.SetActive(false);
	}

	/// <summary>
	/// Opens the three missing-letter categories, restarting their scale tweens with a one-second
	/// duration, and leaves backfrommissingletter as the only active back button. Storing 2 under
	/// "modeno" makes Start reopen this panel on later loads until a back handler clears
	/// PlayerPrefs.
	/// </summary>
	private void missletterEnab(GameObject g)
	{
		this.catchletter.gameObject.SetActive(false);
		this.missletter.gameObject.SetActive(false);
		this.missfruit.gameObject.SetActive(true);
		this.missflower.gameObject.SetActive(true);
		this.missanimal.gameObject.SetActive(true);
		this.g_missfuit.gameObject.SetActive(true);
		this.g_missflower.gameObject.SetActive(true);
		this.g_missanimal.gameObject.SetActive(true);
		this.g_missfuit.GetComponent<TweenScale>().enabled = true;
		this.g_missflower.GetComponent<TweenScale>().enabled = true;
		this.g_missanimal.GetComponent<TweenScale>().enabled = true;
		UITweener.Begin<TweenScale>(this.g_missfuit, 1f);
		UITweener.Begin<TweenScale>(this.g_missflower, 1f);
		UITweener.Begin<TweenScale>(this.g_missanimal, 1f);
		this.backfrlettertype.GetComponent<BoxCollider>().enabled = false;
		this.backfromcatchletter.GetComponent<BoxCollider>().enabled = false;
		this.backfrommissingletter.GetComponent<BoxCollider>().enabled = true;
		this.backfrlettertype.gameObject.SetActive(false);
		this.backfromcatchletter.gameObject.SetActive(false);
		this.backfrommissingletter.gameObject.SetActive(true);
		PlayerPrefs.SetInt("modeno", 2);
	}

	/// <summary>
	/// This is the restore path used by Start when "modeno" is 2. Unlike the click path, it also
	/// hides the logo, background and main button and shows alphanum and book, because the title
	/// screen is still showing when Start runs. It does not call UITweener.Begin.
	/// </summary>
	private void missLetterEnabs()
	{
		this.g_missfuit.gameObject.SetActive(true);
		this.g_missflower.gameObject.SetActive(true);
		this.g_missanimal.gameObject.SetActive(true);
		this.catchletter.gameObject.SetActive(false);
		this.missletter.gameObject.SetActive(false);
		this.missfruit.gameObject.SetActive(true);
		this.missflower.gameObject.SetActive(true);
		this.missanimal.gameObject.SetActive(true);
		this.g_missfuit.GetComponent<TweenScale>().enabled = true;
		this.g_missflower.GetComponent<TweenScale>().enabled = true;
		this.g_missanimal.GetComponent<TweenScale>().enabled = true;
		this.logo.gameObject.SetActive(false);
		this.background.gameObject.SetActive(false);
		this.main.gameObject.SetActive(false);
		this.alphanum.gameObject.SetActive(true);
		this.book.gameObject.SetActive(true);
		this.backfrlettertype.GetComponent<BoxCollider>().enabled = false;
		this.backfromcatchletter.GetComponent<BoxCollider>().enabled = false;
		this.backfrommissingletter.GetComponent<BoxCollider>().enabled = true;
		this.backfrlettertype.gameObject.SetActive(false);
		this.backfromcatchletter.gameObject.SetActive(false);
		this.backfrommissingletter.gameObject.SetActive(true);
		this.logo.gameObject.SetActive(false);
		this.main.gameObject.SetActive(false);
		PlayerPrefs.SetInt("modeno", 2);
	}

	/// <summary>
	/// Opens the flower, fruit, animal and dictionary buttons with restarted one-second tweens,
	/// switches the active back button from backfrlettertype to backfromcatchletter, and stores 1
	/// under "modeno" for Start to restore.
	/// </summary>
	private void catchLetterEnab(GameObject g)
	{
		this.backfromcatchletter.gameObject.SetActive(true);
		this.backfrlettertype.gameObject.SetActive(false);
		this.catchletter.GetComponent<BoxCollider>().enabled = false;
		this.g_flower.GetComponent<TweenScale>().enabled = true;
		this.g_fruit.GetComponent<TweenScale>().enabled = true;
		this.g_animal.GetComponent<TweenScale>().enabled = true;
		this.g_dictionary.GetComponent<TweenScale>().enabled = true;
		UITweener.Begin<TweenScale>(this.g_fruit, 1f);
		UITweener.Begin<TweenScale>(this.g_flower, 1f);
		UITweener.Begin<TweenScale>(this.g_animal, 1f);
		UITweener.Begin<TweenScale>(this.g_dictionary, 1f);
		this.catchletter.gameObject.SetActive(false);
		this.missletter.gameObject.SetActive(false);
		this.flower.gameObject.SetActive(true);
		this.fruit.gameObject.SetActive(true);
		this.animal.gameObject.SetActive(true);
		this.dictionary.gameObject.SetActive(true);
		this.catchletter.GetComponent<BoxCollider>().enabled = false;
		this.missletter.GetComponent<BoxCollider>().enabled = false;
		this.backfromcatchletter.GetComponent<BoxCollider>().enabled = true;
		this.backfrlettertype.GetComponent<BoxCollider>().enabled = false;
		PlayerPrefs.SetInt("modeno", 1);
	}

	/// <summary>
	/// Restore path for "modeno" 1, called from Start: it shows the same category buttons as
	/// catchLetterEnab and also hides logo, background and main and shows alphanum and book, but it
	/// only enables the tweens instead of restarting them. Writing 1 again keeps the key set for
	/// later loads.
	/// </summary>
	private void CatchLetterEnabs()
	{
		this.backfromcatchletter.gameObject.SetActive(true);
		this.backfrlettertype.gameObject.SetActive(false);
		this.catchletter.GetComponent<BoxCollider>().enabled = false;
		this.g_flower.GetComponent<TweenScale>().enabled = true;
		this.g_fruit.GetComponent<TweenScale>().enabled = true;
		this.g_animal.GetComponent<TweenScale>().enabled = true;
		this.g_dictionary.GetComponent<TweenScale>().enabled = true;
		this.catchletter.gameObject.SetActive(false);
		this.missletter.gameObject.SetActive(false);
		this.flower.gameObject.SetActive(true);
		this.fruit.gameObject.SetActive(true);
		this.animal.gameObject.SetActive(true);
		this.dictionary.gameObject.SetActive(true);
		this.catchletter.GetComponent<BoxCollider>().enabled = false;
		this.missletter.GetComponent<BoxCollider>().enabled = false;
		this.logo.gameObject.SetActive(false);
		this.background.gameObject.SetActive(false);
		this.main.gameObject.SetActive(false);
		this.alphanum.gameObject.SetActive(true);
		this.book.gameObject.SetActive(true);
		this.backfromcatchletter.GetComponent<BoxCollider>().enabled = true;
		this.backfrlettertype.GetComponent<BoxCollider>().enabled = false;
		PlayerPrefs.SetInt("modeno", 1);
	}

	/// <summary>
	/// Opens the arithmetic, oddeven and ascending buttons from the alphabetic/numeric choice. It
	/// disables the alphabetic and numeric colliders as well as hiding those buttons;
	/// backfrmnumeric turns the colliders back on. alphanum ends active, and 3 is stored under
	/// "modeno".
	/// </summary>
	private void numericgameEnab(GameObject g)
	{
		Debug.Log("Numeric game Enable");
		this.logo.gameObject.SetActive(false);
		this.alphabetic.GetComponent<BoxCollider>().enabled = false;
		this.numeric.GetComponent<BoxCollider>().enabled = false;
		this.alphabetic.gameObject.SetActive(false);
		this.numeric.gameObject.SetActive(false);
		this.book.gameObject.SetActive(true);
		this.backfromnumeric.gameObject.SetActive(true);
		this.backfromnumeric.GetComponent<BoxCollider>().enabled = true;
		this.alphanum.gameObject.SetActive(false);
		this.main.gameObject.SetActive(false);
		this.book.gameObject.SetActive(true);
		this.arithmetic.gameObject.SetActive(true);
		this.oddeven.gameObject.SetActive(true);
		this.ascending.gameObject.SetActive(true);
		this.g_arithmetic.GetComponent<TweenScale>().enabled = true;
		this.g_oddeven.GetComponent<TweenScale>().enabled = true;
		this.g_ascending.GetComponent<TweenScale>().enabled = true;
		UITweener.Begin<TweenScale>(this.g_arithmetic, 1f);
		UITweener.Begin<TweenScale>(this.g_oddeven, 1f);
		UITweener.Begin<TweenScale>(this.g_ascending, 1f);
		this.alphanum.gameObject.SetActive(true);
		PlayerPrefs.SetInt("modeno", 3);
	}

	/// <summary>
	/// Restore path for "modeno" 3, called from Start: it additionally hides background and, unlike
	/// numericgameEnab, leaves the alphabetic and numeric colliders enabled while hiding those
	/// buttons.
	/// </summary>
	private void numericgameenabs()
	{
		Debug.Log("Numeric game Enable");
		this.alphabetic.gameObject.SetActive(false);
		this.numeric.gameObject.SetActive(false);
		this.book.gameObject.SetActive(true);
		this.backfromnumeric.gameObject.SetActive(true);
		this.backfromnumeric.GetComponent<BoxCollider>().enabled = true;
		this.logo.gameObject.SetActive(false);
		this.main.gameObject.SetActive(false);
		this.arithmetic.gameObject.SetActive(true);
		this.oddeven.gameObject.SetActive(true);
		this.ascending.gameObject.SetActive(true);
		this.g_arithmetic.GetComponent<TweenScale>().enabled = true;
		this.g_oddeven.GetComponent<TweenScale>().enabled = true;
		this.g_ascending.GetComponent<TweenScale>().enabled = true;
		UITweener.Begin<TweenScale>(this.g_arithmetic, 1f);
		UITweener.Begin<TweenScale>(this.g_oddeven, 1f);
		UITweener.Begin<TweenScale>(this.g_ascending, 1f);
		this.alphanum.gameObject.SetActive(true);
		this.background.gameObject.SetActive(false);
		PlayerPrefs.SetInt("modeno", 3);
	}

	private void backfrType(GameObject g)
	{
		this.logo.gameObject.SetActive(true);
		this.main.transform.GetChild(0).GetComponent<UISprite>().enabled = true;
		this.main.gameObject.GetComponent<BoxCollider>().enabled = true;
		this.alphabetic.transform.localPosition = new Vector3(-126f, -100f, 0f);
		this.numeric.transform.localPosition = new Vector3(103f, -100f, 0f);
		this.alphabetic.gameObject.SetActive(false);
		this.numeric.gameObject.SetActive(false);
		UITweener.Begin<TweenScale>(this.g_alphabetic, 1f);
		UITweener.Begin<TweenScale>(this.g_numeric, 1f);
	}

	/// <summary>
	/// Returns from the catchletter/missletter choice to the alphabetic/numeric choice: shows logo
	/// again, hides book and the two letter buttons, and disables their tweens. PlayerPrefs are
	/// untouched, and background and alphanum keep whatever state they had.
	/// </summary>
	private void backfrLetterTypes(GameObject g)
	{
		Debug.Log("back from letter type call");
		this.logo.gameObject.SetActive(true);
		UITweener.Begin<TweenScale>(this.g_catchletter, 1f);
		UITweener.Begin<TweenScale>(this.g_missletter, 1f);
		this.g_catchletter.GetComponent<TweenScale>().enabled = false;
		this.g_missletter.GetComponent<TweenScale>().enabled = false;
		this.book.gameObject.SetActive(false);
		this.alphabetic.gameObject.SetActive(true);
		this.numeric.gameObject.SetActive(true);
		this.catchletter.gameObject.SetActive(false);
		this.missletter.gameObject.SetActive(false);
		this.backfrlettertype.gameObject.SetActive(false);
		this.backfrlettertype.GetComponent<BoxCollider>().enabled = false;
	}

	/// <summary>
	/// Returns from the catch categories to the catchletter/missletter choice. DeleteAll removes
	/// "modeno" along with every other key, including "musicval" and "LetterGame", so the next
	/// Start shows the first screen; the sound state is unaffected because it lives in the static
	/// muss.
	/// </summary>
	private void backfrcatchletter(GameObject g)
	{
		PlayerPrefs.DeleteAll();
		UITweener.Begin<TweenScale>(this.g_catchletter, 1f);
		UITweener.Begin<TweenScale>(this.g_missletter, 1f);
		UITweener.Begin<TweenScale>(this.g_fruit, 1f);
		UITweener.Begin<TweenScale>(this.g_flower, 1f);
		UITweener.Begin<TweenScale>(this.g_animal, 1f);
		UITweener.Begin<TweenScale>(this.g_dictionary, 1f);
		this.backfromcatchletter.GetComponent<BoxCollider>().enabled = false;
		this.backfrlettertype.GetComponent<BoxCollider>().enabled = true;
		this.fruit.gameObject.SetActive(false);
		this.animal.gameObject.SetActive(false);
		this.flower.gameObject.SetActive(false);
		this.dictionary.gameObject.SetActive(false);
		this.backfromcatchletter.gameObject.SetActive(false);
		this.backfrlettertype.gameObject.SetActive(true);
		this.catchletter.GetComponent<BoxCollider>().enabled = true;
		this.catchletter.gameObject.SetActive(true);
		this.g_catchletter.GetComponent<TweenScale>().enabled = true;
		this.missletter.gameObject.SetActive(true);
		this.missletter.GetComponent<BoxCollider>().enabled = true;
	}

	/// <summary>
	/// Does for the missing-letter panel what backfrcatchletter does for the catch panel, clearing
	/// PlayerPrefs with the same effect; it also deactivates the three g_ missing groups, which
	/// missletterEnab and missLetterEnabs activate.
	/// </summary>
	private void backfrmissingletter(GameObject g)
	{
		PlayerPrefs.DeleteAll();
		UITweener.Begin<TweenScale>(this.g_missfuit, 1f);
		UITweener.Begin<TweenScale>(this.g_missflower, 1f);
		UITweener.Begin<TweenScale>(this.g_missanimal, 1f);
		UITweener.Begin<TweenScale>(this.g_catchletter, 1f);
		UITweener.Begin<TweenScale>(this.g_missletter, 1f);
		this.backfrommissingletter.GetComponent<BoxCollider>().enabled = false;
		this.backfrlettertype.GetComponent<BoxCollider>().enabled = true;
		this.backfrommissingletter.gameObject.SetActive(false);
		this.backfrlettertype.gameObject.SetActive(true);
		this.missfruit.gameObject.SetActive(false);
		this.missflower.gameObject.SetActive(false);
		this.missanimal.gameObject.SetActive(false);
		this.catchletter.gameObject.SetActive(true);
		this.g_catchletter.GetComponent<TweenScale>().enabled = true;
		this.missletter.gameObject.SetActive(true);
		this.missletter.GetComponent<BoxCollider>().enabled = true;
		this.g_missfuit.gameObject.SetActive(false);
		this.g_missflower.gameObject.SetActive(false);
		this.g_missanimal.gameObject.SetActive(false);
		this.catchletter.gameObject.SetActive(true);
		this.missletter.gameObject.SetActive(true);
	}

	/// <summary>
	/// Returns from the arithmetic, oddeven and ascending buttons to the alphabetic/numeric choice,
	/// undoing numericgameEnab's collider and visibility changes. Unlike the letter back handlers
	/// it leaves PlayerPrefs alone, so "modeno" stays 3 and Start reopens that panel on the next
	/// load.
	/// </summary>
	private void backfrmnumeric(GameObject g)
	{
		Debug.Log("back from numeric");
		this.logo.gameObject.SetActive(true);
		UITweener.Begin<TweenScale>(this.g_oddeven, 1f);
		UITweener.Begin<TweenScale>(this.g_arithmetic, 1f);
		UITweener.Begin<TweenScale>(this.g_ascending, 1f);
		this.alphabetic.GetComponent<BoxCollider>().enabled = true;
		this.numeric.GetComponent<BoxCollider>().enabled = true;
		this.g_oddeven.GetComponent<TweenScale>().enabled = false;
		this.g_arithmetic.GetComponent<TweenScale>().enabled = false;
		this.g_ascending.GetComponent<TweenScale>().enabled = false;
		this.alphabetic.gameObject.SetActive(true);
		this.numeric.gameObject.SetActive(true);
		this.book.gameObject.SetActive(false);
		this.arithmetic.gameObject.SetActive(false);
		this.oddeven.gameObject.SetActive(false);
		this.ascending.gameObject.SetActive(false);
		this.backfromnumeric.gameObject.SetActive(false);
		this.backfromcatchletter.GetComponent<BoxCollider>().enabled = false;
		this.alphanum.gameObject.SetActive(false);
		this.backfromnumeric.GetComponent<BoxCollider>().enabled = false;
	}

	/// <summary>
	/// Each load handler stores codes in PlayerPrefs and then replaces the scene with
	/// Application.LoadLevel. "LetterGame" codes: flower 1, fruit 2, animal 3, dictionary 4 load
	/// "fallingDictionaryInt"; missflower 5, missanimal 6, missfruit 7 load "MissingWordfromdisc".
	/// The "modenos" key written here is separate from the "modeno" key Start reads.
	/// </summary>
	private void loadflower(GameObject g)
	{
		PlayerPrefs.SetInt("LetterGame", 1);
		// Before loading, this loader restarts the four catch tweens and then disables them
		// together with the ascending, arithmetic and oddeven tweens; the other loaders change no
		// tweens.
		UITweener.Begin<TweenScale>(this.g_fruit, 1f);
		UITweener.Begin<TweenScale>(this.g_flower, 1f);
		UITweener.Begin<TweenScale>(this.g_animal, 1f);
		UITweener.Begin<TweenScale>(this.g_dictionary, 1f);
		this.g_fruit.GetComponent<TweenScale>().enabled = false;
		this.g_flower.GetComponent<TweenScale>().enabled = false;
		this.g_animal.GetComponent<TweenScale>().enabled = false;
		this.g_dictionary.GetComponent<TweenScale>().enabled = false;
		this.g_ascending.GetComponent<TweenScale>().enabled = false;
		this.g_arithmetic.GetComponent<TweenScale>().enabled = false;
		this.g_oddeven.GetComponent<TweenScale>().enabled = false;
		base.StartCoroutine(this.Load());
		PlayerPrefs.SetInt("modenos", 1);
		Application.LoadLevel("fallingDictionaryInt");
	}

	/// <summary>
	/// Example: clicking fruit leaves LetterGame = 2 and modenos = 1 in PlayerPrefs, while "modeno"
	/// keeps the 1 stored when the catch panel opened.
	/// </summary>
	private void loadfruit(GameObject g)
	{
		PlayerPrefs.SetInt("LetterGame", 2);
		PlayerPrefs.SetInt("modenos", 1);
		base.StartCoroutine(this.Load());
		Application.LoadLevel("fallingDictionaryInt");
	}

	private void loadanimal(GameObject g)
	{
		PlayerPrefs.SetInt("LetterGame", 3);
		PlayerPrefs.SetInt("modenos", 1);
		base.StartCoroutine(this.Load());
		Application.LoadLevel("fallingDictionaryInt");
	}

	private void loaddictionary(GameObject g)
	{
		PlayerPrefs.SetInt("LetterGame", 4);
		PlayerPrefs.SetInt("modenos", 1);
		base.StartCoroutine(this.Load());
		Application.LoadLevel("fallingDictionaryInt");
	}

	/// <summary>
	/// The missing-letter loaders write 2 under "modenos" and load "MissingWordfromdisc", differing
	/// only in their "LetterGame" code.
	/// </summary>
	private void loadmissflower(GameObject g)
	{
		PlayerPrefs.SetInt("LetterGame", 5);
		PlayerPrefs.SetInt("modenos", 2);
		base.StartCoroutine(this.Load());
		Application.LoadLevel("MissingWordfromdisc");
	}

	private void loadmissanimal(GameObject g)
	{
		PlayerPrefs.SetInt("LetterGame", 6);
		PlayerPrefs.SetInt("modenos", 2);
		base.StartCoroutine(this.Load());
		Application.LoadLevel("MissingWordfromdisc");
	}

	private void loadmissfruit(GameObject g)
	{
		PlayerPrefs.SetInt("LetterGame", 7);
		PlayerPrefs.SetInt("modenos", 2);
		base.StartCoroutine(this.Load());
		Application.LoadLevel("MissingWordfromdisc");
	}

	/// <summary>
	/// The ascending, oddeven and arithmetic loaders pick their target by scene name alone and
	/// write no "LetterGame" value, so any value stored earlier stays in PlayerPrefs.
	/// </summary>
	private void loadascending(GameObject g)
	{
		base.StartCoroutine(this.Load());
		PlayerPrefs.SetInt("modenos", 3);
		Application.LoadLevel("ascending");
	}

	private void loadoddeven(GameObject g)
	{
		base.StartCoroutine(this.Load());
		PlayerPrefs.SetInt("modenos", 3);
		Application.LoadLevel("OddEven");
	}

	private void loadarithmetic(GameObject g)
	{
		base.StartCoroutine(this.Load());
		PlayerPrefs.SetInt("modenos", 3);
		Application.LoadLevel("arithmeticOpNGUI");
	}

	/// <summary>
	/// Clearing on quit means the next launch finds no "modeno" and opens on the first screen.
	/// </summary>
	private void OnApplicationQuit()
	{
		PlayerPrefs.DeleteAll();
	}
}
