/*
 * At the end of each enemy turn, frees the player from stun, restores attacking and defending,
 * clears the current enemy's evasion and raises update so listeners refresh; SetEffectBox builds
 * the item's status box, and RemoveEffect does nothing.
 */
using UnityEngine;

public class OmnisightGoggles : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    public GameObject box;
    public EquipmentScriptableObject thisItem;
    public GameEvent update;

    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }

    public void RemoveEffect()
    {

    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void EndOfEnemyturn()
    {
        PlayerManager.instance.playerStats.canAttack = true;
        PlayerManager.instance.playerStats.canDefend = true;
        PlayerManager.instance.playerStats.isStunned = false;
        GameManager.instance.currentEnemy.evasionAmount = 0;
        update.Raise();
    }
}
