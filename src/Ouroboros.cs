/*
 * Draws its card for the player once per fight and removes itself from the equipment when a card
 * named "Ouroboros" is played. SetEffectBox clears the used flag, HandDealt then draws the card
 * only on its first call, and EndOfFight adds 10 to a shared counter that equipping resets to 0.
 */
using UnityEngine;

public class Ouroboros : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;
    public CardScriptableObject oroCard;
    public bool used;
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.oyroborosCount = 0;
    }
    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    {
        //start effectbox
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        //set specific details
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
        box.name = "OuroborosEquipment";
        used = false;
    }

    public void HandDealt()
    {
        if (!used)
        {
            FightManager.instance.CardtoDraw(oroCard);
            used = true;
        }
    }

    public void PlayerPlayedCard()
    {
        // The match is by card name, so any played card with this name triggers the removal.
        if(FightManager.instance.playedCard.cardName == "Ouroboros")
        {
            EquipmentManager.instance.UnequipItem(thisItem);
            CurrentBanner.instance.UpdateReferences();
            Destroy(gameObject);
        }
    }

    public void EndOfFight()
    {
        PlayerManager.instance.playerStats.oyroborosCount += 10;
        used = false;
    }
}
