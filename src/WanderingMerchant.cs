/*
 * Runs the merchant event: it shows an intro page, then on request picks one random piece of
 * equipment, prices it by rarity, shows it as a card and lets the player buy it with enough gold.
 * Buying into an empty slot pays for the item and equips it at once. If the slot is filled, an
 * equip dialogue opens and is given the item, the price and an "event" tag. GetEquipment sets
 * thisCard and price, and the purchase step reads them.
 */
using UnityEngine;
using UnityEngine.UI;

public class WanderingMerchant : MonoBehaviour
{

    public ItemDatabase itemDatabase;

    public GameObject initialArea;
    public GameObject equipmentArea;

    private EquipmentScriptableObject thisCard;
    public GameObject equipmentHolder;

    private int price;
    public Text priceText;
    public Button purchaseButton;

    public GameObject equipmentModal;

    /// <summary>
    /// Each enable resets to the intro page and adds a CanvasGroup component to each page.
    /// </summary>
    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();

        equipmentArea.SetActive(false);
        equipmentArea.AddComponent<CanvasGroup>();
    }

    public void ViewItem()
    {
        EventManager.instance.PageTurned();
        // The item must be picked before its card is built and its price shown.
        GetEquipment();
        EventManager.instance.SwitchPages(initialArea, equipmentArea);
        equipmentHolder.GetComponent<ItemCardBuilder>().BuildCard(thisCard);

        priceText.text = price.ToString();
        // The button is enabled only when the player's gold is at least the price.
        if (PlayerManager.instance.playerStats.playerGold < price)
        {
            purchaseButton.interactable = false;
        }
        else
        {
            purchaseButton.interactable = true;
        }
    }

    private void GetEquipment()
    {
        // Range(0, 7) yields 0 to 6: values 0 to 5 map to the six named slots and 6 maps to
        // artifacts, so each slot list has the same one-in-seven chance whatever its size.
        int getSlotNum = UnityEngine.Random.Range(0, 7);
        int getEquipmentNum;

        if (getSlotNum == 0)
        {
            getEquipmentNum = UnityEngine.Random.Range(0, itemDatabase.headDatabase.Count);
            thisCard = itemDatabase.headDatabase[getEquipmentNum];
        }
        else if (getSlotNum == 1)
        {
            getEquipmentNum = UnityEngine.Random.Range(0, itemDatabase.offHandDatabase.Count);
            thisCard = itemDatabase.offHandDatabase[getEquipmentNum];
        }
        else if (getSlotNum == 2)
        {
            getEquipmentNum = UnityEngine.Random.Range(0, itemDatabase.mainHandDatabase.Count);
            thisCard = itemDatabase.mainHandDatabase[getEquipmentNum];
        }
        else if (getSlotNum == 3)
        {
            getEquipmentNum = UnityEngine.Random.Range(0, itemDatabase.chestDatabase.Count);
            thisCard = itemDatabase.chestDatabase[getEquipmentNum];
        }
        else if (getSlotNum == 4)
        {
            getEquipmentNum = UnityEngine.Random.Range(0, itemDatabase.ringDatabase.Count);
            thisCard = itemDatabase.ringDatabase[getEquipmentNum];
        }
        else if (getSlotNum == 5)
        {
            getEquipmentNum = UnityEngine.Random.Range(0, itemDatabase.neckDatabase.Count);
            thisCard = itemDatabase.neckDatabase[getEquipmentNum];
        }
        else
        {
            getEquipmentNum = UnityEngine.Random.Range(0, itemDatabase.artifactDatabase.Count);
            thisCard = itemDatabase.artifactDatabase[getEquipmentNum];
        }

        // Halving an exclusive integer range gives these prices: Common 100 to 147, Uncommon 130
        // to 179, Rare 180 to 279 and any other rarity 275 to 399; for example, a Rare roll of 421
        // costs 210.
        if (thisCard.equipmentRarity.ToString() == "Common")
        {
            this.price = UnityEngine.Random.Range(200, 295) / 2;
        }
        else if (thisCard.equipmentRarity.ToString() == "Uncommon")
        {
            this.price = UnityEngine.Random.Range(260, 360) / 2;
        }
        else if (thisCard.equipmentRarity.ToString() == "Rare")
        {
            this.price = UnityEngine.Random.Range(360, 560) / 2;
        }
        else
        {
            this.price = UnityEngine.Random.Range(550, 800) / 2;
        }
    }

    public void PurchaseItem()
    {
        // The number of the slot enum indexes the player's equipment array. Gold is taken here
        // only when that slot is empty; otherwise the price is passed on to the dialogue.
        int slotInt = (int)thisCard.equipmentSlot;

        if (PlayerManager.instance.playerStats.playerEquipment[slotInt] == null)
        {
            PlayerManager.instance.playerStats.playerGold -= this.price;
            PlayerManager.instance.PlayerProgress.goldSpent += this.price;
            EquipmentManager.instance.EquipItem(this.thisCard);
            this.Leave();
        }
        else
        {
            GameObject modal = Instantiate(equipmentModal);
            modal.GetComponent<EquipDialogue>().BuildDialogue(this.thisCard, this.price, "event");
        }
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }
}
