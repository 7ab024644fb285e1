/*
 * Equipment that adds 1 hand size while worn and applies reinforce 10 through EffectManager when
 * its effect box is set.
 */
using UnityEngine;

public class Leathervest : MonoBehaviour, IequipmentCard
{
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.handSize++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.handSize--;
    }

    public void SetEffectBox()
    {
        EffectManager.instance.SetEffect("reinforce", true, 10);
    }
}
