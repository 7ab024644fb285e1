/*
 * Tints a row of equipment slot icons to show which slots the player has filled, and fills item
 * cards for single slots on request. The global alias lets other files refer to the class as
 * CurrentBanner. OnEnable makes the enabled banner the static instance and refreshes the tints,
 * and UpdateReferences repeats that refresh after equipment changes. Each per-slot method takes a
 * card object and shows it only when that slot holds an item.
 */
global using CurrentBanner = EquipmentBanner;
using UnityEngine;
using UnityEngine.UI;

public class EquipmentBanner : MonoBehaviour
{
    /// <summary>
    /// The banner shown last; callers reach it as CurrentBanner.instance.
    /// </summary>
    public static EquipmentBanner instance;
    /// <summary>
    /// Images are matched to playerEquipment by position, so this array must not be longer than the
    /// player's equipment array and must follow the same slot order.
    /// </summary>
    public Image[] equipmentSlots;

    private void OnEnable()
    {
        // This is set before the tint loop, so the banner enabled most recently becomes the
        // instance.
        instance = this;
        for (int i = 0; i < equipmentSlots.Length; i++)
        {
            if (PlayerManager.instance.playerStats.playerEquipment[i] != null)
            {
                equipmentSlots[i].color = Color.white;
            }
            else
            {
                // Empty slots are drawn at 30% brightness with full opacity, while filled slots
                // use white and show the sprite unchanged.
                equipmentSlots[i].color = new Color(0.3f, 0.3f, 0.3f, 1f);
            }
        }
    }

    public void UpdateReferences()
    {
        for (int i = 0; i < equipmentSlots.Length; i++)
        {
            if (PlayerManager.instance.playerStats.playerEquipment[i] != null)
            {
                equipmentSlots[i].color = Color.white;
            }
            else
            {
                equipmentSlots[i].color = new Color(0.3f, 0.3f, 0.3f, 1f);
            }
        }
    }

    public void Hide(GameObject hideObj)
    {
        hideObj.SetActive(false);
    }

    public void Head(GameObject headObj)
    {
        // When the slot is empty, the card object is neither shown nor hidden, so it keeps
        // whatever active state it had; Hide is what turns it off.
        if (PlayerManager.instance.playerStats.playerEquipment[(int)EquipmentType.Head] != null)
        {
            headObj.gameObject.SetActive(true);
            headObj.GetComponent<ItemCardBuilder>().BuildCard(PlayerManager.instance.playerStats.playerEquipment[(int)EquipmentType.Head]);
        }
    }

    public void Chest(GameObject chestObj)
    {
        if (PlayerManager.instance.playerStats.playerEquipment[(int)EquipmentType.Chest] != null)
        {
            chestObj.gameObject.SetActive(true);
            chestObj.GetComponent<ItemCardBuilder>().BuildCard(PlayerManager.instance.playerStats.playerEquipment[(int)EquipmentType.Chest]);
        }
    }

    public void MainItem(GameObject mainObj)
    {
        if (PlayerManager.instance.playerStats.playerEquipment[(int)EquipmentType.MainArm] != null)
        {
            mainObj.gameObject.SetActive(true);
            mainObj.GetComponent<ItemCardBuilder>().BuildCard(PlayerManager.instance.playerStats.playerEquipment[(int)EquipmentType.MainArm]);
        }
    }

    /// <summary>
    /// Follows the same pattern as Head for the off-arm slot, and the remaining slot methods share
    /// this parameter name.
    /// </summary>
    public void OffItem(GameObject mainObj)
    {
        if (PlayerManager.instance.playerStats.playerEquipment[(int)EquipmentType.OffArm] != null)
        {
            mainObj.gameObject.SetActive(true);
            mainObj.GetComponent<ItemCardBuilder>().BuildCard(PlayerManager.instance.playerStats.playerEquipment[(int)EquipmentType.OffArm]);
        }
    }

    public void NeckItem(GameObject mainObj)
    {
        if (PlayerManager.instance.playerStats.playerEquipment[(int)EquipmentType.Neck] != null)
        {
            mainObj.gameObject.SetActive(true);
            mainObj.GetComponent<ItemCardBuilder>().BuildCard(PlayerManager.instance.playerStats.playerEquipment[(int)EquipmentType.Neck]);
        }
    }

    public void RingItem(GameObject mainObj)
    {
        if (PlayerManager.instance.playerStats.playerEquipment[(int)EquipmentType.Ring] != null)
        {
            mainObj.gameObject.SetActive(true);
            mainObj.GetComponent<ItemCardBuilder>().BuildCard(PlayerManager.instance.playerStats.playerEquipment[(int)EquipmentType.Ring]);
        }
    }

    public void ArtifactItem(GameObject mainObj)
    {
        if (PlayerManager.instance.playerStats.playerEquipment[(int)EquipmentType.Artifact] != null)
        {
            mainObj.gameObject.SetActive(true);
            mainObj.GetComponent<ItemCardBuilder>().BuildCard(PlayerManager.instance.playerStats.playerEquipment[(int)EquipmentType.Artifact]);
        }
    }
}
