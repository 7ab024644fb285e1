/*
 * Equipment that keeps a bonus damage counter in playerStats.shadowSkinTunic. AddDamage raises it
 * by 5, and RemoveDamage, equipping and unequipping all reset it to 0. Each attack card the player
 * plays deals that counter as extra enemy damage through Damager, and SetEffectBox writes the
 * current bonus into its description.
 */
using UnityEngine;

public class ShadowTunic : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;

    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.shadowSkinTunic = 0;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.shadowSkinTunic = 0;
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
        // The text is built once, when the box is made, so later AddDamage calls do not change it
        // here.
        box.GetComponent<EffectBox>().effectDescription.text = "Deal an extra " + PlayerManager.instance.playerStats.shadowSkinTunic.ToString() + " damage per attack";
    }

    public void AddDamage()
    {
        PlayerManager.instance.playerStats.shadowSkinTunic += 5;
    }

    public void RemoveDamage()
    {
        PlayerManager.instance.playerStats.shadowSkinTunic = 0;
    }

    public void PlayerPlayedCard()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            // After two AddDamage calls the counter is 10, so each attack deals 10 extra; at 0 the
            // call passes zero.
            Damager.EnemyDamage(PlayerManager.instance.playerStats.shadowSkinTunic);
        }
    }
}
