/*
 * Runs an altar event where the player offers one equipped item and a weighted roll decides the
 * result. SelectEquipment fills a scroll list with a card for each equipped item. Clicking a card
 * toggles selectedEquip. ChoseItem unequips the chosen item, stores its rarity and routes to one
 * of five result pages. The stored rarity then sets the gold amount or the tier of the new gear.
 * The take and leave methods either equip the new item into an empty slot or open an override
 * dialogue.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AStrangeAlter : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject chooseArea;
    public GameObject equipmentPrefab;
    public EquipmentScriptableObject selectedEquip;
    public Transform scrollContent;
    public Button selectEquipBtn;
    public Text selectEquipText;

    /// <summary>
    /// These are weighted outcomes for RarityGenerator.CalculateDrop. ChoseItem matches "nothing",
    /// "upgrade", "destroy" and "gold", and any other result leads to random gear.
    /// </summary>
    public List<DropRates> eventRates = new List<DropRates>();

    public GameObject nothingArea;

    public GameObject UpgradeArea;
    public GameObject upgradeEquipCard;
    private EquipmentScriptableObject upgradeItem;

    public GameObject DestroyArea;

    public GameObject goldarea;
    private int goldAmount;
    public Text goldText;

    public GameObject randomArea;
    public GameObject randomEquipCard;
    private EquipmentScriptableObject randomItem;

    public GameObject equipmentOverride;

    /// <summary>
    /// The offered item's rarity as text. ChoseItem sets it, and the upgrade, gold and random
    /// result methods read it.
    /// </summary>
    string rarity;
    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        chooseArea.SetActive(false);
        chooseArea.AddComponent<CanvasGroup>();
        nothingArea.SetActive(false);
        nothingArea.AddComponent<CanvasGroup>();
        UpgradeArea.SetActive(false);
        UpgradeArea.AddComponent<CanvasGroup>();
        DestroyArea.SetActive(false);
        DestroyArea.AddComponent<CanvasGroup>();
        goldarea.SetActive(false);
        goldarea.AddComponent<CanvasGroup>();
        randomArea.SetActive(false);
        randomArea.AddComponent<CanvasGroup>();
    }

    public void SelectEquipment()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, chooseArea);
        // The confirm button stays disabled until SelectItem picks a card.
        selectEquipBtn.interactable = false;
        selectEquipText.text = "Select equipment";
        foreach (EquipmentScriptableObject item in PlayerManager.instance.playerStats.playerEquipment)
        {
            // Empty equipment slots are null and get no card.
            if (item != null)
            {
                GameObject thisItem = Instantiate(equipmentPrefab, scrollContent);
                thisItem.GetComponent<ItemCardBuilder>().BuildCard(item);
                thisItem.transform.localScale = new Vector3(.5f, .5f, .5f);
                // The lambda captures this iteration's item and card object, so each button passes
                // its own pair to SelectItem.
                thisItem.GetComponent<Button>().onClick.AddListener(() => { SelectItem(item, thisItem); });
            }
        }
    }

    void SelectItem(EquipmentScriptableObject item, GameObject cardObject)
    {
        // Every card is reset to half scale first, so at most one card shows the enlarged
        // highlight.
        foreach (Transform equipCard in scrollContent)
        {
            equipCard.localScale = new Vector3(.5f, .5f, .5f);
        }

        // Clicking the item that is already selected clears the selection. Any other item replaces
        // it, and its card grows by 0.1 on x and y, from 0.5 to 0.6.
        if (item == selectedEquip)
        {
            cardObject.transform.localScale = new Vector3(.5f, .5f, .5f);
            selectedEquip = null;
            selectEquipBtn.interactable = false;
            selectEquipText.text = "Select equipment";
        }
        else
        {
            selectedEquip = item;
            cardObject.transform.localScale += new Vector3(.1f, .1f, 0);
            selectEquipBtn.interactable = true;
            selectEquipText.text = "Choose " + item.equipmentName;
        }
    }

    public void ChoseItem()
    {
        EventManager.instance.PageTurned();
        // The chosen item is unequipped before the outcome is rolled, whichever page follows.
        EquipmentManager.instance.UnequipItem(selectedEquip);
        // The enum name as text, for example Common, which the result methods compare against
        // capitalised names.
        rarity = selectedEquip.equipmentRarity.ToString();
        string dropRarity = RarityGenerator.CalculateDrop(eventRates);
        if ((dropRarity == "nothing"))
        {
            NothingHappened();
        }
        else if (dropRarity == "upgrade")
        {
            UpgradeHappened();
        }
        else if (dropRarity == "destroy")
        {
            DestroyedHappened();
        }
        else if (dropRarity == "gold")
        {
            GoldHappened();
        }
        else
        {
            RandomHappened();
        }
    }

    void NothingHappened()
    {
        EventManager.instance.SwitchPages(chooseArea, nothingArea);
    }

    void UpgradeHappened()
    {
        EventManager.instance.SwitchPages(chooseArea, UpgradeArea);
        // Gear comes one tier above the offered item. Common gives uncommon, Uncommon gives rare,
        // and every other rarity, including Rare, gives ultrarare.
        if (rarity == "Common")
        {
            upgradeItem = EquipmentManager.instance.GetRandomGear("uncommon");
        }
        else if (rarity == "Uncommon")
        {
            upgradeItem = EquipmentManager.instance.GetRandomGear("rare");
        }
        else
        {
            upgradeItem = EquipmentManager.instance.GetRandomGear("ultrarare");
        }
        upgradeEquipCard.GetComponent<ItemCardBuilder>().BuildCard(upgradeItem);
    }

    public void TakeUpgrade()
    {
        // The slot enum's integer value indexes playerEquipment. An empty slot is equipped
        // directly and the event closes. An occupied slot opens the override dialogue, and the
        // event stays open.
        int slotNumber = (int)upgradeItem.equipmentSlot;

        if (PlayerManager.instance.playerStats.playerEquipment[slotNumber] == null)
        {
            EquipmentManager.instance.EquipItem(upgradeItem);
            Leave();
        }
        else
        {
            GameObject thisObj = Instantiate(equipmentOverride);
            thisObj.GetComponent<EquipDialogue>().BuildDialogue(upgradeItem, 0, "event");
        }
    }

    void DestroyedHappened()
    {
        EventManager.instance.SwitchPages(chooseArea, DestroyArea);
    }

    void GoldHappened()
    {
        EventManager.instance.SwitchPages(chooseArea, goldarea);
        // Gold scales with the offered rarity: 200 for Common, 350 for Uncommon, 475 for Rare, and
        // 650 for any other rarity.
        if (rarity == "Common")
        {
            goldAmount = 200;
        }
        else if (rarity == "Uncommon")
        {
            goldAmount = 350;
        }
        else if (rarity == "Rare")
        {
            goldAmount = 475;
        }
        else
        {
            goldAmount = 650;
        }
        goldText.text = goldAmount.ToString();
    }

    public void LeaveWithGold()
    {
        PlayerManager.instance.playerStats.playerGold += goldAmount;
        // The same amount goes to the current gold total and to the goldEarned progress counter.
        PlayerManager.instance.PlayerProgress.goldEarned += goldAmount;
        Leave();
    }

    void RandomHappened()
    {
        EventManager.instance.SwitchPages(chooseArea, randomArea);
        // Random gear matches the offered item's rarity instead of moving up a tier.
        if (rarity == "Common")
        {
            randomItem = EquipmentManager.instance.GetRandomGear("common");
        }
        else if (rarity == "Uncommon")
        {
            randomItem = EquipmentManager.instance.GetRandomGear("uncommon");
        }
        else if (rarity == "Rare")
        {
            randomItem = EquipmentManager.instance.GetRandomGear("rare");
        }
        else
        {
            randomItem = EquipmentManager.instance.GetRandomGear("ultrarare");
        }
        randomEquipCard.GetComponent<ItemCardBuilder>().BuildCard(randomItem);
    }

    public void LeaveWithRandomGear()
    {
        // This uses the same slot check as TakeUpgrade, applied to randomItem.
        int slotNumber = (int)randomItem.equipmentSlot;

        if (PlayerManager.instance.playerStats.playerEquipment[slotNumber] == null)
        {
            EquipmentManager.instance.EquipItem(randomItem);
            Leave();
        }
        else
        {
            GameObject thisObj = Instantiate(equipmentOverride);
            thisObj.GetComponent<EquipDialogue>().BuildDialogue(randomItem, 0, "event");
        }
    }
    public void Leave()
    {
        EventManager.instance.Leave();
    }

}
