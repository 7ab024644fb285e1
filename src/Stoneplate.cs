/*
 * Equipment that costs 1 hand size while worn; setting its effect box applies bolster 30 through
 * EffectManager.
 */
using UnityEngine;

public class Stoneplate : MonoBehaviour, IequipmentCard
{
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.handSize--;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.handSize++;
    }

    public void SetEffectBox()
    {
        EffectManager.instance.SetEffect("bolster", true, 30);
    }
}
