/*
 * Treasure event that hands out three rewards in order: 250 gold, an optional card, then a piece
 * of equipment. ContinueToCard draws a card at a rarity rolled from the level-3 table. Either card
 * button then calls SetUpEquipment, which rolls gear the same way. GainItem equips the item or, if
 * its slot is taken, opens the override dialogue. thisCard and thisItem are only set by the
 * earlier steps, so the steps must run in this order.
 */
using UnityEngine;

public class XMarksTheSpot : MonoBehaviour
{
    //PanelObjects
    public GameObject initialArea;
    public GameObject goldArea;
    public GameObject cardAra;
    public GameObject cardObj;
    private CardScriptableObject thisCard;
    public GameObject equipmentArea;
    public GameObject equipmentObj;
    public GameObject equipOveride;
    private EquipmentScriptableObject thisItem;


    public void OnEnable()
    {
        initialArea.SetActive(true);
        goldArea.SetActive(false);
        cardAra.SetActive(false);
        equipmentArea.SetActive(false);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void ContinueToGold()
    {
        initialArea.SetActive(false);
        goldArea.SetActive(true);
        // Gold and the gold-earned progress total both rise by the same 250.
        PlayerManager.instance.playerStats.playerGold = PlayerManager.instance.playerStats.playerGold + 250;
        PlayerManager.instance.PlayerProgress.goldEarned = PlayerManager.instance.PlayerProgress.goldEarned + 250;
    }

    public void ContinueToCard()
    {
        // The level passed to GetLevelRarity is fixed at 3.
        string rarity = RarityGenerator.CalculateDrop(GetLevelRarity.LevelRarity(3));
        goldArea.SetActive(false);
        cardAra.SetActive(true);
        thisCard = CardManager.instance.GetRandomCard(rarity);
        cardObj.GetComponent<CardBuilder>().BuildCard(true, thisCard);

    }

    public void TakeCardAndContinue()
    {
        cardAra.SetActive(false);
        equipmentArea.SetActive(true);
        PlayerManager.instance.playerStats.playerDeck.Add(thisCard);
        // Marks the card as owned once it is added to the deck.
        thisCard.cardHasBeenOwned = true;
        SetUpEquipment();

    }

    public void DontTakeCardAndContinue()
    {
        cardAra.SetActive(false);
        equipmentArea.SetActive(true);
        SetUpEquipment();
    }

    private void SetUpEquipment()
    {
        // Rolled again here, separately from the card's rarity.
        string rarity = RarityGenerator.CalculateDrop(GetLevelRarity.LevelRarity(3));
        thisItem = EquipmentManager.instance.GetRandomGear(rarity);
        equipmentObj.GetComponent<ItemCardBuilder>().BuildCard(thisItem);
    }

    public void GainItem()
    {
        int itemConvert = (int)thisItem.equipmentSlot;

        // The slot enum value indexes playerEquipment. An empty slot means equip and leave;
        // otherwise the dialogue takes over and the event stays open.
        if(PlayerManager.instance.playerStats.playerEquipment[itemConvert] == null)
        {
            EquipmentManager.instance.EquipItem(thisItem);
            Leave();
        }
        else
        {
            GameObject eqMod = Instantiate(equipOveride);
            eqMod.GetComponent<EquipDialogue>().BuildDialogue(thisItem, 0, "event");
        }
    }
}
