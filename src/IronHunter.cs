/*
 * Equipment that adds 1 hand size while worn and applies reinforce 40 through EffectManager when
 * its effect box is set.
 */
using UnityEngine;

public class IronHunter : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;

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
        EffectManager.instance.SetEffect("reinforce", true, 40);
    }
}
