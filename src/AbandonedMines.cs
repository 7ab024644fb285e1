/*
 * Runs a mine-diving event in which each dive moves the player 1 to 5 levels deeper and shows the
 * page for the level reached, applying that page's effect. Effects include health loss, gold gain
 * or loss, a boon, a gear find, or a stat reward at the bottom. level is reset to 0 on enable and
 * only grows, so a run can skip levels, and any total of 20 or more lands on the last page. When
 * health falls too low on a damaging level, that level's page is swapped for the fainted page and
 * health is set to 1. DiveDown calls HideAll first, so a single page shows after each dive.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class AbandonedMines : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject startArea;
    /// <summary>
    /// Cumulative depth: 0 before the first dive and at least 1 after it.
    /// </summary>
    public int level;
    public GameObject one;
    public GameObject two;
    public GameObject three;
    public Text threeGold;
    public GameObject four;
    public GameObject five;
    public Text fiveGold;
    public GameObject six;
    public BoonScriptableObject poisoned;
    public GameObject seven;
    public GameObject sevenItem;
    public GameObject sevenButton;
    /// <summary>
    /// Filled by Seven with freshly rolled gear and read by SevenTakeItem.
    /// </summary>
    public EquipmentScriptableObject item;
    public GameObject equipmentModal;
    public GameObject eight;
    public GameObject nine;
    public BoonScriptableObject unlucky;
    public GameObject ten;
    public GameObject eleven;
    public GameObject twelve;
    public GameObject thirteen;
    /// <summary>
    /// Overwritten by Thirteen with a random positive boon before that boon is applied.
    /// </summary>
    public BoonScriptableObject randomBoon;
    public Text thirteenText;
    public GameObject fourteen;
    public GameObject fifteen;
    public Text fifteenGold;
    public GameObject sixteen;
    public BoonScriptableObject weaken;
    public GameObject seventeen;
    public Text seventeenGold;
    public GameObject eighteen;
    public GameObject nineteen;
    public GameObject twenty;
    public GameObject fainted;

    public void OnEnable()
    {
        // Resetting depth here means that re-enabling the event starts the dive again from the
        // surface.
        level = 0;
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();

        startArea.SetActive(false);
        startArea.AddComponent<CanvasGroup>();

        one.SetActive(false);
        one.AddComponent<CanvasGroup>();

        two.SetActive(false);
        two.AddComponent<CanvasGroup>();

        three.SetActive(false);
        three.AddComponent<CanvasGroup>();

        four.SetActive(false);
        four.AddComponent<CanvasGroup>();

        five.SetActive(false);
        five.AddComponent<CanvasGroup>();

        six.SetActive(false);
        six.AddComponent<CanvasGroup>();

        seven.SetActive(false);
        seven.AddComponent<CanvasGroup>();

        eight.SetActive(false);
        eight.AddComponent<CanvasGroup>();

        nine.SetActive(false);
        nine.AddComponent<CanvasGroup>();

        ten.SetActive(false);
        ten.AddComponent<CanvasGroup>();

        eleven.SetActive(false);
        eleven.AddComponent<CanvasGroup>();

        twelve.SetActive(false);
        twelve.AddComponent<CanvasGroup>();

        thirteen.SetActive(false);
        thirteen.AddComponent<CanvasGroup>();

        fourteen.SetActive(false);
        fourteen.AddComponent<CanvasGroup>();

        fifteen.SetActive(false);
        fifteen.AddComponent<CanvasGroup>();

        sixteen.SetActive(false);
        sixteen.AddComponent<CanvasGroup>();

        seventeen.SetActive(false);
        seventeen.AddComponent<CanvasGroup>();

        eighteen.SetActive(false);
        eighteen.AddComponent<CanvasGroup>();

        nineteen.SetActive(false);
        nineteen.AddComponent<CanvasGroup>();

        twenty.SetActive(false);
        twenty.AddComponent<CanvasGroup>();

        fainted.SetActive(false);
        fainted.AddComponent<CanvasGroup>();
    }

    /// <summary>
    /// Turns off every page, including the initial, start and fainted pages, so the next page shown
    /// is the only one visible.
    /// </summary>
    public void HideAll()
    {
        initialArea.SetActive(false);
        startArea.SetActive(false);
        one.SetActive(false);
        two.SetActive(false);
        three.SetActive(false);
        four.SetActive(false);
        five.SetActive(false);
        six.SetActive(false);
        seven.SetActive(false);
        eight.SetActive(false);
        nine.SetActive(false);
        ten.SetActive(false);
        eleven.SetActive(false);
        twelve.SetActive(false);
        thirteen.SetActive(false);
        fourteen.SetActive(false);
        fifteen.SetActive(false);
        sixteen.SetActive(false);
        seventeen.SetActive(false);
        eighteen.SetActive(false);
        nineteen.SetActive(false);
        twenty.SetActive(false);
        fainted.SetActive(false);
    }


    public void Resend()
    {
        int m = GameManager.instance.eventOrder.Count;
        // Inserts this event again 2 to 4 places from the end of the queue. With fewer than 4
        // queued events the bounds are held at 0 or above, so the index stays valid.
        m = UnityEngine.Random.Range(Mathf.Max(0, m - 4), Mathf.Max(0, m - 1));
        GameManager.instance.eventOrder.Insert(m, EventManager.instance.currentEvent);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    /// <summary>
    /// Switches pages directly, without calling PageTurned or SwitchPages.
    /// </summary>
    public void ContinueForth()
    {
        initialArea.SetActive(false);
        startArea.SetActive(true);
    }

    public void DiveDown()
    {
        // Integer Range excludes the max, so each dive adds 1 to 5. For example, from level 3 a
        // roll of 4 reaches 7 and shows Seven.
        int randomNum = UnityEngine.Random.Range(1, 6);

        level = level + randomNum;

        // Clearing first means the previous level's page, or the fainted page, is gone before the
        // new one is shown.
        HideAll();

        if(level == 1)
        {
            One();
        }
        else if(level == 2)
        {
            Two();
        }else if(level == 3)
        {
            Three();
        }
        else if(level == 4)
        {
            Four();
        }
        else if(level == 5)
        {
            Five();
        }
        else if(level == 6)
        {
            Six();
        }
        else if(level == 7)
        {
            Seven();
        }
        else if(level == 8)
        {
            Eight();
        }
        else if(level == 9)
        {
            Nine();
        }
        else if(level == 10)
        {
            Ten();
        }
        else if(level == 11)
        {
            Eleven();
        }
        else if(level == 12)
        {
            Twelve();
        }
        else if(level == 13)
        {
            Thirteen();
        }
        else if(level == 14)
        {
            Fourteen();
        }
        else if(level == 15)
        {
            Fifteen();
        }
        else if(level == 16)
        {
            Sixteen();
        }
        else if(level == 17)
        {
            Seventeen();
        }
        else if(level == 18)
        {
            Eighteen();
        }
        else if(level == 19)
        {
            Nineteen();
        }
        else
        {
            // Reached for any level of 20 or more. For example, 18 plus a roll of 5 gives 23 and
            // still shows Twenty.
            Twenty();
        }
    }

    public void One()
    {
        one.SetActive(true);

        // Costs 20 health. If that leaves health below zero, the fainted page replaces this one
        // and health is set to 1, so health stays positive.
        PlayerManager.instance.playerStats.currentHealth -= 20;

        if(PlayerManager.instance.playerStats.currentHealth < 0)
        {
            one.SetActive(false);
            fainted.SetActive(true);
            PlayerManager.instance.playerStats.currentHealth = 1;
        }
    }

    public void Two()
    {
        two.SetActive(true);
    }

    public void Three()
    {
        three.SetActive(true);

        // Range(50, 201) gives 50 to 200 gold, and the label reports the exact amount added.
        int randomnumber = UnityEngine.Random.Range(50, 201);
        PlayerManager.instance.playerStats.playerGold += randomnumber;
        threeGold.text = "Gained " + randomnumber.ToString() +" gold";
    }

    public void Four()
    {
        four.SetActive(true);
    }

    public void Five()
    {
        five.SetActive(true);

        // Gives 100 to 300 gold, since the upper bound of 301 is excluded.
        int randomnumber = UnityEngine.Random.Range(100, 301);
        PlayerManager.instance.playerStats.playerGold += randomnumber;
        fiveGold.text = "Gained " + randomnumber.ToString() + " gold";
    }

    public void Six()
    {
        six.SetActive(true);

        BoonManager.instance.SetBoon(poisoned);
    }

    public void Seven()
    {
        seven.SetActive(true);
        
        // Rarity is rolled from the current hex level plus luck plus one. For example, hex level 3
        // with luck 2 passes 6 to LevelRarity.
        String rarity = RarityGenerator.CalculateDrop(GetLevelRarity.LevelRarity(MapData.currentHex.GetComponent<HexInfo>().hexLevel + PlayerManager.instance.playerStats.playerLuck + 1));

        item = EquipmentManager.instance.GetRandomGear(rarity);

        
        sevenItem.GetComponent<ItemCardBuilder>().BuildCard(item);
    }

    public void SevenTakeItem()
    {
        // The slot enum's integer value indexes playerEquipment. An empty slot equips the item
        // directly, while an occupied one opens the equip dialogue in "eventReturn" mode.
        int checker = (int)item.equipmentSlot;
        if (PlayerManager.instance.playerStats.playerEquipment[checker] == null)
        {
            EquipmentManager.instance.EquipItem(item);

        }
        else
        {
            GameObject battleModal = Instantiate(equipmentModal);
            battleModal.GetComponent<EquipDialogue>().BuildDialogue(item, 0, "eventReturn");
        }
        // The banner is refreshed and the take button hidden in both cases, so the button cannot
        // be pressed again.
        CurrentBanner.instance.UpdateReferences();
        sevenButton.SetActive(false);
    }

    public void Eight()
    {
        eight.SetActive(true);
    }

    public void Nine()
    {
        nine.SetActive(true);

        BoonManager.instance.SetBoon(unlucky);
    }

    public void Ten()
    {
        ten.SetActive(true);

        // Same 20-health cost and fainting rule as level one.
        PlayerManager.instance.playerStats.currentHealth -= 20;

        if (PlayerManager.instance.playerStats.currentHealth < 0)
        {
            ten.SetActive(false);
            fainted.SetActive(true);
            PlayerManager.instance.playerStats.currentHealth = 1;
        }
    }

    public void Eleven()
    {
        eleven.SetActive(true);
    }

    public void Twelve()
    {
        twelve.SetActive(true);

        // Costs 40 health, twice the earlier hazards, under the same fainting rule.
        PlayerManager.instance.playerStats.currentHealth -= 40;

        if (PlayerManager.instance.playerStats.currentHealth < 0)
        {
            twelve.SetActive(false);
            fainted.SetActive(true);
            PlayerManager.instance.playerStats.currentHealth = 1;
        }
    }

    public void Thirteen()
    {
        thirteen.SetActive(true);
        // The rolled boon is stored in the field so its name can be shown after it is applied.
        randomBoon = BoonManager.instance.GetRandomPositiveBoon();
        BoonManager.instance.SetBoon(randomBoon);
        thirteenText.text = "You feel " + randomBoon.boonName;
    }

    public void Fourteen()
    {
        fourteen.SetActive(true);
    }

    public void Fifteen()
    {
        fifteen.SetActive(true);

        // The upper bound is excluded, so the gain is 350 to 499 gold.
        int randomnumber = UnityEngine.Random.Range(350, 500);
        PlayerManager.instance.playerStats.playerGold += randomnumber;

        fifteenGold.text = "Gain " + randomnumber.ToString() + " gold";
    }

    public void Sixteen()
    {
        sixteen.SetActive(true);
        BoonManager.instance.SetBoon(weaken);
    }

    public void Seventeen()
    {
        seventeen.SetActive(true);

        // Rolls a loss of 500 to 999. Gold above the roll is reduced by it; otherwise gold is set
        // to 0, so it never goes negative here. The label always shows the rolled amount.
        int randomnumber = UnityEngine.Random.Range(500, 1000);
        if(PlayerManager.instance.playerStats.playerGold > randomnumber)
        {
            PlayerManager.instance.playerStats.playerGold -= randomnumber;
        }
        else
        {
            PlayerManager.instance.playerStats.playerGold = 0;
        }

        seventeenGold.text = "Lose " + randomnumber.ToString() + " gold";
    }

    public void Eighteen()
    {
        eighteen.SetActive(true);
    }

    public void Nineteen()
    {
        nineteen.SetActive(true);
        // Costs 80 health. This check also catches health of exactly 0, setting it to 1 and
        // showing the fainted page.
        PlayerManager.instance.playerStats.currentHealth -= 80;
        if (PlayerManager.instance.playerStats.currentHealth <= 0)
        {
            PlayerManager.instance.playerStats.currentHealth = 1;
            nineteen.SetActive(false);
            fainted.SetActive(true);
        }
    }

    public void Twenty()
    {
        twenty.SetActive(true);
        // Adds one to each core stat and 4 to vitality. maxHealth is recomputed as vitality times
        // 5, so vitality 20 becomes 24 and maxHealth becomes 120. The player is then healed by 20
        // to match the added maximum.
        PlayerManager.instance.playerStats.playerPower += 1;
        PlayerManager.instance.playerStats.playerArcana += 1;
        PlayerManager.instance.playerStats.playerExpertise += 1;
        PlayerManager.instance.playerStats.playerVitality += 4;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(20);
    }
}
