/*
 * Cancels the first attack card played in each fight. EndAttacked destroys the played card object,
 * clears the fight manager's reference to it and marks it as not actually played. StartOfFight
 * clears the flag and shows the item's box.
 */
using UnityEngine;

public class HelmOfDarkness : MonoBehaviour, IequipmentCard
{
    public EquipmentScriptableObject thisItem;

    public bool attacked = false;

    public GameObject effectBox;
    private GameObject box;



    public void EquipEquipment()
    {
        
    }

    public void RemoveEquipment()
    {
        
    }

    public void StartOfFight()
    {
        attacked = false;
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);


    }

    public void EndAttacked()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            // The flag limits the cancel to once per fight until StartOfFight resets it.
            if(attacked == false)
            {
                Destroy(FightManager.instance.cardPlayedObj);
                FightManager.instance.cardPlayedObj = null;
                FightManager.instance.cardActuallyPlayed = false;
                attacked = true;
            }
        }
    }

    
}
