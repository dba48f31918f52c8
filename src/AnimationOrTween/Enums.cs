using UnityEngine;

namespace AnimationOrTween
{
	/// <summary>
	/// Whether the tween will start playing forward or in reverse.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Values are signed so they can match DisableCondition's forward and reverse values.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// What to do when something happens (like hover over a button).
	/// </summary>

	public enum Trigger
	{
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}

	/// <summary>
	/// Conditions necessary for disabling the game object after playback is done.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Mirrors Direction's values: -1 reverse, 1 forward, 0 never.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

	/// <summary>
	/// What to do when an object starts playing.
	/// </summary>

	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
	}
}
