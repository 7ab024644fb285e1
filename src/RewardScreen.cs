/*
 * Shows the reward screen after a fight: SetRewards stores the enemy, credits gold at once, builds
 * the reward cards and plays their entry animation. The player may pick at most one card; choosing
 * it again clears the choice. ResetCards rerolls the cards, and the reroll button stays hidden
 * until the next SetRewards. RewardsDone starts LeaveRewards, which adds the chosen card to the
 * right deck, clears the fight state and hands control back.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class RewardScreen : MonoBehaviour
{
    [Header("End of match items")]
    public GameObject mapObject;    
    public GameObject playObject;
    public GameObject rewardScreen;

    [Header("UI")]
    public Text goldText;
    public Text buttonText;
    public GameObject rerollObj;
    
    [Header("Cards")]
    public GameObject[] rewardCards;
    public GameObject[] cardShaders;
    /// <summary>
    /// The single chosen card; null means the player leaves without one.
    /// </summary>
    public CardScriptableObject selectedCard;
    public Animator holderAnimator;
    public Animator animator;
    
    [Header("sounds")]
    public AudioClip opened;
    public AudioClip cardSlam;
    public AudioClip clickSound;
    public AudioClip onHoverSound;
    public AudioClip close;

    public void SetRewards(EnemyScriptableObject enemy)
    {
        // The reroll button appears only when the player's stats allow it. ResetCards hides it
        // again after one use.
        if (PlayerManager.instance.playerStats.canReroll)
        {
            rerollObj.SetActive(true);
        }
        else
        {
            rerollObj.SetActive(false);
        }
        SoundManager.instance.PlaySound(opened, 1.0f);
        // Reports the defeated mob to UnlockManager each time a reward screen opens.
        UnlockManager.instance.MobCount();
        foreach (GameObject card in cardShaders)
        {
            card.SetActive(false);
        }
        foreach (GameObject card in rewardCards)
        {
            card.transform.localScale += new Vector3(1.3f, 1.3f, 1.3f);
            card.GetComponent<CanvasGroup>().alpha = 0f;
        }

        // Set before GetGold, which reads goldDrop from this enemy.
        GameManager.instance.currentEnemy = enemy;
        selectedCard = null;
        GetGold();
        SetCards();
        buttonText.text = "Leave without card";
        
        holderAnimator.SetBool("AnimateIn", true);
        StartCoroutine(ClosePlay());
        StartCoroutine(AnimateIn());
    }

    /// <summary>
    /// Same staggered entry as in CampRewardScreen: card i starts shrinking at 0.5 + 0.4·i seconds,
    /// and its sound and fade start 0.2 s later. It needs at least three cards.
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
    /// After 0.3 s, unloads unreferenced assets and hides the play object while the cards animate
    /// in.
    /// </summary>
    private IEnumerator ClosePlay()
    {
        yield return new WaitForSeconds(0.3f);
        Resources.UnloadUnusedAssets();
        playObject.SetActive(false);
    }
    
    void GetGold()
    {
        // The exclusive upper bound makes the roll 1 to (hexLevel + 1)·10 − 1; for hexLevel 1 that
        // is 1–19.
        var randomIxd = Random.Range(1, (MapData.currentHex.GetComponent<HexInfo>().hexLevel + 1) * 10);
        // Draws from goldDrop to goldDrop + roll − 1. A roll of 1 therefore always gives goldDrop.
        var basediff = Random.Range(GameManager.instance.currentEnemy.goldDrop,
            GameManager.instance.currentEnemy.goldDrop + randomIxd);
        // Example: goldDrop 10 and a roll of 5 give 10–14; if 12 is drawn, difficulty 1 scales it
        // to 18.
        basediff = Mathf.RoundToInt(basediff * (PlayerManager.instance.playerStats.difficulty + 0.5f));
        goldText.text = basediff.ToString();
        // Unlike CampRewardScreen, gold is credited as soon as the screen opens, whether or not a
        // card is taken.
        PlayerManager.instance.playerStats.playerGold += basediff;
        PlayerManager.instance.PlayerProgress.goldEarned += basediff;
    }

    void SetCards()
    {
        foreach (GameObject card in rewardCards)
        {
            // The roll is 0–8 plus luck. Totals up to 6 give tier 0, 7–8 give tier 1 and 9 or more
            // give tier 2.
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

            // The rarity level is hexLevel + tier, with no +1 as in CampRewardScreen.
            var chanceRarity = RarityGenerator.CalculateDrop(GetLevelRarity.LevelRarity(MapData.currentHex.GetComponent<HexInfo>().hexLevel + chanceRarityI));
            CardScriptableObject cardScriptableObject;
            // Rolls 0–1 out of 0–9 make the card a potion, a 2-in-10 chance.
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
    }

    /// <summary>
    /// Rerolls in place: cards are set to 0.8 and stay visible with no entry animation, and any
    /// choice is dropped.
    /// </summary>
    public void ResetCards()
    {
        rerollObj.SetActive(false);
        buttonText.text = "Leave without card";
        foreach (GameObject card in rewardCards)
        {
            card.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
            card.transform.Find("shader").gameObject.SetActive(false);
        }

        selectedCard = null;
        SetCards();
    }
    
    public void SelectCard(GameObject selectCard)
    {
        SoundManager.instance.PlaySound(clickSound);
        // Every card is shrunk and every highlight hidden first, so only one card can look
        // selected.
        foreach (var card in rewardCards)
        {
            card.transform.DOScale(new Vector3(0.8f, 0.8f, 0.8f), 0.2f);
        }
        foreach (GameObject highlight in cardShaders)
        {
            highlight.SetActive(false);
        }
        // Clicking the chosen card again clears the choice and resets the label.
        if (selectCard.GetComponent<CardBuilder>().thisCard == selectedCard)
        {
            buttonText.text = "Leave without card";
            selectCard.transform.DOScale(new Vector3(0.8f, 0.8f, 0.8f), 0.2f);
            selectCard = null;
            selectedCard = null;
        }
        else
        {
            selectedCard = selectCard.GetComponent<CardBuilder>().thisCard;
            // The button label names the chosen card.
            buttonText.text = "Take " + selectedCard.cardName;
            selectCard.transform.DOScale(new Vector3(0.9f, 0.9f, 0.9f), 0.2f);
            selectCard.transform.Find("shader").gameObject.SetActive(true); ;
        }
    }

    public void RewardsDone()
    {
        animator.SetBool("Loading", true);
        StartCoroutine(LeaveRewards());
    }

    IEnumerator LeaveRewards()
    {
        // Adds hexLevel + 1 to the score whether or not a card is taken.
        ScoreManager.instance.AddToScore((MapData.currentHex.GetComponent<HexInfo>().hexLevel+1));
        SoundManager.instance.PlaySound(close);
        yield return new WaitForSeconds(0.3f);
        holderAnimator.SetBool("AnimateIn", false);
        if (selectedCard != null)
        {
            // A potion goes to the potion deck and is also counted by UnlockManager; any other
            // card goes to the main deck.
            if (selectedCard.cardKeywords.Contains("potion"))
            {
                MyAnalytics.BoughtPotion(selectedCard);
                PlayerManager.instance.playerStats.potionDeck.Add(selectedCard);
                UnlockManager.instance.CountPotionPoint(selectedCard);
            }
            else
            {
                MyAnalytics.BoughtCard(selectedCard);
                PlayerManager.instance.playerStats.playerDeck.Add(selectedCard);
            }
            selectedCard.cardHasBeenOwned = true;
        }
        GameManager.instance.currentEnemy = null;
        GameManager.instance.backUpEnemy = null;
        FightManager.instance.eventMonster = null;

        selectedCard = null;
        // Outside an event, control returns to the main camera; inside one, only this screen is
        // hidden.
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
    /// The chosen card ignores hover, so its highlight and 0.9 scale persist.
    /// </summary>
    public void HoverCard(GameObject selectCard)
    {
        if (selectCard.GetComponent<CardBuilder>().thisCard == selectedCard)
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
        if (selectCard.GetComponent<CardBuilder>().thisCard == selectedCard)
        {
        }
        else
        {
            selectCard.transform.Find("shader").gameObject.SetActive(false); ;
            selectCard.transform.DOScale(new Vector3(0.8f, 0.8f, 0.8f), 0.2f);
        }
    }
}
