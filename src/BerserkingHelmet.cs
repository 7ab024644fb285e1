/*
 * On each attack card, compares the card effect's MonsterTotal with the player's armor plus 20
 * and, when it is higher, adds one power modifier stack; stacksAdded counts them so RemoveStacks
 * can take them all back.
 */
using UnityEngine;

public class BerserkingHelmet : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public int stacksAdded;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void CheckDamage()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            int monsterCheck = FightManager.instance.playedCard.cardEffectObject.GetComponent<IplayableCard>().MonsterTotal();
            // Example: with armor 15, a total of 40 passes since 40 > 35, while exactly 35 does
            // not.
            if (monsterCheck > PlayerManager.instance.playerStats.playerArmor + 20)
            {
                stacksAdded++;
                PlayerManager.instance.playerStats.playerPowerModifier += 1;
                box.GetComponent<EffectBox>().TriggerEffectAnimation();
            }
        }
    }

    public void RemoveStacks()
    {
        // Subtracting the tracked count undoes every stack, and zeroing it keeps a second call
        // from subtracting again.
        PlayerManager.instance.playerStats.playerPowerModifier -= stacksAdded;
        stacksAdded = 0;
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
