/*
 * Runs a fishing event as a set of panels under one object: enabling shows only the opening panel,
 * and each KeepFishing call hides every panel, counts one gameStatHexLost, rolls an outcome from
 * eventRates and shows that outcome's panel. Outcomes heal the player, offer a magic fish to spare
 * or eat, offer a random necklace or ring to take, lead to a crab fight, or give nothing. The
 * found necklace or ring is kept in a field between the roll and the take button, so a take method
 * needs the matching Found step to have run first.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Fishingday : MonoBehaviour
{
    public GameObject initialArea;

    public GameObject catchArea;

    public GameObject magicArea;
    public GameObject magicSpareArea;
    public GameObject magicEatArea;

    public GameObject equipmentOveride;

    public GameObject necklaceArea;
    public GameObject necklaceObj;
    public GameObject necklaceTakeBtn;
    EquipmentScriptableObject thisNeck;

    public GameObject ringArea;
    public GameObject ringObj;
    public GameObject ringTakeBtn;
    EquipmentScriptableObject thisRing;

    public GameObject nothingArea;

    public GameObject fightArea;
    public EnemyScriptableObject crab;

    /// <summary>
    /// Weighted outcome table passed to RarityGenerator.CalculateDrop; KeepFishing checks for the
    /// strings catch, magicFish, necklace, ring and fight, and any other result shows the nothing
    /// panel.
    /// </summary>
    public List<DropRates> eventRates = new List<DropRates>();

    public void OnEnable()
    {
        initialArea.SetActive(true);

        catchArea.SetActive(false);

        magicArea.SetActive(false);
        magicSpareArea.SetActive(false);
        magicEatArea.SetActive(false);

        necklaceArea.SetActive(false);

        ringArea.SetActive(false);

        nothingArea.SetActive(false);

        fightArea.SetActive(false);
    }

    /// <summary>
    /// Same as OnEnable except the opening panel is hidden too, so no panel is visible until the
    /// caller activates one.
    /// </summary>
    public void HideAll()
    {
        initialArea.SetActive(false);

        catchArea.SetActive(false);

        magicArea.SetActive(false);
        magicSpareArea.SetActive(false);
        magicEatArea.SetActive(false);

        necklaceArea.SetActive(false);

        ringArea.SetActive(false);

        nothingArea.SetActive(false);

        fightArea.SetActive(false);
    }
    void Gainlost()
    {
        PlayerManager.instance.playerStats.gameStatHexLost++;
    }

    //Determine what you caught
    public void KeepFishing()
    {
        // All panels are cleared before the rolled outcome's panel is turned on below, so only one
        // result shows at a time even after repeated casts.
        EventManager.instance.PageTurned();
        HideAll();
        Gainlost();
        string foundItemType = RarityGenerator.CalculateDrop(eventRates);
        

        if(foundItemType == "catch")
        {
            //you have caught a fish gain 10 health
            catchArea.SetActive(true);
            CatchFish();
        }
        else if (foundItemType == "magicFish")
        {
            magicArea.SetActive(true);
            //You have caught a magic fish
            MagicFish();
        }
        else if (foundItemType == "necklace")
        {
            necklaceArea.SetActive(true);
            // The take button is shown again on each necklace roll because a previous take hides
            // it.
            necklaceTakeBtn.SetActive(true);
            //Found a necklace
            NecklaceFound();
        }
        else if (foundItemType == "ring")
        {
            ringArea.SetActive(true);
            ringTakeBtn.SetActive(true);
            //Found a ring
            RingFound();
        }
        else if (foundItemType == "fight")
        {
            fightArea.SetActive(true);
            FightFound();
        }
        else
        {
            nothingArea.SetActive(true);
            //Your catch did not respond, catch nothing
            FoundNothing();
        }
    }

    //You have caught a fish gain 10 health
    public void CatchFish()
    {
        Damager.PlayerHeal(10);
        // Clamping after the heal caps the result at maxHealth; for example 95 of 100 plus 10 ends
        // at 100.
        if(PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }

    //You have caught a magic fish
    public void MagicFish()
    {

    }
    public void SpareMagicFish()
    {
        magicArea.SetActive(false);
        magicSpareArea.SetActive(true);
        PlayerManager.instance.playerStats.playerVitality += 4;
        // Max health is recomputed at five per vitality point: vitality 10 becomes 14, giving
        // maxHealth 70, and the 20-point heal comes after the raise.
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(20);
    }
    public void EatMagicFish()
    {
        magicArea.SetActive(false);
        magicEatArea.SetActive(true);
        // Healing by the full maxHealth and then clamping leaves currentHealth at exactly
        // maxHealth, whatever it was before.
        Damager.PlayerHeal(PlayerManager.instance.playerStats.maxHealth);
        if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }

    //Found a necklace
    public void NecklaceFound()
    {
        // Integer Random.Range excludes the maximum, so the index runs from 0 to Count-1 of the
        // necklace list.
        int indexFind = UnityEngine.Random.Range(0, EquipmentManager.instance.itemDatabase.neckDatabase.Count);
        // Kept in thisNeck so that TakeNecklace equips the same item the card shows.
        thisNeck = EquipmentManager.instance.itemDatabase.neckDatabase[indexFind];
        necklaceObj.GetComponent<ItemCardBuilder>().BuildCard(thisNeck);
    }
    public void TakeNecklace()
    {

        // The slot enum value indexes playerEquipment; an empty slot equips at once, while an
        // occupied one opens the override dialogue in eventReturn mode instead.
        int equipSlot = (int)thisNeck.equipmentSlot;
        if (PlayerManager.instance.playerStats.playerEquipment[equipSlot] == null)
        {
            EquipmentManager.instance.EquipItem(thisNeck);
        }
        else
        {
            GameObject dialogueObj = Instantiate(equipmentOveride);
            dialogueObj.GetComponent<EquipDialogue>().BuildDialogue(thisNeck, 0, "eventReturn");
        }

        CurrentBanner.instance.UpdateReferences();
        // Hiding the button stops the same necklace being taken twice from this roll.
        necklaceTakeBtn.SetActive(false);
    }

    //Found a ring
    public void RingFound()
    {
        int indexFind = UnityEngine.Random.Range(0, EquipmentManager.instance.itemDatabase.ringDatabase.Count);
        thisRing = EquipmentManager.instance.itemDatabase.ringDatabase[indexFind];
        ringObj.GetComponent<ItemCardBuilder>().BuildCard(thisRing);
    }
    public void TakeRing()
    {

        // Same slot check as TakeNecklace, using the ring stored by RingFound.
        int equipSlot = (int)thisRing.equipmentSlot;
        if (PlayerManager.instance.playerStats.playerEquipment[equipSlot] == null)
        {
            EquipmentManager.instance.EquipItem(thisRing);
        }
        else
        {
            GameObject dialogueObj = Instantiate(equipmentOveride);
            dialogueObj.GetComponent<EquipDialogue>().BuildDialogue(thisRing, 0, "eventReturn");
        }

        CurrentBanner.instance.UpdateReferences();
        ringTakeBtn.SetActive(false);
    }

    //Found nothing
    public void FoundNothing()
    {
    }

    public void FightFound()
    {

    }

    public void LeaveWithFight()
    {
        //Fight the thing that is hiding
        EnemyScriptableObject newCrab = crab;
        newCrab.enemyPower = 3;
        newCrab.enemyExpertise = 2;
        newCrab.enemyArcana = 0;
        EventManager.instance.EventFight(newCrab, false, false);
        // This event's object is destroyed after the fight is handed to EventManager, instead of
        // returning through Leave.
        Destroy(gameObject);
    }

    //Leave back to events
    public void Leave()
    {
        EventManager.instance.Leave();
    }
}
