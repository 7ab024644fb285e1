using UnityEngine;

public class TomeOfCombatMastery : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
    }
    public void RemoveEquipment()
    {
    }

    /// <summary>
    /// Draws one random card from the whole card database, shows it in the hand area and adds it to
    /// the player's hand.
    /// </summary>
    public void GainCard()
    {
        //quickly get card at start of game
        //start card object
        var card = Instantiate(FightManager.instance.cardBuilder, FightManager.instance.cardHolder.transform);
        //put in queue to destory later
        FightManager.instance.cardsQ.Enqueue(card);
        //get random index
        var index = Random.Range(0, ResetManager.instance.cardDatabase.allCards.Count);
        // The same index is used for the built card and the hand entry so both refer to the same
        // card.
        card.GetComponent<CardBuilder>().BuildCard(true, ResetManager.instance.cardDatabase.allCards[index]);
        PlayerManager.instance.playerStats.playerHand.Add(ResetManager.instance.cardDatabase.allCards[index]);

        // Needs SetEffectBox to have run first, or box is null.
        box.GetComponent<EffectBox>().TriggerEffectAnimation();
    }

    public void SetEffectBox()
    {
        //start effectbox
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        //set specific details
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
