/*
 * Runs a two-stage random event. Continue picks evenly between the bad page, where SelectBad takes
 * gold or health, and the passed page, from which ContinueGood picks evenly again between a random
 * positive boon and a random piece of gear. The gear rolled by SetEquipment is held in a field
 * until LeaveWithEquipment equips it or opens the override dialogue.
 */
using UnityEngine;
using UnityEngine.UI;

public class HeroDilema : MonoBehaviour
{
    public GameObject initialArea;

    public GameObject badArea;
    public GameObject badMoney;
    public Text moneyText;
    public GameObject badHealth;
    public Text badText;

    public GameObject passedArea;
    public GameObject goodBoonArea;
    BoonScriptableObject boon;
    public Text boonName;
    public GameObject goodEquipmentArea;
    EquipmentScriptableObject item;
    public GameObject equipmentObj;
    public GameObject overideItem;
    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();

        badArea.SetActive(false);
        badArea.AddComponent<CanvasGroup>();

        badMoney.SetActive(false);
        badMoney.AddComponent<CanvasGroup>();

        badHealth.SetActive(false);
        badHealth.AddComponent<CanvasGroup>();

        passedArea.SetActive(false);
        passedArea.AddComponent<CanvasGroup>();

        goodBoonArea.SetActive(false);
        goodBoonArea.AddComponent<CanvasGroup>();

        goodEquipmentArea.SetActive(false);
        goodEquipmentArea.AddComponent<CanvasGroup>();
    }

    //Just leave
    public void Leave()
    {
        EventManager.instance.Leave();
    }

    //You approach
    //Randomly decide between a bad or a good outcome
    public void Continue()
    {
        EventManager.instance.PageTurned();
        int decide = UnityEngine.Random.Range(0, 2);
        if (decide == 0) //Bad outcome
        {
            EventManager.instance.SwitchPages(initialArea, badArea);
            SelectBad();
        }
        else //Good outcome
        {
            EventManager.instance.SwitchPages(initialArea, passedArea);
        }
    }

    public void SelectBad()
    {
        //either take bad money or lose health
        int badSelect = UnityEngine.Random.Range(500, 800);
        if (PlayerManager.instance.playerStats.playerGold > badSelect)
        {
            badMoney.SetActive(true);
            PlayerManager.instance.playerStats.playerGold -= badSelect;
            moneyText.text = "Lost "+ badSelect.ToString();
        }
        else
        {
            badHealth.SetActive(true);
            // A quarter of maxHealth, rounded: 60 gives 15, and 50 gives 12.5, which RoundToInt
            // rounds to the even value 12.
            int maxHealth = Mathf.RoundToInt(PlayerManager.instance.playerStats.maxHealth * .25f);
            PlayerManager.instance.playerStats.currentHealth -= maxHealth;
            badText.text = "Take " + maxHealth.ToString() + " damage";
        }
    }

    public void ContinueGood()
    {
        EventManager.instance.PageTurned();
        int decide = UnityEngine.Random.Range(0, 2);
        if (decide == 0) //Gain a boon
        {
            EventManager.instance.SwitchPages(passedArea, goodBoonArea);
            SelectBoon();
        }
        else //Gain equipment
        {
            EventManager.instance.SwitchPages(passedArea, goodEquipmentArea);
            SetEquipment();
        }
    }

    public void SelectBoon()
    {
        //gain a random blessing
        boon = BoonManager.instance.GetRandomPositiveBoon();
        BoonManager.instance.SetBoon(boon);
        boonName.text = boon.boonName;
    }

    public void SetEquipment()
    {
        // Values run from 0 to 9; 0 through 8 give rare gear, nine chances in ten, and only 9
        // gives ultrarare.
        int selection = UnityEngine.Random.Range(0, 10);
        //gain an equipment from a selected rarity
        if(selection <= 8)
        {
            item = EquipmentManager.instance.GetRandomGear("rare");
        }
        else
        {
            item = EquipmentManager.instance.GetRandomGear("ultrarare");
        }

        equipmentObj.GetComponent<ItemCardBuilder>().BuildCard(item);
    }

    public void LeaveWithEquipment()
    {
        int equipSlotRoller = (int)item.equipmentSlot;
        // An empty slot equips the item and leaves at once; an occupied slot opens the override
        // dialogue in event mode, and Leave is not called here.
        if (PlayerManager.instance.playerStats.playerEquipment[equipSlotRoller] == null)
        {
            EquipmentManager.instance.EquipItem(item);
            Leave();
        }
        else
        {
            GameObject dialogueObj = Instantiate(overideItem);
            dialogueObj.GetComponent<EquipDialogue>().BuildDialogue(item, 0, "event");
        }
        
    }
}
