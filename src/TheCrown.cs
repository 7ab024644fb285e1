/*
 * Defines equipment that turns the king discount flag in playerStats on or off as city hexes are
 * entered, and clears it on a purchase or on removal.
 */
using UnityEngine;

public class TheCrown : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.hasKingDiscount = false;
    }

    public void SetEffectBox()
    {
    }

    public void EnteredCity()
    {
        // The flag turns on only while the current hex's visitedAmount is below 2; otherwise it is
        // switched off.
        if (MapData.currentHex.GetComponent<HexInfo>().visitedAmount < 2)
        {
            PlayerManager.instance.playerStats.hasKingDiscount = true;
        }
        else
        {
            PlayerManager.instance.playerStats.hasKingDiscount = false;
        }
    }

    public void BoughtItem()
    {
        // Once a purchase clears the flag, it stays off until the next EnteredCity call sets it
        // again.
        if (PlayerManager.instance.playerStats.hasKingDiscount)
        {
            PlayerManager.instance.playerStats.hasKingDiscount = false;
        }
    }
}
