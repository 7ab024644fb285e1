/*
 * Costs one max energy and one hand card while equipped, both restored on removal, and sets the
 * current enemy's armor to zero whenever an attack card is played.
 */
using UnityEngine;

public class Excalibur : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy -= 1;
        PlayerManager.instance.playerStats.handSize -= 1;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy += 1;
        PlayerManager.instance.playerStats.handSize += 1;
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void WhenAttacking()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            // WhenAttacking does not use box, so it works even if SetEffectBox has not run.
            GameManager.instance.currentEnemy.enemyArmor = 0;
        }
    }
}
