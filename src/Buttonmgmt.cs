/*
 * Drives an NGUI game-selection menu by toggling three things on each button: its BoxCollider, the
 * UISprite on its first child, and its TweenTransform. Start wires the main, letter, number,
 * catch-letter and miss-letter buttons to handlers. Enabled colliders double as open/closed flags:
 * cl's for the letter submenu, catchflower's for the catch submenu and missdisc's for the miss
 * submenu. A typical path is a main press showing let and num, a let press opening cl and ml, a cl
 * or ml press opening its four topic buttons, and a main press while cl is enabled collapsing the
 * groups.
 */
using UnityEngine;

public class Buttonmgmt : MonoBehaviour {

    /// <summary>
    /// A button is visible when the UISprite on child 0 is enabled, and clickable when its
    /// BoxCollider is enabled. The handlers read and set these directly, so each listed button is
    /// assumed to have both components and at least one child.
    /// </summary>
    public UIImageButton mainbutton,num,let,cl,ml,asc,oddeve,arith,catchflower,catchfruit,catchanimal,catchdisctionary,missanim,missfruit,missdisc,missflower;
    /// <summary>
    /// Objects whose TweenTransform is restarted through UITweener.Begin. cls, alph, catchlettr and
    /// misslettr are restarted by the main and letter handlers, the cat ones when the catch submenu
    /// closes, and the mis ones when the miss submenu closes.
    /// </summary>
    public GameObject cls,alph,catchlettr,misslettr,catfruit,catanimal,catdisc,catflower,misflower,misdisc,misfruit,misani;

	// Use this for initialization
	void Start () {
        // Plain assignment replaces any onClick delegate already on these listeners. Only these
        // five buttons get handlers; the topic buttons and asc, oddeve and arith are only shown or
        // hidden by this class.
        UIEventListener.Get(mainbutton.gameObject).onClick = TypeEnab;
        UIEventListener.Get(let.gameObject).onClick = letterGameEnab;
        UIEventListener.Get(num.gameObject).onClick = numGameEnab;
        UIEventListener.Get(cl.gameObject).onClick = catchLetterEnab;
        UIEventListener.Get(ml.gameObject).onClick = missLetterEnab;
      
	}
	
	// Update is called once per frame
	void Update () {
	}
                 /// <summary>
                 /// Main button toggle. An enabled collider on cl means the letter submenu is open,
                 /// so the else branch collapses it.
                 /// </summary>
                 void TypeEnab(GameObject g)
                 {

                     // Shows the letter and number buttons again, clickable, before tweening the
                     // subgroups back, so the top level stays visible after collapsing.
                     if (!cl.GetComponent<BoxCollider>().enabled )
                     {

                         // The sprite and the collider are switched together so that a button is
                         // both visible and clickable. Setting only one would leave a button
                         // hidden but still clickable, or shown but not clickable.
                         let.transform.GetChild(0).GetComponent<UISprite>().enabled = true;
                         num.transform.GetChild(0).GetComponent<UISprite>().enabled = true;
                         let.GetComponent<BoxCollider>().enabled = true;
                         num.GetComponent<BoxCollider>().enabled = true;
                         // UITweener.Begin restarts a TweenTransform on the given object with a
                         // one-second duration.
                         UITweener.Begin<TweenTransform>(cls,1f);
                         UITweener.Begin<TweenTransform>(alph,1f);
                         UITweener.Begin<TweenTransform>(catchlettr,1f);
                         UITweener.Begin<TweenTransform>(misslettr,1f);
                         // The cl and ml sprites are hidden and their colliders are left disabled,
                         // so repeated main presses keep landing in this branch until
                         // letterGameEnab opens the letter submenu.
                         cl.transform.GetChild(0).GetComponent<UISprite>().enabled = false;
                         ml.transform.GetChild(0).GetComponent<UISprite>().enabled = false;

                     }
                     else
                     {
                         
                        
                         // This branch is reached only after letterGameEnab has enabled cl's
                         // collider, for example after a main press, then a letter press, then
                         // another main press.
                         UITweener.Begin<TweenTransform>(alph,1f);
                         UITweener.Begin<TweenTransform>(cls,1f);
                         // Disabling cl's collider here makes the next main-button press take the
                         // first branch, and leaves the hidden letter buttons unclickable.
                         cl.GetComponent<BoxCollider>().enabled = false;
                         ml.GetComponent<BoxCollider>().enabled = false;
                         let.GetComponent<BoxCollider>().enabled = false;
                         num.GetComponent<BoxCollider>().enabled = false;
                         let.transform.GetChild(0).GetComponent<UISprite>().enabled =false;
                         num.transform.GetChild(0).GetComponent<UISprite>().enabled = false;
                         cl.transform.GetChild(0).GetComponent<UISprite>().enabled =false;
                         ml.transform.GetChild(0).GetComponent<UISprite>().enabled =false;
                         // The number-game and catch-topic sprites are hidden as well, so a
                         // collapse also hides whatever numGameEnab or catchLetterEnab had shown.
                         arith.transform.GetChild(0).GetComponent<UISprite>().enabled =false;
                         asc.transform.GetChild(0).GetComponent<UISprite>().enabled =false;
                         oddeve.transform.GetChild(0).GetComponent<UISprite>().enabled =false;
                         catchflower.transform.GetChild(0).GetComponent<UISprite>().enabled =false;
                         catchfruit.transform.GetChild(0).GetComponent<UISprite>().enabled =false;
                         catchanimal.transform.GetChild(0).GetComponent<UISprite>().enabled =false;
                         catchdisctionary.transform.GetChild(0).GetComponent<UISprite>().enabled =false;
                         // Disabling these TweenTransform components stops any tween still playing
                         // on cl and ml, so they stay where they are at that moment.
                         cl.GetComponent<TweenTransform>().enabled = false;
                         ml.GetComponent<TweenTransform>().enabled = false;



                     }
                 }

                 /// <summary>
                 /// Toggles the catch-letter and miss-letter buttons, using cl's collider as the
                 /// open flag it shares with TypeEnab.
                 /// </summary>
                 void letterGameEnab(GameObject g1)
                 {
                     if (!cl.GetComponent<BoxCollider>().enabled )
                     {
                       
                         // The two group tweens are restarted and cl's and ml's own
                         // TweenTransforms are enabled in the same call that makes both buttons
                         // visible and clickable.
                         UITweener.Begin<TweenTransform>(catchlettr,1f);
                         UITweener.Begin<TweenTransform>(misslettr,1f);
                         cl.transform.GetChild(0).GetComponent<UISprite>().enabled = true;
                         ml.transform.GetChild(0).GetComponent<UISprite>().enabled = true;
                         cl.GetComponent<TweenTransform>().enabled = true;
                         ml.GetComponent<TweenTransform>().enabled = true;
                         // Enabling cl here also flips the state TypeEnab reads on the next
                         // main-button press.
                         cl.GetComponent<BoxCollider>().enabled = true;
                         ml.GetComponent<BoxCollider>().enabled = true;
                       
                     }
                     else
                     {
                        
                         // Disabling the catch/miss colliders marks the letter submenu as closed
                         // for both handlers.
                         cl.GetComponent<BoxCollider>().enabled = false;
                         ml.GetComponent<BoxCollider>().enabled = false;
                         cl.transform.GetChild(0).GetComponent<UISprite>().enabled =false;
                         ml.transform.GetChild(0).GetComponent<UISprite>().enabled =false;

                         // Unlike the open branch, closing restarts no group tween; it only hides
                         // the two buttons and stops their own tweens.
                         cl.GetComponent<TweenTransform>().enabled = false;
                         ml.GetComponent<TweenTransform>().enabled = false;
                     }
                 }
                 /// <summary>
                 /// There is no open/closed check, so each press shows and enables asc, oddeve and
                 /// arith and starts their tweens. It then hides the let and num sprites without
                 /// touching their colliders.
                 /// </summary>
                 void numGameEnab(GameObject g2)
                 {
                     asc.GetComponent<BoxCollider>().enabled = true;
                     oddeve.GetComponent<BoxCollider>().enabled = true;
                     arith.GetComponent<BoxCollider>().enabled = true;
                     asc.transform.GetChild(0).GetComponent<UISprite>().enabled = true;
                     oddeve.transform.GetChild(0).GetComponent<UISprite>().enabled = true;
                     arith.transform.GetChild(0).GetComponent<UISprite>().enabled = true;
                     asc.GetComponent<TweenTransform>().enabled = true;
                     oddeve.GetComponent<TweenTransform>().enabled = true;
                     arith.GetComponent<TweenTransform>().enabled = true;
                     let.transform.GetChild(0).GetComponent<UISprite>().enabled = false;
                     num.transform.GetChild(0).GetComponent<UISprite>().enabled = false;

                 }

                 /// <summary>
                 /// Toggles the four catch-topic buttons, using catchflower's collider as the flag.
                 /// Opening enables each button's collider, sprite and tween. Closing first
                 /// restarts the four cat group tweens, then disables all three on each button.
                 /// </summary>
                 void catchLetterEnab(GameObject g3)
                 {
                     if (!catchflower.GetComponent<BoxCollider>().enabled)
                     {
                         catchflower.GetComponent<BoxCollider>().enabled = true;
                         catchfruit.GetComponent<BoxCollider>().enabled = true;
                         catchanimal.GetComponent<BoxCollider>().enabled = true;
                         catchdisctionary.GetComponent<BoxCollider>().enabled = true;
                         catchflower.transform.GetChild(0).GetComponent<UISprite>().enabled = true;
                         catchfruit.transform.GetChild(0).GetComponent<UISprite>().enabled = true;
                         catchanimal.transform.GetChild(0).GetComponent<UISprite>().enabled = true;
                         catchdisctionary.transform.GetChild(0).GetComponent<UISprite>().enabled = true;
                         catchflower.GetComponent<TweenTransform>().enabled = true;
                         catchfruit.GetComponent<TweenTransform>().enabled = true;
                         catchanimal.GetComponent<TweenTransform>().enabled = true;
                         catchdisctionary.GetComponent<TweenTransform>().enabled = true;
                     }
                     else
                     {
                         // The group tweens belong to separate objects, so restarting them before
                         // the buttons' own TweenTransforms are disabled lets the group animation
                         // play while the buttons become hidden and unclickable.
                         UITweener.Begin<TweenTransform>(catflower,1f);
                         UITweener.Begin<TweenTransform>(catfruit,1f);
                         UITweener.Begin<TweenTransform>(catanimal,1f);
                         UITweener.Begin<TweenTransform>(catdisc,1f);
                         catchflower.GetComponent<BoxCollider>().enabled = false;
                         catchfruit.GetComponent<BoxCollider>().enabled = false;
                         catchanimal.GetComponent<BoxCollider>().enabled = false;
                         catchdisctionary.GetComponent<BoxCollider>().enabled = false;
                         catchflower.transform.GetChild(0).GetComponent<UISprite>().enabled = false;
                         catchfruit.transform.GetChild(0).GetComponent<UISprite>().enabled = false;
                         catchanimal.transform.GetChild(0).GetComponent<UISprite>().enabled = false;
                         catchdisctionary.transform.GetChild(0).GetComponent<UISprite>().enabled = false;
                         catchflower.GetComponent<TweenTransform>().enabled = false;
                         catchfruit.GetComponent<TweenTransform>().enabled = false;
                         catchanimal.GetComponent<TweenTransform>().enabled = false;
                         catchdisctionary.GetComponent<TweenTransform>().enabled = false;
                     }
                 }

                 /// <summary>
                 /// Works the same way as catchLetterEnab for the four miss-topic buttons, keyed on
                 /// missdisc's collider and replaying the four mis tweens on close.
                 /// </summary>
                 void missLetterEnab(GameObject g4)
                 {
                     // missdisc's collider is set in both branches, which is what makes
                     // consecutive presses alternate between opening and closing.
                     if (!missdisc.GetComponent<BoxCollider>().enabled)
                     {
                         missdisc.GetComponent<BoxCollider>().enabled = true;
                         missflower.GetComponent<BoxCollider>().enabled = true;
                         missfruit.GetComponent<BoxCollider>().enabled = true;
                         missanim.GetComponent<BoxCollider>().enabled = true;
                         missanim.transform.GetChild(0).GetComponent<UISprite>().enabled = true;
                         missdisc.transform.GetChild(0).GetComponent<UISprite>().enabled = true;
                         missflower.transform.GetChild(0).GetComponent<UISprite>().enabled = true;
                         missfruit.transform.GetChild(0).GetComponent<UISprite>().enabled = true;
                         missanim.GetComponent<TweenTransform>().enabled = true;
                         missdisc.GetComponent<TweenTransform>().enabled = true;
                         missflower.GetComponent<TweenTransform>().enabled = true;
                         missfruit.GetComponent<TweenTransform>().enabled = true;
                     }
                     else
                     {
                         // As in catchLetterEnab, the group tweens start before the buttons are
                         // disabled. The order of the individual buttons differs, but each ends
                         // with collider, sprite and tween off.
                         UITweener.Begin<TweenTransform>(misflower,1f);
                         UITweener.Begin<TweenTransform>(misfruit,1f);
                         UITweener.Begin<TweenTransform>(misani,1f);
                         UITweener.Begin<TweenTransform>(misdisc,1f);
                         missdisc.GetComponent<BoxCollider>().enabled = false;
                         missflower.GetComponent<BoxCollider>().enabled = false;
                         missfruit.GetComponent<BoxCollider>().enabled = false;
                         missanim.GetComponent<BoxCollider>().enabled = false;
                         missanim.transform.GetChild(0).GetComponent<UISprite>().enabled = false;
                         missdisc.transform.GetChild(0).GetComponent<UISprite>().enabled = false;
                         missflower.transform.GetChild(0).GetComponent<UISprite>().enabled = false;
                         missfruit.transform.GetChild(0).GetComponent<UISprite>().enabled = false;
                         missanim.GetComponent<TweenTransform>().enabled = false;
                         missdisc.GetComponent<TweenTransform>().enabled = false;
                         missflower.GetComponent<TweenTransform>().enabled = false;
                         missfruit.GetComponent<TweenTransform>().enabled = false;
                     }
                 }
}
