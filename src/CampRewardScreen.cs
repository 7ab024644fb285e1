/*
 * Runs an end-of-match reward screen that pays gold, raises vitality, offers several reward cards
 * plus one extra card, and offers a choice of one equipment piece. SetRewards is the entry point:
 * it resets the card visuals, rolls gold, cards and equipment, then starts the entry animation and
 * hides the play object. The selection and hover handlers keep selectedCards and selectedEquipment
 * in step with card scale and shader highlights, and CheckText refreshes the button label after
 * each change. RewardsDone either equips the chosen item or opens an equip dialogue.
 * LeaveAfterEquipment pays the gold, adds the chosen cards to the decks and clears the fight
 * state.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class CampRewardScreen : MonoBehaviour
{
    [Header("End of match items")]
    public GameObject mapObject;
    public GameObject rewardScreen, playObj;
    public Animator holderAnimator;
    public Animator animator;
    public GameObject regularReward;
    public Text takeText;

    [Header("Player stats")]
    public GameObject playerBanner;
    
    [Header("Gold")]
    public Text goldAmountText;
    public int goldAmount;    
    
    [Header("skill cards")]
    public CardDatabase cardDatabase;
    public GameObject[] rewardCards;
    public GameObject[] cardShaders;
    public GameObject urRewardCards;
    /// <summary>
    /// Cards the player has ticked; any number may be chosen. GetGold empties it at the start of
    /// each SetRewards.
    /// </summary>
    public List<CardScriptableObject> selectedCards = new List<CardScriptableObject>();
    
    [Header("equipment cards")]
    public ItemDatabase itemDatabase;
    public GameObject[] equipmentCards;
    /// <summary>
    /// At most one equipment choice; null means none is chosen, which CheckText and RewardsDone
    /// both test.
    /// </summary>
    public EquipmentScriptableObject selectedEquipment;
    public GameObject alreadyEquipedPrefab;
    /// <summary>
    /// Holds the equip dialogue created by RewardsDone, so LeaveAfterEquipment can destroy it when
    /// leaving.
    /// </summary>
    public GameObject modal;
    
    [Header("sounds")]
    public AudioClip opened;
    public AudioClip cardSlam;
    public AudioClip clickSound;
    public AudioClip onHoverSound;
    
    public void SetRewards()
    {
        takeText.text = "Take nothing";
        SoundManager.instance.PlaySound(opened, 1.0f);
        // Hides every shader highlight so no card looks selected when the screen opens.
        foreach (GameObject card in cardShaders)
        {
            card.SetActive(false);
        }
        foreach (GameObject highlight in cardShaders)
        {
            highlight.SetActive(false);
        }
        foreach (GameObject card in rewardCards)
        {
            // Adds 1.3 to each axis, so a card resting at 0.8 starts at 2.1 and fully transparent.
            // AnimateIn then shrinks it back to 0.8 and fades it in.
            card.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
            card.GetComponent<CanvasGroup>().alpha = 0f;
        }
        
        // Max health is recomputed from vitality, not incremented. For example, vitality 10
        // becomes 18 and max health becomes 90. Only the maximum is set here.
        PlayerManager.instance.playerStats.playerVitality += 8;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        
        // GetGold also clears selectedCards, so it runs before the new cards are built. Gold is
        // only rolled here; it is credited in LeaveAfterEquipment.
        GetGold();
        GetCards();
        GetEquipment();
        
        holderAnimator.SetBool("AnimateIn", true);
        if (regularReward.activeSelf)
        {
            regularReward.SetActive(false);
        }
        // Both coroutines run side by side. The play object is hidden at 0.3 s while the cards are
        // still animating in.
        StartCoroutine(ClosePlay());
        StartCoroutine(AnimateIn());
    }

    /// <summary>
    /// Staggers the first three reward cards. Card i starts shrinking at 0.5 + 0.4·i seconds (0.5,
    /// 0.9, 1.3), and its slam sound and fade start 0.2 s later. rewardCards needs at least three
    /// entries.
    /// </summary>
    private IEnumerator AnimateIn()
    {
        yield return new WaitForSeconds(0.5f);
        
        rewardCards[0].transform.DOScale(new Vector3(0.8f, 0.8f, 0.8f), 0.4f).SetEase(Ease.InExpo);
        
        yield return new WaitForSeconds(0.2f);
        
        SoundManager.instance.PlaySound(cardSlam, 0.4f);
        
        rewardCards[0].GetComponent<CanvasGroup>().DOFade(1, 0.4f);

        yield return new WaitForSeconds(0.2f);
        
        rewardCards[1].transform.DOScale(new Vector3(0.8f, 0.8f, 0.8f), 0.4f).SetEase(Ease.InExpo);
        
        yield return new WaitForSeconds(0.2f);
        
        SoundManager.instance.PlaySound(cardSlam, 0.4f);
        
        rewardCards[1].GetComponent<CanvasGroup>().DOFade(1, 0.4f);
        
        yield return new WaitForSeconds(0.2f);
        
        rewardCards[2].transform.DOScale(new Vector3(0.8f, 0.8f, 0.8f), 0.4f).SetEase(Ease.InExpo);
        
        yield return new WaitForSeconds(0.2f);
        
        SoundManager.instance.PlaySound(cardSlam, 0.4f);
        
        rewardCards[2].GetComponent<CanvasGroup>().DOFade(1, 0.4f);
    }

    /// <summary>
    /// After 0.3 s, asks Unity to unload assets that have no references left, then hides the play
    /// object.
    /// </summary>
    private IEnumerator ClosePlay()
    {
        yield return new WaitForSeconds(0.3f);
        Resources.UnloadUnusedAssets();
        playObj.SetActive(false);
    }

    void GetGold()
    {
        selectedCards.Clear();
        // The integer Random.Range excludes its upper bound, so the roll is 1 to hexLevel + 2.
        var randomIxd = Random.Range(1, (MapData.currentHex.GetComponent<HexInfo>().hexLevel + 3));
        var goldMultiplier = MapData.currentHex.GetComponent<HexInfo>().hexLevel + randomIxd + PlayerManager.instance.playerStats.playerLuck;
        // Example: hexLevel 2, roll 3 and luck 1 give a multiplier of 6. A goldDrop of 10 then
        // gives 60, and difficulty 1 scales that to 90 after rounding.
        var basediff = (GameManager.instance.currentEnemy.goldDrop * goldMultiplier);
        basediff = Mathf.RoundToInt(basediff * (PlayerManager.instance.playerStats.difficulty + 0.5f));
        // The amount lies from goldDrop up to one below basediff; with the numbers above, 10 to
        // 89. If basediff equals goldDrop, the result is goldDrop.
        goldAmount = Random.Range(GameManager.instance.currentEnemy.goldDrop, basediff);
        goldAmountText.text = goldAmount.ToString();
    }

    void GetCards()
    {
        foreach (GameObject card in rewardCards)
        {
            // The roll is 0–8 plus luck. Tier 0 covers totals up to 6, tier 1 covers 7–8 and tier
            // 2 covers 9 and above. With luck 0, tier 2 can never occur; with luck 1, a roll of 8
            // reaches it.
            var luck = Random.Range(0, 9) + PlayerManager.instance.playerStats.playerLuck;
            int chanceRarityI;
            if (luck <= 6)
            {
                chanceRarityI = 0;
            }
            else if (luck < 9)
            {
                chanceRarityI = 1;
            }
            else
            {
                chanceRarityI = 2;
            }

            // The level fed to the rarity lookup is hexLevel + 1 + tier, one higher than in
            // RewardScreen's SetCards.
            var chanceRarity = RarityGenerator.CalculateDrop(GetLevelRarity.LevelRarity((MapData.currentHex.GetComponent<HexInfo>().hexLevel+1) + chanceRarityI));
            CardScriptableObject cardScriptableObject;
            // Rolls 0 and 1 out of 0–9 give a potion, a 2-in-10 chance per card.
            var potion = Random.Range(0, 10);
            if (potion < 2)
            {
                cardScriptableObject = CardManager.instance.GetRandomPotion(chanceRarity);
            }
            else
            {
                cardScriptableObject = CardManager.instance.GetRandomCard(chanceRarity);
            }
            card.GetComponent<CardBuilder>().BuildCard(true, cardScriptableObject);
        }

        // Picks the extra card's list: rolls 0–2 use ultra rare (3 in 10), 3–5 use rare (3 in 10)
        // and 6–9 use uncommon (4 in 10). The chosen list must not be empty.
        var specialChance = Random.Range(0, 10);
        if (specialChance <= 2)
        {
            var urIndex = Random.Range(0, cardDatabase.ultraRarecards.Count);
            urRewardCards.GetComponent<CardBuilder>().BuildCard(true,cardDatabase.ultraRarecards[urIndex]);
        }
        else if(specialChance <= 5)
        {
            var urIndex = Random.Range(0, cardDatabase.rareCards.Count);
            urRewardCards.GetComponent<CardBuilder>().BuildCard(true,cardDatabase.rareCards[urIndex]);
        }else{
            var urIndex = Random.Range(0, cardDatabase.uncommonCards.Count);
            urRewardCards.GetComponent<CardBuilder>().BuildCard(true,cardDatabase.uncommonCards[urIndex]);
        }
        
    }

    void GetEquipment()
    {
        // Tracks the gear already shown this roll. A repeat is redrawn once, and the redraw is
        // used as is.
        var alreadyPickedList = new List<EquipmentScriptableObject>();
        foreach (GameObject card in equipmentCards)
        {
            var newItem = ScriptableObject.CreateInstance<EquipmentScriptableObject>();
            // Equipment rarity uses a fixed base of 5 plus luck, independent of the hex level.
            var chanceRarity = RarityGenerator.CalculateDrop(GetLevelRarity.LevelRarity(5+PlayerManager.instance.playerStats.playerLuck));
            newItem = EquipmentManager.instance.GetRandomGear(chanceRarity);
            if (alreadyPickedList.Contains(newItem))
            {
                newItem = EquipmentManager.instance.GetRandomGear(chanceRarity);
             
            }
            alreadyPickedList.Add(newItem);
            card.GetComponent<ItemCardBuilder>().BuildCard(newItem);
            // Puts each equipment card at 0.8, the resting scale the select and hover handlers
            // return to.
            card.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        }
    }

    /// <summary>
    /// Toggles one card in or out of the multi-selection. Selected cards sit at 0.9 with the shader
    /// on; unselected ones sit at 0.8 with it off. Membership is checked by the card asset, so two
    /// slots showing the same asset toggle one shared entry.
    /// </summary>
    public void SelectCard(GameObject selectCard)
    {
        var newCard = selectCard.GetComponent<CardBuilder>().thisCard;
        if (selectedCards.Contains(newCard))
        {
            selectCard.transform.DOScale(new Vector3(0.8f, 0.8f, 0.8f), 0.2f);
            selectCard.transform.Find("shader").gameObject.SetActive(false); ;
            selectedCards.Remove(newCard);
        }
        else
        {
            selectCard.transform.DOScale(new Vector3(0.9f, 0.9f, 0.9f), 0.2f);
            selectCard.transform.Find("shader").gameObject.SetActive(true); ;
            selectedCards.Add(newCard);
        }
        CheckText();
    }

    /// <summary>
    /// Single choice. Picking a new item shrinks every equipment card and enlarges only the new
    /// one; picking the current item again clears the choice.
    /// </summary>
    public void SelectEquipment(GameObject selectCard)
    {
        var newCard = selectCard.GetComponent<ItemCardBuilder>().thisCard;
        if (selectedEquipment == newCard)
        {
            selectCard.transform.DOScale(new Vector3(0.8f, 0.8f, 0.8f), 0.2f);
            selectedEquipment = null;
        }
        else
        {
            foreach (var item in equipmentCards)
            {
                item.transform.DOScale(new Vector3(0.8f, 0.8f, 0.8f), 0.2f);
            }
            selectCard.transform.DOScale(new Vector3(0.9f, 0.9f, 0.9f), 0.2f);
            selectedEquipment = newCard;
        }
        CheckText();
    }

    /// <summary>
    /// The label reads "Take all selected" as soon as an item or at least one card is chosen.
    /// </summary>
    public void CheckText()
    {
        if (selectedEquipment != null)
        {
            takeText.text = "Take all selected";
        }
        else if (selectedCards.Count != 0)
        {
            takeText.text = "Take all selected";
        }
        else
        {
            takeText.text = "Take nothing";
        }
    }

    public void RewardsDone()
    {
        GameManager.instance.currentEnemy = null;
        if (selectedEquipment != null)
        {
            // The slot enum's numeric value indexes playerEquipment, so the enum order must match
            // that array.
            var targetSlot = (int)selectedEquipment.equipmentSlot;
            if (PlayerManager.instance.playerStats.playerEquipment[targetSlot] == null)
            {
                // The slot is empty, so the item is equipped straight away and leaving starts at
                // once.
                EquipmentManager.instance.EquipItem(selectedEquipment);
                MyAnalytics.BoughtItem(selectedEquipment);
                StartCoroutine(LeaveAfterEquipment());
            }
            else
            {
                // The slot is occupied, so a dialogue is created instead. Leaving is not started
                // in this branch.
                modal = Instantiate(alreadyEquipedPrefab);
                modal.GetComponent<EquipDialogue>().BuildDialogue(selectedEquipment, 0, "camp");
            }
            // This score bonus is added on top of the one in LeaveAfterEquipment. For example,
            // hexLevel 3 adds 8 here and 8 there.
            ScoreManager.instance.AddToScore((MapData.currentHex.GetComponent<HexInfo>().hexLevel + 1) * 2);
        }
        else
        {
            StartCoroutine(LeaveAfterEquipment());
        }
    }

    /// <summary>
    /// Public so it can be started from outside as well as from RewardsDone.
    /// </summary>
    public IEnumerator LeaveAfterEquipment()
    {
        ScoreManager.instance.AddToScore((MapData.currentHex.GetComponent<HexInfo>().hexLevel + 1) * 2);
        
        // Gold rolled in GetGold is paid only at this point.
        PlayerManager.instance.playerStats.playerGold += goldAmount;
        PlayerManager.instance.PlayerProgress.goldEarned += goldAmount;
        foreach (var card in selectedCards)
        {
            // Cards with the "potion" keyword go to the potion deck; all others go to the main
            // deck. Each one is flagged as owned.
            if (card.cardKeywords.Contains("potion"))
            {
                MyAnalytics.BoughtPotion(card);
                PlayerManager.instance.playerStats.potionDeck.Add(card);
            }
            else
            {
                MyAnalytics.BoughtCard(card);
                PlayerManager.instance.playerStats.playerDeck.Add(card);
            }
            card.cardHasBeenOwned = true;
        }

        animator.SetBool("Loading", true);
        holderAnimator.SetBool("AnimateIn", false);
        
        yield return new WaitForSeconds(0.3f);
        // Removes the equip dialogue if RewardsDone created one.
        if (modal != null)
        {
            Destroy(modal.gameObject);
        }
        
        CurrentBanner.instance.UpdateReferences();
        selectedEquipment = null;
        GameManager.instance.currentEnemy = null;
        GameManager.instance.backUpEnemy = null;
        FightManager.instance.eventMonster = null;
        GameManager.instance.inMenu = false;
        // Outside an event, control returns to the main camera; inside an event, only this screen
        // is hidden.
        if (!GameManager.instance.inEvent)
        {
            GameManager.instance.TurnOnMainCamera();
        }
        else
        {
            rewardScreen.SetActive(false);
        }
    }

    /// <summary>
    /// Selected cards ignore hover, so their 0.9 scale and shader stay as they are.
    /// </summary>
    public void HoverCard(GameObject selectCard)
    {
        var newCard = selectCard.GetComponent<CardBuilder>().thisCard;
        if (selectedCards.Contains(newCard))
        {
        }
        else
        {
            selectCard.transform.Find("shader").gameObject.SetActive(true); ;
            selectCard.transform.DOScale(new Vector3(0.9f, 0.9f, 0.9f), 0.2f);
            SoundManager.instance.PlaySound(onHoverSound, 1.0f);
        }
    }

    public void NotHoverCard(GameObject selectCard)
    {
        var newCard = selectCard.GetComponent<CardBuilder>().thisCard;
        if (selectedCards.Contains(newCard))
        {
        }
        else
        {
            selectCard.transform.Find("shader").gameObject.SetActive(false); ;
            selectCard.transform.DOScale(new Vector3(0.8f, 0.8f, 0.8f), 0.2f);
        }
    }

    /// <summary>
    /// Equipment cards change only scale on hover, since they have no shader toggle here.
    /// </summary>
    public void HoverICard(GameObject selectCard)
    {
        var newCard = selectCard.GetComponent<ItemCardBuilder>().thisCard;
        if (selectedEquipment == newCard)
        {
        }
        else
        {
            selectCard.transform.DOScale(new Vector3(0.9f, 0.9f, 0.9f), 0.2f);
            SoundManager.instance.PlaySound(onHoverSound, 1.0f);
        }
    }

    public void NotHoverICard(GameObject selectCard)
    {
        var newCard = selectCard.GetComponent<ItemCardBuilder>().thisCard;
        if (selectedEquipment == newCard)
        {
        }
        else
        {
            selectCard.transform.DOScale(new Vector3(0.8f, 0.8f, 0.8f), 0.2f);
        }
    }
}
