/*
 * On start, equips each listed ID found in InvDatabase with a random quality from 12 levels and a
 * level within the item's range, adding InvEquipment if absent, then removes itself.
 */
using UnityEngine;

/// <summary>
/// Equips the specified item on start. Neat when prototyping
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Items")]
public class EquipItems : MonoBehaviour
{
	public int[] itemIDs;

	void Start ()
	{
		if (itemIDs != null && itemIDs.Length > 0)
		{
			InvEquipment equipment = GetComponent<InvEquipment>();
			if (equipment == null) equipment = gameObject.AddComponent<InvEquipment>();

			int rarityLevels = 12;

			for (int i = 0, imax = itemIDs.Length; i < imax; ++i)
			{
				int id = itemIDs[i];
				InvBaseItem bi = InvDatabase.FindByID(id);

				if (bi != null)
				{
					InvGameItem gi = new InvGameItem(id, bi);
					gi.quality = (InvGameItem.Quality)Random.Range(0, rarityLevels);
					gi.itemLevel = NGUITools.RandomRange(bi.minItemLevel, bi.maxItemLevel);
					equipment.Equip(gi);
				}
			}
		}
		// Runs even with a null or empty list, so the component never stays attached after its
		// first frame.
		Destroy(this);
	}
}
