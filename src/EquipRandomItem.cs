using UnityEngine;

/// <summary>
/// Example script showing how to equip a random item.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Random Item")]
public class EquipRandomItem : MonoBehaviour
{
	/// <summary>
	/// To whom [can] we grant an epic equipment drop?
	/// </summary>

	public InvEquipment equipment;

	void OnClick ()
	{
		if (equipment == null) return;
		// Draws only from the first database; the list index doubles as the item id given to
		// InvGameItem.
		System.Collections.Generic.List<InvBaseItem> recipe = InvDatabase.list[0].items;
		if (recipe.Count == 0) return;

		int rarityLevels = 12;

		// Equip a random item
		int itemID = Random.Range(0, recipe.Count);
		InvBaseItem bi = recipe[itemID];
		InvGameItem gi = new InvGameItem(itemID, bi);
		gi.quality = (InvGameItem.Quality)Random.Range(0, rarityLevels);
		gi.itemLevel = NGUITools.RandomRange(bi.minItemLevel, bi.maxItemLevel);
		equipment.Equip(gi);
	}
}
