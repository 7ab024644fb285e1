/*
 * Equipment that, whenever EnemyPlayed is invoked, clears the player's expose, raises the update
 * event and plays its status box animation.
 */
using UnityEngine;

public class ShirtOfClotting : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;

    public EquipmentScriptableObject thisItem;

    public GameEvent update;

    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }

    public void EnemyPlayed()
    {
        PlayerManager.instance.playerStats.exposeAmount = 0;
        update.Raise();
        // box comes from SetEffectBox, which must run first in the fight.
        box.GetComponent<EffectBox>().TriggerEffectAnimation();
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
