/*
 * At the end of each player turn, lowers the current enemy's health by 20 directly, shows the
 * damage through EffectThing, adds a fight log line and triggers the box animation.
 */
using UnityEngine;

public class DecayingStaff : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }


    public void EndOfPlayerTurn()
    {
        GameManager.instance.currentEnemy.enemyHealth -= 20;
        FightManager.instance.EffectThing(true, 20, "Damage");
        FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " suffers 20 damage");
        box.GetComponent<EffectBox>().TriggerEffectAnimation();
    }
}
