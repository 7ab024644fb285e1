/*
 * Whenever an attack card is played against the player, deals 20 damage directly to the current
 * enemy, shows the number, logs the hit and animates the effect box. SetEffectBox has to run
 * first, because Attacked uses the box it creates.
 */
using UnityEngine;

public class RazorRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public void SetEffectBox()
    {
        //start effectbox
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        //set specific details
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void EquipEquipment()
    {
    }
    public void RemoveEquipment()
    {
    }

    public void Attacked()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            // Subtracts straight from enemyHealth rather than going through Damager.
            GameManager.instance.currentEnemy.enemyHealth -= 20;
            FightManager.instance.EffectThing(true, 20, "Damage");
            FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " suffers 20 damage");
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }
}
