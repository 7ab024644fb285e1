/*
 * Equipment that, whenever EnemyPlayed is invoked, clears the player's bleed and raises the update
 * event so that listeners can refresh.
 */
using UnityEngine;

public class FortifiedPlate : MonoBehaviour, IequipmentCard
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
        // Bleed is set to zero outright, whatever its stack size.
        PlayerManager.instance.playerStats.bleedAmount = 0;
        update.Raise();
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem,false);
    }
}
