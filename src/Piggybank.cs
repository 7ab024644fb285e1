/*
 * On each attack card, deals extra enemy damage of one point per full 150 gold the player holds.
 */
using UnityEngine;

public class Piggybank : MonoBehaviour, IequipmentCard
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

    public void CheckCard()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            int playerGold = PlayerManager.instance.playerStats.playerGold;
            // playerGold / 150 is integer division and already truncates, so 449 gold gives 2
            // damage and anything under 150 gives 0.
            int increaseDamageAmount = Mathf.FloorToInt(playerGold / 150);

            Damager.EnemyDamage(increaseDamageAmount);
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
