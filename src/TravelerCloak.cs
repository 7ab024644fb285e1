/*
 * Equipment that, whenever EnemyPlayed is invoked, clears both frost and burn on the player and
 * raises the update event.
 */
using UnityEngine;

public class TravelerCloak : MonoBehaviour, IequipmentCard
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
        PlayerManager.instance.playerStats.frostAmount = 0;
        PlayerManager.instance.playerStats.burnAmount = 0;
        // Raised after both values are zeroed, so listeners see the cleared state.
        update.Raise();
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
