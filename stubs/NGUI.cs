// Stand-in for the NGUI widget kit (it cannot be had here), in the global namespace as NGUI's
// classes are: only the members the scripts of src/ call. Widgets draw nothing; the example host
// prints the active ones. A click reaches a script as the OnClick message.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);

	public VoidDelegate onClick;

	void OnClick() => onClick?.Invoke(gameObject);

	/// <summary>The object's listener, added on first use.</summary>
	public static UIEventListener Get(GameObject go) => go.GetComponent<UIEventListener>() ?? go.AddComponent<UIEventListener>();
}

public class UIButton : MonoBehaviour { }

public class UIImageButton : MonoBehaviour { }

public class UIWidget : MonoBehaviour { }

public class UISprite : UIWidget { }

public class UITexture : UIWidget { }

public class UILabel : UIWidget
{
	public string text { get; set; } = "";
	public UIFont font { get; set; }
}

public class UIFont : MonoBehaviour { }

public class UIToggle : MonoBehaviour
{
	public bool value { get; set; }
}

public class UITweener : MonoBehaviour
{
	public float duration = 1;

	/// <summary>Finds or adds the tween on the object, sets its duration and enables it.</summary>
	public static T Begin<T>(GameObject go, float duration) where T : UITweener, new()
	{
		var tween = go.GetComponent<T>() ?? go.AddComponent<T>();
		tween.duration = duration;
		tween.enabled = true;
		return tween;
	}
}

public class TweenScale : UITweener { }

public class TweenTransform : UITweener { }

public static class NGUITools
{
	/// <summary>Both ends included.</summary>
	public static int RandomRange(int min, int max) => Random.Range(min, max + 1);
}

public class InvBaseItem
{
	public int id16;
	public string name;
	public int minItemLevel = 1;
	public int maxItemLevel = 50;
}

public class InvGameItem
{
	public enum Quality
	{
		Broken, Cursed, Damaged, Worn, Sturdy, Polished, Improved, Crafted, Superior, Enchanted, Epic, Legendary,
	}

	public InvGameItem(int id, InvBaseItem bi) => baseItem = bi;

	public InvBaseItem baseItem { get; }
	public Quality quality = Quality.Sturdy;
	public int itemLevel = 1;
}

public class InvDatabase : MonoBehaviour
{
	public List<InvBaseItem> items = new List<InvBaseItem>();

	/// <summary>The databases of the loaded scene.</summary>
	public static InvDatabase[] list => Engine.Active().Select(o => o.GetComponent<InvDatabase>()).Where(d => d != null).ToArray();

	/// <summary>The item whose id16 is the id, in any database.</summary>
	public static InvBaseItem FindByID(int id) => list.SelectMany(d => d.items).FirstOrDefault(i => i.id16 == id);
}

public class InvEquipment : MonoBehaviour
{
	public List<InvGameItem> equippedItems = new List<InvGameItem>();

	public InvGameItem Equip(InvGameItem item)
	{
		equippedItems.Add(item);
		return item;
	}
}
