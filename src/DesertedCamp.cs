/*
 * Runs a deserted-camp encounter that rolls one outcome from eventRates when the camp is checked:
 * a thief fight, a 200 gold reward, a random potion card or a random piece of equipment. CheckCamp
 * shows the matching reward page and builds its card. It stores the chosen potion index or
 * equipment in fields that the matching LeaveWith method later grants. Equipment goes on directly
 * when its slot is empty; otherwise an EquipDialogue modal is opened.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class DesertedCamp : MonoBehaviour
{
    [Header("Basic items needed")]
    public ItemDatabase itemDatabase;

    [Header("Reward Objects")]
    public GameObject initial;
    public GameObject reward;
    public GameObject fight;
    public GameObject gold;
    public GameObject equipment;
    public GameObject potion;

    [Header("Fight")]
    public EnemyScriptableObject thief;

    [Header("Equipment")]
    public GameObject equipmentHolder;
    EquipmentScriptableObject thisEquipment;
    public GameObject equipmentModal;

    [Header("Potion")]
    public GameObject cardHolder;
    public CardScriptableObject[] potionCard;
    /// <summary>
    /// Index into potionCard chosen in CheckCamp. LeaveWithPotion uses it so that the granted card
    /// matches the one displayed.
    /// </summary>
    int randomNum;

    [Header("Possibilities")]
    public List<DropRates> eventRates = new List<DropRates>();

    /// <summary>
    /// Resets to the start page, with every outcome page hidden, each time the event is shown.
    /// </summary>
    public void OnEnable()
    {
        initial.SetActive(true);
        reward.SetActive(false);
        fight.SetActive(false);
        gold.SetActive(false);
        equipment.SetActive(false);
        potion.SetActive(false);
    }

    public void CheckCamp()
    {
        EventManager.instance.PageTurned();

        initial.SetActive(false);
        reward.SetActive(true);

        // Every key other than fight, gold and potion falls to the equipment branch.
        string eventDrop = RarityGenerator.CalculateDrop(eventRates);

        if (eventDrop == "fight")
        {
            fight.SetActive(true);
        }
        else if (eventDrop == "gold")
        {
            gold.SetActive(true);
        }
        else if (eventDrop == "potion")
        {
            potion.SetActive(true);

            randomNum = UnityEngine.Random.Range(0, potionCard.Length);
            cardHolder.GetComponent<CardBuilder>().BuildCard(true, potionCard[randomNum]);
        }
        else
        {
            equipment.SetActive(true);
            GetEquipment();
            equipmentHolder.GetComponent<ItemCardBuilder>().BuildCard(thisEquipment);
        }

        initial.SetActive(false);
    }

    public void GetEquipment() //Figures out what equipment we give, then assigns it to a thisEquipment
    {
        // The upper bound of Range is exclusive, so 0 to 6 picks one of seven slot lists with
        // equal odds, and then an item uniformly from that list. Each item's chance is therefore
        // one seventh divided by the size of its list.
        int rand = Random.Range(0, 7);
        if (rand == 0)
        {
            int rand2 = UnityEngine.Random.Range(0, itemDatabase.headDatabase.Count);
            thisEquipment = itemDatabase.headDatabase[rand2];
        }
        else if (rand == 1)
        {
            int rand2 = UnityEngine.Random.Range(0, itemDatabase.offHandDatabase.Count);
            thisEquipment = itemDatabase.offHandDatabase[rand2];
        }
        else if (rand == 2)
        {
            int rand2 = UnityEngine.Random.Range(0, itemDatabase.mainHandDatabase.Count);
            thisEquipment = itemDatabase.mainHandDatabase[rand2];
        }
        else if (rand == 3)
        {
            int rand2 = UnityEngine.Random.Range(0, itemDatabase.chestDatabase.Count);
            thisEquipment = itemDatabase.chestDatabase[rand2];
        }
        else if (rand == 4)
        {
            int rand2 = UnityEngine.Random.Range(0, itemDatabase.ringDatabase.Count);
            thisEquipment = itemDatabase.ringDatabase[rand2];
        }
        else if (rand == 5)
        {
            int rand2 = UnityEngine.Random.Range(0, itemDatabase.neckDatabase.Count);
            thisEquipment = itemDatabase.neckDatabase[rand2];
        }
        else
        {
            int rand2 = UnityEngine.Random.Range(0, itemDatabase.artifactDatabase.Count);
            thisEquipment = itemDatabase.artifactDatabase[rand2];
        }
    }

    public void LeaveWithGold() //Gives the gold and then leaves the scene
    {
        PlayerManager.instance.playerStats.playerGold += 200;
        // The gold is added both to the spendable total and to the run's earned-gold record.
        PlayerManager.instance.PlayerProgress.goldEarned += 200;
        Leave();
    }

    public void LeaveWithPotion()//Gives the potions the card gets the potions and then leaves the scene
    {
        PlayerManager.instance.playerStats.potionDeck.Add(potionCard[randomNum]);
        // Flags the card asset itself as owned.
        potionCard[randomNum].cardHasBeenOwned = true;
        Leave();
    }

    public void LeaveWithEquipment()//Gives the equipment the card gets the equipment and then leaves the scene
    {
        //this is needed to check and see if we even have an item in this slot
        int equipmentSlot = (int)thisEquipment.equipmentSlot;
        if (PlayerManager.instance.playerStats.playerEquipment[equipmentSlot] == null)
        {
            EquipmentManager.instance.EquipItem(thisEquipment);
            Leave();
        }
        else
        {
            // An occupied slot opens the EquipDialogue modal instead, and this method does not
            // call Leave in that case.
            GameObject newItemModal = Instantiate(equipmentModal);
            newItemModal.GetComponent<EquipDialogue>().BuildDialogue(thisEquipment, 0, "event");
        }
    }

    public void LeaveWithFight() //Starts a fight with the theif
    {
        EventManager.instance.EventFight(thief, false, false);
        // Destroys this event object once the thief fight has been handed to EventManager.
        Destroy(this.gameObject);
    }

    public void Leave() //Exits the screen
    {
        EventManager.instance.Leave();
    }
}
