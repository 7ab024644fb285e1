/*
 * Adds 2 hand slots while equipped. Each time the enemy plays a card, it lifts stun and shock from
 * the player and restores attacking and defending.
 */
using UnityEngine;

public class ClaokOfTheZephyr : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    public GameObject box;
    public EquipmentScriptableObject thisItem;
    public GameEvent update;
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.handSize+=2;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.handSize-=2;
    }

    public void SetEffectBox()
    {
        box= Instantiate(effectBox,FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem,false);
    }

    public void EnemyPlayedcard()
    {
        PlayerManager.instance.playerStats.canAttack=true;
        PlayerManager.instance.playerStats.canDefend=true;
        PlayerManager.instance.playerStats.isStunned=false;
        PlayerManager.instance.playerStats.shockAmount=0;
        // Raised after the flags change, so listeners redraw the player's status from the cleared
        // values.
        update.Raise();
        
    }

}
