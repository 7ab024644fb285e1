/*
 * Counts finished fights in kills, shown on the status box. A fight end that finds kills at 3 or
 * more gives 1 vitality, recomputes max health as vitality × 5, heals 5 and resets the count.
 */
using UnityEngine;

public class NecklaceOfLife : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public int kills;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, true);
        box.GetComponent<EffectBox>().rounds = kills;
        box.GetComponent<EffectBox>().UpdateEffect();
    }

    public void EndOfFight()
    {
        // Starting from 0, three fight ends raise kills to 3, so the bonus lands on the fourth.
        if(kills >= 3)
        {
            PlayerManager.instance.playerStats.playerVitality++;
            PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
            Damager.PlayerHeal(5);

            kills = 0;
        }
        else
        {
            kills++;
        }
    }
}
