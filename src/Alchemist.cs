/*
 * Runs an alchemist event with two paths from the checkout page: a shop selling three randomly
 * rolled potions, and a potion test reached through Help that drinks three potions in order for
 * gold and random effects. Shop stock is held in two parallel lists, potionList and potionPrices,
 * where the same index gives a potion and its price, so every removal must touch both. Each test
 * drink calls Trigger, which rolls an outcome name from eventRates and applies the matching boon,
 * stat change or max-health change. hasTestedPotions is set when returning from the tests, after
 * which the potionTests button is disabled on the checkout page.
 */
using ModularCardGameKit;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Alchemist : MonoBehaviour
{
    /// <summary>
    /// Parallel to potionPrices. Filled once by EnterShop and shrunk by PurchasePotion.
    /// </summary>
    public List<CardScriptableObject> potionList = new List<CardScriptableObject>();
    public List<int> potionPrices = new List<int>();
    /// <summary>
    /// Weighted outcomes passed to RarityGenerator.CalculateDrop in Trigger; the returned names
    /// select the branch there.
    /// </summary>
    public List<DropRates> eventRates = new List<DropRates>();

    public GameObject initialArea;

    public GameObject CheckOut;
    public Button potionTests;
    public bool hasTestedPotions;

    //Sell Area
    public GameObject shopArea;
    public GameObject potionCard;
    public Button purchaseBtn;
    public Text potionPrice;
    /// <summary>
    /// Index of the potion currently shown, shared by NextPotion, LastPotion and PurchasePotion. It
    /// is reset to 0 on each EnterShop.
    /// </summary>
    public int currentPotionIndex;
    /// <summary>
    /// Together with an empty potionList, this keeps EnterShop from rolling stock more than once.
    /// </summary>
    public bool hasBuilt;
    public Button leftBtn;
    public Button rightBtn;

    //Help Area
    public GameObject helpArea;
    public GameObject drinkFirst;
    public Text firstEffect;
    public GameObject drinkSecond;
    public Text secondEffect;
    public GameObject drinkLast;
    public Text lastEffect;

    // Start is called before the first frame update
    public void Start()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        // Start runs once per component, so these flags are not reset if the object is later
        // re-enabled.
        hasTestedPotions = false;

        hasBuilt = false;

        CheckOut.SetActive(false);
        CheckOut.AddComponent<CanvasGroup>();

        helpArea.SetActive(false);
        helpArea.AddComponent<CanvasGroup>();

        shopArea.SetActive(false);
        shopArea.AddComponent<CanvasGroup>();

        drinkFirst.SetActive(false);
        drinkFirst.AddComponent<CanvasGroup>();

        drinkSecond.SetActive(false);
        drinkSecond.AddComponent<CanvasGroup>();

        drinkLast.SetActive(false);
        drinkLast.AddComponent<CanvasGroup>();
    }

    #region Navigation
    public void ToInitial()
    {
        EventManager.instance.PageTurned();
        initialArea.SetActive(false);
        EventManager.instance.SwitchPages(initialArea, CheckOut);

        CheckOut.SetActive(true);
        // Once the tests have been taken, the test button is disabled each time the checkout page
        // is shown.
        if (hasTestedPotions)
        {
            potionTests.interactable = false;
        }

        helpArea.SetActive(false);
        shopArea.SetActive(false);
        drinkFirst.SetActive(false);
        drinkSecond.SetActive(false);
        drinkLast.SetActive(false);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void EnterShop()
    {
        EventManager.instance.PageTurned();
        initialArea.SetActive(false);
        CheckOut.SetActive(false);
        shopArea.SetActive(true);
        currentPotionIndex = 0;

        // Stock is rolled only on the first entry. After that, an empty list stays empty because
        // hasBuilt is true.
        if (hasBuilt == false && potionList.Count == 0)
        {
            for (int n = 0; n < 3; n++)
            {
                CardScriptableObject newPotion = ScriptableObject.CreateInstance<CardScriptableObject>();
                // Rarity comes from the current hex level plus the player's luck.
                String rarity = RarityGenerator.CalculateDrop(GetLevelRarity.LevelRarity(MapData.currentHex.GetComponent<HexInfo>().hexLevel + PlayerManager.instance.playerStats.playerLuck));

                newPotion = CardManager.instance.GetRandomPotion(rarity);

                int price;

                // Prices are banded by rarity name, and integer Range excludes the max. Common
                // costs 150 to 249, Uncommon 250 to 349, Rare 450 to 549, and any other rarity 550
                // to 749.
                if (newPotion.cardRarity.ToString() == "Common")
                {
                    price = UnityEngine.Random.Range(150, 250);
                }
                else if (newPotion.cardRarity.ToString() == "Uncommon")
                {
                    price = UnityEngine.Random.Range(250, 350);
                }
                else if (newPotion.cardRarity.ToString() == "Rare")
                {
                    price = UnityEngine.Random.Range(450, 550);
                }
                else
                {
                    price = UnityEngine.Random.Range(550, 750);
                }

                potionList.Add(newPotion);
                potionPrices.Add(price);
            }
            hasBuilt = true;
        }

        if (potionList.Count == 0)
        {
            leftBtn.interactable = false;
            rightBtn.interactable = false;
            purchaseBtn.interactable = false;
            // With no stock left, the card and the price label are hidden; NextPotion and
            // LastPotion would index the empty list, so their buttons are disabled.
            potionCard.SetActive(false);
            potionPrice.gameObject.SetActive(false);

        }
        else
        {
            potionCard.GetComponent<CardBuilder>().BuildCard(true, potionList[0]);
            potionPrice.text = potionPrices[0].ToString();
        }
        // Short-circuiting keeps potionPrices[0] from being read when the list is empty. Otherwise
        // the button needs gold at least equal to the first price.
        if (potionList.Count == 0 || PlayerManager.instance.playerStats.playerGold < potionPrices[0])
        {
            purchaseBtn.interactable = false;
        }
        else
        {
            purchaseBtn.interactable = true;
        }
    }

    public void NextPotion()
    {
        currentPotionIndex++;
        // Wraps past the end: with three potions, index 2 advances to 0.
        if (currentPotionIndex > potionList.Count - 1)
        {
            currentPotionIndex = 0;
        }
        potionCard.GetComponent<CardBuilder>().BuildCard(true, potionList[currentPotionIndex]);
        potionPrice.text = potionPrices[currentPotionIndex].ToString();

        // Purchase is allowed only when gold covers the shown price.
        if (PlayerManager.instance.playerStats.playerGold < potionPrices[currentPotionIndex])
        {
            purchaseBtn.interactable = false;
        }
        else
        {
            purchaseBtn.interactable = true;
        }
    }

    public void LastPotion()
    {
        currentPotionIndex--;
        // Wraps below zero: with three potions, index 0 goes back to 2.
        if (currentPotionIndex < 0)
        {
            currentPotionIndex = potionList.Count - 1;
        }
        potionCard.GetComponent<CardBuilder>().BuildCard(true, potionList[currentPotionIndex]);
        potionPrice.text = potionPrices[currentPotionIndex].ToString();

        if (PlayerManager.instance.playerStats.playerGold < potionPrices[currentPotionIndex])
        {
            purchaseBtn.interactable = false;
        }
        else
        {
            purchaseBtn.interactable = true;
        }
    }

    public void PurchasePotion()
    {
        // Charges the shown price and records it as gold spent.
        PlayerManager.instance.playerStats.playerGold -= potionPrices[currentPotionIndex];
        PlayerManager.instance.PlayerProgress.goldSpent += potionPrices[currentPotionIndex];

        PlayerManager.instance.playerStats.potionDeck.Add(potionList[currentPotionIndex]);
        potionList[currentPotionIndex].cardHasBeenOwned = true;

        // The price is removed by the same index as the bought potion. For example, buying index 1
        // of three shifts the third potion and its price down to index 1.
        potionList.Remove(potionList[currentPotionIndex]);
        potionPrices.RemoveAt(currentPotionIndex);

        // Re-entering the shop redraws from index 0 without restocking, since hasBuilt is already
        // true.
        EnterShop();

        if (potionList.Count == 0 || PlayerManager.instance.playerStats.playerGold < potionPrices[0])
        {
            purchaseBtn.interactable = false;
        }
        else
        {
            purchaseBtn.interactable = true;
        }
    }

    public void BackToShopFromShop()
    {
        ToInitial();
    }

    public void BackToShopFromTests()
    {
        // Setting the flag before ToInitial makes that call disable the test button right away.
        hasTestedPotions = true;
        ToInitial();
    }

    public void Help()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(CheckOut, helpArea);
    }

    /// <summary>
    /// The drinks run in a fixed chain: DrinkFirst leaves helpArea, DrinkSecond leaves drinkFirst
    /// and DrinkLast leaves drinkSecond. They pay 100, 150 and 200 gold, 450 in total.
    /// </summary>
    public void DrinkFirst()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(helpArea, drinkFirst);

        // Trigger applies its effect immediately and returns the text shown on this page.
        firstEffect.text = Trigger();

        PlayerManager.instance.playerStats.playerGold += 100;
        PlayerManager.instance.PlayerProgress.goldEarned += 100;
    }

    public void DrinkSecond()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(drinkFirst, drinkSecond);

        secondEffect.text = Trigger();

        PlayerManager.instance.playerStats.playerGold += 150;
        PlayerManager.instance.PlayerProgress.goldEarned += 150;
    }

    public void DrinkLast()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(drinkSecond, drinkLast);

        PlayerManager.instance.playerStats.playerGold += 200;
        PlayerManager.instance.PlayerProgress.goldEarned += 200;

        lastEffect.text = Trigger();
    }
    #endregion

    private string Trigger()
    {
        string returnStr;
        // The rolled name picks one branch. Any name other than the five checked falls to the
        // final branch, which raises max health.
        String checker = RarityGenerator.CalculateDrop(eventRates);

        if (checker == "badBoon")
        {
            BoonScriptableObject badBoon = BoonManager.instance.GetRandomNegativeBoon();
            BoonManager.instance.SetBoon(badBoon);
            returnStr = "You feel " + badBoon.boonName;
        }
        else if (checker == "goodBoon")
        {
            BoonScriptableObject goodBoon = BoonManager.instance.GetRandomPositiveBoon();
            BoonManager.instance.SetBoon(goodBoon);
            returnStr = "You feel " + goodBoon.boonName;
        }
        else if (checker == "randomLoss")
        {
            int rando = UnityEngine.Random.Range(0, 3);
            if (rando == 0)
            {
                PlayerManager.instance.playerStats.playerPower -= 1;
                returnStr = "Lost 1 power permanently";

                // A stat already at 0 stays at 0.
                if(PlayerManager.instance.playerStats.playerPower < 0)
                {
                    PlayerManager.instance.playerStats.playerPower = 0;
                }
            }
            else if (rando == 1)
            {
                PlayerManager.instance.playerStats.playerArcana -= 1;
                returnStr = "Lost 1 arcana permanently";

                if (PlayerManager.instance.playerStats.playerArcana < 0)
                {
                    PlayerManager.instance.playerStats.playerArcana = 0;
                }
            }
            else
            {
                PlayerManager.instance.playerStats.playerExpertise -= 1;
                returnStr = "Lost 1 expertise permanently";

                if (PlayerManager.instance.playerStats.playerExpertise < 0)
                {
                    PlayerManager.instance.playerStats.playerExpertise = 0;
                }
            }
        }
        else if (checker == "randomGain")
        {
            int rando = UnityEngine.Random.Range(0, 3);
            if (rando == 0)
            {
                PlayerManager.instance.playerStats.playerPower += 1;
                returnStr = "Gained 1 power permanently";
            }
            else if (rando == 1)
            {
                PlayerManager.instance.playerStats.playerArcana += 1;
                returnStr = "Gained 1 arcana permanently";
            }
            else
            {
                PlayerManager.instance.playerStats.playerExpertise += 1;
                returnStr = "Gained 1 expertise permanently";
            }
        }
        else if (checker == "loseHealth")
        {
            // Three vitality equals 15 max health at 5 per point. For example, vitality 20 drops
            // to 17 and maxHealth from 100 to 85, and any current health above 85 is cut to 85.
            PlayerManager.instance.playerStats.playerVitality -= 3;
            PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;

            if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
            {
                PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
            }
            returnStr = "Lost 15 max health";
        }
        else
        {
            // Raises max health by 15 the same way and heals 15, so the gain can be used at once.
            PlayerManager.instance.playerStats.playerVitality += 3;
            PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
            Damager.PlayerHeal(15);
            returnStr = "Gained 15 max health";
        }

        return returnStr;
    }
}
