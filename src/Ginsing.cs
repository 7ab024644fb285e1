/*
 * GainHealth rolls Random.Range(0, 10), an integer from 0 to 9. On 0 or 1 it heals by the full max
 * health, a 2 in 10 chance.
 */
using UnityEngine;

public class Ginsing : MonoBehaviour, IequipmentCard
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

    public void GainHealth()
    {
        int roll = Random.Range(0, 10);

        // A roll of 2 through 9 gives no heal.
        if (roll < 2)
        {
            Damager.PlayerHeal(PlayerManager.instance.playerStats.maxHealth);
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
