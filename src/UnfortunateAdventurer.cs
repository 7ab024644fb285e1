/*
 * Offers three ways to deal with a dead adventurer, each turning the page and hiding the opening
 * panel before one random outcome. Searching equipment either curses the player with a random
 * negative boon or shows a piece of gear whose rarity scales with hex level plus luck. Searching
 * the bag gives gold, a potion card or nothing, and burying the body gives nothing or a random
 * positive boon. The gear and potion are kept in fields so TakeEquipment and TakePotion can claim
 * what was shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class UnfortunateAdventurer : MonoBehaviour
{
    public GameObject initialArea;

    public GameObject equipmentCurseArea;
    public Text equipmentCurseText;
    /// <summary>
    /// Both the curse and the burial outcomes reuse this field to name the boon in the result text.
    /// </summary>
    public BoonScriptableObject boonToGive;

    public GameObject EquipmentArea;
    public EquipmentScriptableObject item;
    public GameObject equipOverride;
    public GameObject equipmentObj;

    public GameObject searchGoldArea;
    public Text searchGoldText;

    public GameObject searchCardarea;
    public GameObject searchCardObj;
    public CardScriptableObject potion;

    public GameObject searchCardNothingArea;

    public GameObject buryNothingArea;

    public GameObject buryBoonArea;
    public Text buryBoonText;

    public void Start()
    {
        initialArea.SetActive(true);
        equipmentCurseArea.SetActive(false);
        EquipmentArea.SetActive(false);
        searchGoldArea.SetActive(false);
        searchCardarea.SetActive(false);
        searchCardNothingArea.SetActive(false);
        buryNothingArea.SetActive(false);
        buryBoonArea.SetActive(false);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void SearchEquipment()
    {
        EventManager.instance.PageTurned();
        initialArea.SetActive(false);

        // Random.value lies between 0 and 1, so the curse and the gear are each roughly a half
        // chance.
        if(Random.value > 0.5f)
        {
            equipmentCurseArea.SetActive(true);
            boonToGive = BoonManager.instance.GetRandomNegativeBoon();
            BoonManager.instance.SetBoon(boonToGive);
            equipmentCurseText.text = "You feel " + boonToGive.boonName;
        }
        else
        {
            EquipmentArea.SetActive(true);

            // Hex level and luck are summed before the rarity table is chosen, so each point of
            // luck counts the same as one hex level.
            string rarityLevel = RarityGenerator.CalculateDrop(GetLevelRarity.LevelRarity(MapData.currentHex.GetComponent<HexInfo>().hexLevel + PlayerManager.instance.playerStats.playerLuck));
            item = EquipmentManager.instance.GetRandomGear(rarityLevel);
            equipmentObj.GetComponent<ItemCardBuilder>().BuildCard(item);
        }
    }

    public void TakeEquipment()
    {
        int index = (int)item.equipmentSlot;
        if (PlayerManager.instance.playerStats.playerEquipment[index] == null)
        {
            EquipmentManager.instance.EquipItem(item);
            Leave();
        }
        else
        {
            GameObject modal = Instantiate(equipOverride);
            modal.GetComponent<EquipDialogue>().BuildDialogue(item, 0, "event");
        }

    }

    public void SearchBag()
    {
        EventManager.instance.PageTurned();
        initialArea.SetActive(false);

        // Draws 0 to 9: 0 to 3 gives 300 gold (four in ten), 4 and 5 give a potion (two in ten),
        // and 6 to 9 give nothing (four in ten).
        int draw = Random.Range(0, 10);

        if (draw <= 3)
        {
            searchGoldArea.SetActive(true);
            PlayerManager.instance.playerStats.playerGold += 300;
            // The gold is also added to the progress total of gold earned.
            PlayerManager.instance.PlayerProgress.goldEarned += 300;
        }
        else if (draw <= 5)
        {
            searchCardarea.SetActive(true);

            string lootLevel = RarityGenerator.CalculateDrop(GetLevelRarity.LevelRarity(MapData.currentHex.GetComponent<HexInfo>().hexLevel + PlayerManager.instance.playerStats.playerLuck));
            potion = CardManager.instance.GetRandomPotion(lootLevel);
            searchCardObj.GetComponent<CardBuilder>().BuildCard(true, potion);
        }
        else
        {
            searchCardNothingArea.SetActive(true);
        }
        
    }

    public void TakePotion()
    {
        PlayerManager.instance.playerStats.potionDeck.Add(potion);
        potion.cardHasBeenOwned = true;
        Leave();
    }

    public void BuryBody()
    {
        EventManager.instance.PageTurned();
        initialArea.SetActive(false);

        if(Random.value > 0.5f)
        {
            buryNothingArea.SetActive(true);
        }
        else
        {
            buryBoonArea.SetActive(true);

            boonToGive = BoonManager.instance.GetRandomPositiveBoon();
            BoonManager.instance.SetBoon(boonToGive);
            buryBoonText.text = "You feel " + boonToGive.boonName;
        }
    }
}
