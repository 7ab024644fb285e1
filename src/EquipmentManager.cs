using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Puts items into the player's seven equipment slots and keeps one scene object per worn item
/// under equipmentArea.
/// </summary>
public class EquipmentManager : MonoBehaviour
{
    public static EquipmentManager instance;

    public ItemDatabase itemDatabase;
    public GameObject equipmentArea;

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// An occupied slot is unequipped first, so the old item takes its effects back before the new
    /// one applies its own.
    /// </summary>
    public void EquipItem(EquipmentScriptableObject item)
    {
        int slot = (int)item.equipmentSlot;
        if (PlayerManager.instance.playerStats.playerEquipment[slot] != null)
        {
            UnequipItem(PlayerManager.instance.playerStats.playerEquipment[slot]);
        }
        PlayerManager.instance.playerStats.playerEquipment[slot] = item;
        PlaceItem(item).GetComponent<IequipmentCard>().EquipEquipment();
    }

    /// <summary>
    /// The item's object is found by a name equal to its slot number, as ReturnToDust does. The
    /// item is not returned to the inventory.
    /// </summary>
    public void UnequipItem(EquipmentScriptableObject item)
    {
        GameObject.Find(((int)item.equipmentSlot).ToString()).GetComponent<IequipmentCard>().RemoveEquipment();
        DestroyItem(item);
    }

    /// <summary>
    /// Destroys the slot's object and empties the slot without calling RemoveEquipment, because
    /// items call this from inside their own RemoveEquipment.
    /// </summary>
    public void DestroyItem(EquipmentScriptableObject item)
    {
        int slot = (int)item.equipmentSlot;
        Destroy(GameObject.Find(slot.ToString()));
        PlayerManager.instance.playerStats.playerEquipment[slot] = null;
    }

    /// <summary>
    /// Rarity names are matched ignoring case: events pass "ultrarare", the drop tables
    /// "ultraRare". Any other name, or none, draws a common item.
    /// </summary>
    public EquipmentScriptableObject GetRandomGear(string rarity)
    {
        List<EquipmentScriptableObject> gear;
        switch (rarity?.ToLower())
        {
            case "uncommon": gear = itemDatabase.uncommonEquipment; break;
            case "rare": gear = itemDatabase.rareEquipment; break;
            case "ultrarare": gear = itemDatabase.ultraRareEquipment; break;
            default: gear = itemDatabase.commonEquipment; break;
        }
        return gear[Random.Range(0, gear.Count)];
    }

    /// <summary>
    /// Slot names are the EquipmentSlot names matched ignoring case, and "Armor" for the chest. Any
    /// other name draws an artifact.
    /// </summary>
    public EquipmentScriptableObject GetSlotGear(string slot)
    {
        List<EquipmentScriptableObject> gear;
        switch (slot.ToLower())
        {
            case "head": gear = itemDatabase.headDatabase; break;
            case "chest": case "armor": gear = itemDatabase.chestDatabase; break;
            case "mainhand": gear = itemDatabase.mainHandDatabase; break;
            case "offhand": gear = itemDatabase.offHandDatabase; break;
            case "neck": gear = itemDatabase.neckDatabase; break;
            case "ring": gear = itemDatabase.ringDatabase; break;
            default: gear = itemDatabase.artifactDatabase; break;
        }
        return gear[Random.Range(0, gear.Count)];
    }

    /// <summary>
    /// After a continue the stats the items added are already in the save, so the objects are
    /// rebuilt without running EquipEquipment again.
    /// </summary>
    public void AutoLoadEquipment()
    {
        foreach (EquipmentScriptableObject item in PlayerManager.instance.playerStats.playerEquipment)
        {
            if (item != null)
            {
                PlaceItem(item);
            }
        }
    }

    GameObject PlaceItem(EquipmentScriptableObject item)
    {
        GameObject itemObj = Instantiate(item.equipmentObject, equipmentArea.transform);
        itemObj.name = ((int)item.equipmentSlot).ToString();
        return itemObj;
    }
}
