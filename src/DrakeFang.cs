/*
 * On each attack card, CheckCard deals extra enemy damage of 8 per dragon the player has killed;
 * with none killed it deals 0.
 */
using UnityEngine;

public class DrakeFang : MonoBehaviour, IequipmentCard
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
            // Example: 3 dragons killed gives 8 * 3 = 24 damage.
            int damage = 8 * PlayerManager.instance.playerStats.dragonsKilled;

            Damager.EnemyDamage(damage);
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
