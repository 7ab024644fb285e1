/*
 * Equipment paired with the Transfusion card. Equipping it adds that card to the deck, blocks
 * healing, and starts a counter in playerStats.transfusionGlove. Each played card with a heal
 * effect adds its total to the counter, and Update keeps canHeal false every frame while the glove
 * exists. Playing the card named Transfusion unequips the item, refreshes the banner and destroys
 * this object, and RemoveEquipment turns healing back on and takes the card out of the deck.
 */
using System.Collections.Generic;
using UnityEngine;

public class TranfusionGlove : MonoBehaviour,IequipmentCard
{
    public GameObject effectBox;
    GameObject box;

    public EquipmentScriptableObject thisItem;
    public CardScriptableObject card;
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.transfusionGlove = 0; // Damage Counter for Transfusion
        PlayerManager.instance.playerStats.canHeal = false;
        PlayerManager.instance.playerStats.playerDeck.Add(card);
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.transfusionGlove = 0;
        PlayerManager.instance.playerStats.canHeal = true;
        PlayerManager.instance.playerStats.playerDeck.Remove(card);
    }

    private void Update()
    {
        // Setting canHeal every frame means any other change to it lasts at most one frame while
        // the glove exists.
        PlayerManager.instance.playerStats.canHeal = false;
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void PlayerPlayedCard()
    {
        // Use any heal card 
        if(FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.heal))
        {
            // The amount comes from the card effect's GetTotal; for example, heals of 6 and then 4
            // leave the counter at 10.
            PlayerManager.instance.playerStats.transfusionGlove += FightManager.instance.playedCard.cardEffectObject.GetComponent<IplayableCard>().GetTotal();
        }
        // The card is matched by its exact name.
        if(FightManager.instance.playedCard.cardName == "Transfusion")
        {
            EquipmentManager.instance.UnequipItem(thisItem);
            CurrentBanner.instance.UpdateReferences();
            // Destroying the object also ends the Update loop that blocks healing.
            Destroy(this.gameObject);
        }
    }
}
