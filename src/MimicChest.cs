/*
 * Opens a chest with a weighted roll over eventRates that picks one of six outcomes: an artifact,
 * a rare card, equipment, 300 gold, a trap that halves health, or a mimic fight. Outcomes with a
 * reward show it on their page and grant it when the player takes it, then leave through the event
 * manager.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Big chest that might be a mimic.
/// </summary>
public class MimicChest : MonoBehaviour {

    //static data
    public ItemDatabase itemDatabase;
    public CardDatabase cardDatabase;


    //pages
    public GameObject initialArea;
    public GameObject GoldArea;
    public GameObject artifactArea;
    public GameObject cardArea;
    public GameObject trapArea;
    public GameObject equipmentArea;
    public GameObject fightEvent;

    public EquipmentScriptableObject artifactCard;
    public GameObject artifactDisplay;

    public CardScriptableObject aCard;
    public GameObject cardDisplay;

    public EnemyScriptableObject mimicCard;
    public List<DropRates> eventRates = new List<DropRates>();

    //============Events
    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();

        GoldArea.SetActive(false);
        GoldArea.AddComponent<CanvasGroup>();

        fightEvent.SetActive(false);
        fightEvent.AddComponent<CanvasGroup>();
    }

    public void OpenChest()
    {
        EventManager.instance.PageTurned();
        //Roll on what went on
        string rarity = RarityGenerator.CalculateDrop(eventRates);
        if(rarity == "artifact")
        {
            ArtifactEvent();
        }
        else if(rarity == "cards")
        {
           CardsEvent();
        }
        else if (rarity == "equipment")
        {
            EquipmentEvent();
        }
        else if (rarity == "gold")
        {
            GoldEvent();
        }
        else if (rarity == "trap")
        {
            TrapEvent();
        }
        else
        {
            FightEvent();
        }
    }

    private void ArtifactEvent()
    {
        EventManager.instance.SwitchPages(initialArea, artifactArea);
        // Picks any artifact from the database at random; GainArtifact later equips that same one.
        int aIndex = Random.Range(0, itemDatabase.artifactDatabase.Count);
        artifactCard = itemDatabase.artifactDatabase[aIndex];
        artifactDisplay.GetComponent<ItemCardBuilder>().BuildCard(artifactCard); 
    }
    public void GainArtifact()
    {
        EquipmentManager.instance.EquipItem(artifactCard);
        Leave();
    }

    
    private void TrapEvent()
    {
        EventManager.instance.SwitchPages(initialArea, trapArea);
        // Halving rounds up, so 7 health becomes 4 and 1 stays 1.
        PlayerManager.instance.playerStats.currentHealth = Mathf.CeilToInt((PlayerManager.instance.playerStats.currentHealth / 2f));
    }

    private void GoldEvent()
    {
        EventManager.instance.SwitchPages(initialArea, GoldArea);
    }

    public void TakeGold()
    {
        PlayerManager.instance.playerStats.playerGold += 300;
        // Gold is added both to the player and to the gold-earned progress total.
        PlayerManager.instance.PlayerProgress.goldEarned += 300;
        Leave();
    }

    private void EquipmentEvent()
    {
        EventManager.instance.SwitchPages(initialArea, equipmentArea);
    }

    private void CardsEvent()
    {
        EventManager.instance.SwitchPages(initialArea, cardArea);
        // Card rewards are drawn only from the rare list.
        int cIndex = Random.Range(0, cardDatabase.rareCards.Count);
        aCard = cardDatabase.rareCards[cIndex];
        cardDisplay.GetComponent<CardBuilder>().BuildCard(true, aCard);
    }
    public void TakeCard()
    {
        PlayerManager.instance.playerStats.playerDeck.Add(aCard);
        aCard.cardHasBeenOwned = true;
        Leave();
    }

    private void FightEvent()
    {
        EventManager.instance.SwitchPages(initialArea, fightEvent);
    }
    public void EnterFight()
    {
        EventManager.instance.EventFight(mimicCard, false, false);
        // Once the fight is handed to the event manager, the chest object removes itself instead
        // of leaving through Leave.
        Destroy(this.gameObject);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }
}
