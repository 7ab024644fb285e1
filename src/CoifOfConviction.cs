/*
 * Deals 35 enemy damage for each attack card while the current enemy can attack, triggering the
 * box animation. At the end of the enemy turn, it clears the player's stun, restores attacking and
 * defending, and raises update so listeners refresh.
 */
using UnityEngine;

public class CoifOfConviction : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;
    public GameEvent update;


    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void Attacked()
    {
        if(FightManager.instance.playedCard.isAttack && GameManager.instance.currentEnemy.canAttack)
        {
            Damager.EnemyDamage(35);
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

    public void EndOfEnemyturn()
    {
        PlayerManager.instance.playerStats.canAttack = true;
        PlayerManager.instance.playerStats.canDefend = true;
        PlayerManager.instance.playerStats.isStunned = false;
        update.Raise();
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
