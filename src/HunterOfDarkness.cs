/*
 * Grows stronger with each fight finished while equipped. Every attack deals extra damage equal to
 * half the fights counted, rounded down.
 */
using UnityEngine;

public class HunterOfDarkness : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;
    public int extraDamage;


    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.hunterOfDarknessCount = 0;
    }

    public void RemoveEquipment()
    {

    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
        // Example: a count of 5 gives 2 extra damage, and the value stays fixed for the fight once
        // the box is set.
        extraDamage = Mathf.RoundToInt(Mathf.Floor(PlayerManager.instance.playerStats.hunterOfDarknessCount / 2));
        box.GetComponent<EffectBox>().effectDescription.text = "Deal an extra " + extraDamage.ToString() + " damage every attack";
    }

    public void CardPlayed()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            Damager.EnemyDamage(extraDamage);
        }
    }

    public void EndOfFight()
    {
        // Incremented after the fight, so it only changes the next fight's bonus.
        PlayerManager.instance.playerStats.hunterOfDarknessCount++;
    }


}
