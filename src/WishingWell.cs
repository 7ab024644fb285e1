/*
 * Runs the wishing-well event: throwing a coin costs 50 gold and draws one reward name from
 * dropRates. Each name runs a handler that shows its own result panel and applies the effect. The
 * new-card reward also needs LeaveWithCard to add the offered card.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System.Collections.Generic;

public class WishingWell : MonoBehaviour
{
    public GameObject initialArea;
    public Button throwBtn;
    public GameObject randoStatObj;
    public GameObject energyBoostObj;
    public GameObject healObj;
    public GameObject moreHealthObh;
    public GameObject newCardsObj;
    public List<GameObject> cardObjs;
    public CardDatabase cardDatabase;
    public CardScriptableObject cardToTake;
    public GameObject shieldsObj;
    public BoonScriptableObject fortifyEffect;
    public GameObject nothingObj;
    public List<DropRates> dropRates = new List<DropRates>();

    private void OnEnable()
    {
        // The throw button is enabled only with at least 50 gold, which is the price ThrowCoin
        // deducts.
        if (PlayerManager.instance.playerStats.playerGold >= 50)
        {
            throwBtn.interactable = true;
        }
        else
        {
            throwBtn.interactable = false;
        }
    }

    public void ThrowCoin()
    {
        EventManager.instance.PageTurned();

        initialArea.SetActive(false);
        PlayerManager.instance.playerStats.playerGold -= 50;
        PlayerManager.instance.PlayerProgress.goldSpent += 50;
        // The drawn name picks a handler below; any name not listed falls through to Nothing.
        string wellReward = RarityGenerator.CalculateDrop(this.dropRates);

        if (wellReward == "1stat")
        {
            RandoStat();
        }
        else if (wellReward == "1energy")
        {
            EnergyBoost();
        }
        else if (wellReward == "heal")
        {
            Heal();
        }
        else if (wellReward == "health")
        {
            MoreHealth();
        }
        else if (wellReward == "newcard")
        {
            NewCard();
        }
        else if (wellReward == "dupe")
        {
            DupeCard();
        }
        else if (wellReward == "shields")
        {
            shields();
        }
        else if (wellReward == "3stat")
        {
            TempStats();
        }
        else //nothing
        {
            Nothing();
        }
    }

    private void RandoStat()
    {
        randoStatObj.SetActive(true);
        // Range(0, 3) gives 0, 1 or 2, so power, arcana and expertise each have a one-in-three
        // chance.
        int getStat = UnityEngine.Random.Range(0, 3);
        if (getStat == 0)
        {
            PlayerManager.instance.playerStats.playerPower++;
        }
        else if (getStat == 1)
        {
            PlayerManager.instance.playerStats.playerArcana++;
        }
        else
        {
            PlayerManager.instance.playerStats.playerExpertise++;
        }
    }

    private void EnergyBoost()
    {
        energyBoostObj.SetActive(true);
        PlayerManager.instance.playerStats.maxEnergy++;
    }

    private void Heal()
    {
        healObj.SetActive(true);
        // Heals by the full maximum health.
        Damager.PlayerHeal(PlayerManager.instance.playerStats.maxHealth);
    }

    private void MoreHealth()
    {
        moreHealthObh.SetActive(true);
        // Vitality rises by 4, maximum health is recomputed as five times vitality, and then 20 is
        // healed; for example, vitality 10 becomes 14 and maximum health becomes 70.
        PlayerManager.instance.playerStats.playerVitality = PlayerManager.instance.playerStats.playerVitality + 4;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(20);
    }

    private void NewCard()
    {
        newCardsObj.SetActive(true);
        // Every offer object shows a random ultra-rare card, and cardToTake is overwritten on each
        // pass, so it ends up as the card shown on the last object in the list.
        foreach (GameObject obj in this.cardObjs)
        {
            int cardNum = UnityEngine.Random.Range(0, cardDatabase.ultraRarecards.Count);
            obj.GetComponent<CardBuilder>().BuildCard(true, cardDatabase.ultraRarecards[cardNum]);
            this.cardToTake = cardDatabase.ultraRarecards[cardNum];
        }
    }

    public void LeaveWithCard()
    {
        // Adds the card that NewCard last stored, and flags that card as owned.
        PlayerManager.instance.playerStats.playerDeck.Add(this.cardToTake);
        this.cardToTake.cardHasBeenOwned = true;

        this.Leave();
    }

    private void DupeCard()
    {

    }

    private void shields()
    {
        shieldsObj.SetActive(true);
        // Applies the fortify boon through the boon manager.
        BoonManager.instance.SetBoon(this.fortifyEffect);
    }

    private void TempStats()
    {

    }

    private void Nothing()
    {
        nothingObj.SetActive(true);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }


}
