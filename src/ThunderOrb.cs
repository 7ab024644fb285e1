/*
 * Counts the player's attack cards across fights in playerStats.thunderOrbcount and shows that
 * count on the effect box. When the count reaches 15, PlayerAttack applies a "stun" effect through
 * EffectManager and starts the count again at 0. Equipping resets the count, and SetEffectBox must
 * run before PlayerAttack so that the box exists.
 */
using UnityEngine;

public class ThunderOrb : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject effectBox;
    public GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.thunderOrbcount = 0;
    }
    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    {
        //start effectbox
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        //set specific details
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, true);
        box.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.thunderOrbcount;
        box.GetComponent<EffectBox>().UpdateEffect();
    }

    public void PlayerAttack()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            PlayerManager.instance.playerStats.thunderOrbcount++;
            box.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.thunderOrbcount;
            box.GetComponent<EffectBox>().UpdateEffect();

            // For example the 15th attack card raises the count from 14 to 15, triggers the stun
            // and puts the counter and box back to 0.
            if (PlayerManager.instance.playerStats.thunderOrbcount >= 15)
            {
                EffectManager.instance.SetEffect("stun", true, 0);
                PlayerManager.instance.playerStats.thunderOrbcount = 0;
                box.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.thunderOrbcount;
                box.GetComponent<EffectBox>().UpdateEffect();
            }
        }
    }
}
