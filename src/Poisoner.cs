/*
 * Applies one poison through EffectManager each time the player plays an attack card, and shows a
 * box describing this in the player's status area.
 */
using UnityEngine;

public class Poisoner : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    public GameObject playerEffectBox;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
        
    }

    public void RemoveEquipment()
    {
        
    }

    public void SetEffectBox()
    {
        // Kept in a public field so EndOfFight can destroy the same box that was created here.
        playerEffectBox = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        playerEffectBox.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
        playerEffectBox.GetComponent<EffectBox>().effectDescription.text = "Add 1 poison every attack";
    }

    public void PlayerPlayedCard()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            EffectManager.instance.SetEffect("poison",true,1);
        }
    }

    public void EndOfFight()
    {
        Destroy(playerEffectBox);
    }
}
