using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Runs a fight on the PlayObjectsNew object: enabling it starts a fight against the event's enemy
/// or one picked for the current hex, then player and enemy turns alternate until DeathHappens sends
/// the fight to its reward, camp reward, victory or defeat screen. Every phase raises its GameEvent,
/// which the cards, items, powers, boons and status effects answer.
/// </summary>
public class FightManager : MonoBehaviour
{
    public static FightManager instance;

    [Header("Fight state")]
    public CardScriptableObject playedCard;
    public GameObject cardPlayedObj;
    public bool cardActuallyPlayed;
    public CardScriptableObject fakeCard;
    public CardScriptableObject selectedPotion;
    public float bossLevel = 0.6f;
    public List<string> fightLog = new List<string>();
    public Queue<DamageDisplay> help = new Queue<DamageDisplay>();
    public Queue<GameObject> cardsQ = new Queue<GameObject>();
    public List<CardScriptableObject> consumedcards = new List<CardScriptableObject>();
    public bool hasLifeSaver;
    public bool enemyLifeSaver;
    public bool campRewards;
    public bool fakeCamp;
    public EnemyScriptableObject eventMonster;

    [Header("Cards")]
    public PlayerCard playerC;
    public MonsterCard monsterC;
    public Transform playArea;
    public GameObject cardHolder;
    public GameObject cardBuilder;
    public GameObject enemyCardBuilder;
    public Transform enemyCard;
    public Transform cardEffectArea;
    public GameObject nextCard;
    public GameObject nextCardCard;
    public GameObject attackIntent;
    public GameObject defendIntent;
    public Text drawAreaCardCount;
    public Text discardAreaCardCount;
    public Button endTurnBtn;

    [Header("Effects")]
    public Transform playerStatusEffectArea;
    public Transform enemyStatusEffectArea;
    public Transform enemyPowerArea;
    public Transform playerPlayedCards;
    public Transform playerCardAnimation;
    public Transform monsterCardAnimation;
    public GameObject attackShader;
    public GameObject defendShader;
    public GameObject damageText;
    public GameObject armorAnimation;
    public BattleLog battleLog;

    [Header("Potions")]
    public Button potionButton;
    public GameObject potionBag;
    public Transform potionArea;
    public GameObject potionCard;

    [Header("End screens")]
    public GameObject victoryObject;
    public GameObject defeatObject;

    [Header("Events")]
    public GameEvent setEffectBox;
    public GameEvent startOfFight;
    public GameEvent startOfPlayerTurn;
    public GameEvent handDealt;
    public GameEvent playerPlayedCard;
    public GameEvent playerUsedCard;
    public GameEvent playerEndCard;
    public GameEvent endOfPlayerTurn;
    public GameEvent startOfEnemyTurn;
    public GameEvent enemyPlayedCard;
    public GameEvent enemyUsedCard;
    public GameEvent endOfEnemyTurn;
    public GameEvent deckIs0;
    public GameEvent shuffled;
    public GameEvent playerKilled;
    public GameEvent enemyKilled;
    public GameEvent endOfFight;

    bool playerTurn;
    bool showingDamage;
    int logShown;

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    private void OnEnable()
    {
        StartFight();
    }

    /// <summary>
    /// Queued hand cards join the hand as soon as they exist, however they were made.
    /// </summary>
    private void Update()
    {
        if (cardsQ.Count > 0)
        {
            while (cardsQ.Count > 0)
            {
                GameObject card = cardsQ.Dequeue();
                if (card != null)
                {
                    card.transform.SetParent(playArea, false);
                    // Named after its card, as a dealt card is, unless the maker named it.
                    if (card.name == cardBuilder.name + "(Clone)")
                    {
                        card.name = card.GetComponent<CardBuilder>().thisCard.name;
                    }
                }
            }
            CheckAndDisableCards();
            StartCoroutine(CardSpacing());
        }
        if (battleLog != null && logShown != fightLog.Count)
        {
            logShown = fightLog.Count;
            battleLog.text.text = string.Join("\n", fightLog);
        }
    }

    #region Start of fight

    /// <summary>
    /// Statuses, armour and piles start fresh: the saved amounts of the last fight have no icons.
    /// </summary>
    void StartFight()
    {
        PlayerStats ps = PlayerManager.instance.playerStats;
        GameManager.instance.inFight = true;
        playerTurn = false;
        showingDamage = false;
        hasLifeSaver = false;
        enemyLifeSaver = false;
        fakeCard = null;
        cardPlayedObj = null;
        selectedPotion = null;
        fightLog.Clear();
        help.Clear();
        cardsQ.Clear();
        consumedcards.Clear();

        HexInfo hex = MapData.currentHex.GetComponent<HexInfo>();
        bool camp = eventMonster == null && hex.isCamp;
        EnemyScriptableObject enemy = eventMonster != null ? eventMonster : PickEnemy(hex);
        GameManager.instance.currentEnemy = enemy;
        bossLevel = ps.difficulty;
        if (camp)
        {
            BossInfo.BossStats();
        }
        ps.fights++;

        ClearStatuses(ps);
        ps.playerDraw = new List<CardScriptableObject>(ps.playerDeck);
        ps.playerDraw.Shuffle();
        ps.playerDiscard.Clear();
        ps.playerHand.Clear();
        ps.potionsAvailable = new List<CardScriptableObject>(ps.potionDeck);
        ClearAreas();
        potionButton.interactable = true;
        potionBag.SetActive(false);
        endTurnBtn.interactable = false;
        nextCard.SetActive(false);
        attackIntent.SetActive(false);
        defendIntent.SetActive(false);

        playerC.BuildPlayerCard();
        monsterC.BuildMonsterCard(enemy);
        if (camp)
        {
            enemy.maxEnemyHealth = BossInfo.BossHealth();
            enemy.enemyHealth = enemy.maxEnemyHealth;
            monsterC.maxHealth.text = enemy.maxEnemyHealth.ToString();
            monsterC.MonsterIsDead();
        }
        UpdateCounts();
        fightLog.Add("A fight against " + enemy.enemyName + " begins");
        SoundManager.instance.BattleMusic();

        // Item boxes first: StartOfFight hooks and the first turn use them.
        setEffectBox.Raise();
        startOfFight.Raise();
        DeathHappens();
        if (GameManager.instance.inFight)
        {
            StartCoroutine(FirstTurn());
        }
    }

    /// <summary>
    /// A copy of the enemy asset, so the fight's changes stay off the shared asset. Camps take the
    /// next boss of bossOrder, the boss hex The Lost, other hexes an enemy of the hex's level.
    /// </summary>
    EnemyScriptableObject PickEnemy(HexInfo hex)
    {
        EnemeyDatabase db = GameManager.instance.EnemeyDatabase;
        List<EnemyScriptableObject> pool;
        if (hex.isBoss)
        {
            pool = db.UnlockedLostEnemies;
        }
        else if (hex.isCamp && GameManager.instance.bossOrder.Count > 0)
        {
            return Instantiate(GameManager.instance.bossOrder[0]);
        }
        else if (hex.isCamp)
        {
            pool = db.UnlockedCampEnemies;
        }
        else
        {
            List<EnemyScriptableObject>[] levels = { db.UnlockedLevel0Enemies, db.UnlockedLevel1Enemies, db.UnlockedLevel2Enemies, db.UnlockedLevel3Enemies, db.UnlockedLevel4Enemies };
            pool = levels[Mathf.Clamp(hex.hexLevel, 0, 4)];
        }
        return Instantiate(pool[Random.Range(0, pool.Count)]);
    }

    void ClearStatuses(PlayerStats ps)
    {
        ps.playerArmor = 0;
        ps.poisonAmount = ps.exposeAmount = ps.burnAmount = ps.frostAmount = 0;
        ps.isStunned = false;
        ps.fortifyAmount = 0;
        ps.saveShields = false;
        ps.weakenedAmount = ps.strengthenAmount = ps.bolsterAmount = 0;
        ps.hasCritical = false;
        ps.criticalChance = ps.bleedAmount = ps.evasionAmount = ps.leechAmount = ps.shockAmount = ps.deflectAmount = ps.regenAmount = 0;
        ps.charmedEffect = 0;
        ps.reinforceAmount = 0;
        ps.canAttack = true;
        ps.canDefend = true;
    }

    IEnumerator FirstTurn()
    {
        yield return new WaitForSeconds(0.5f);
        StartPlayerTurn(true);
    }

    #endregion

    #region Player turn

    /// <summary>
    /// The first turn keeps the armour that the fight's start gave; later turns lose what is left
    /// unless fortified.
    /// </summary>
    void StartPlayerTurn(bool firstTurn = false)
    {
        PlayerStats ps = PlayerManager.instance.playerStats;
        if (!firstTurn && !ps.saveShields && !ps.permFortify)
        {
            ps.playerArmor = 0;
        }
        playerC.PlayerTurnStart();
        startOfPlayerTurn.Raise();
        DeathHappens();
        if (!GameManager.instance.inFight)
        {
            return;
        }
        DealPlayerCards();
        handDealt.Raise();
        UpdateIntent();
        DeathHappens();
        if (!GameManager.instance.inFight)
        {
            return;
        }
        playerTurn = true;
        CheckAndDisableCards();
        endTurnBtn.interactable = true;
    }

    /// <summary>
    /// Deals handSize cards from the top of the draw pile, refilling it from the discard when it
    /// runs out. Each card that cannot be dealt because both piles are empty costs 1 health.
    /// </summary>
    public void DealPlayerCards()
    {
        PlayerStats ps = PlayerManager.instance.playerStats;
        for (int i = 0; i < ps.handSize; i++)
        {
            if (ps.playerDraw.Count <= 0)
            {
                DiscardToDraw();
            }
            if (ps.playerDraw.Count == 0)
            {
                ps.currentHealth--;
            }
            else
            {
                CardScriptableObject card = ps.playerDraw[0];
                GameObject newCard = Instantiate(cardBuilder, playArea);
                newCard.name = card.name;
                SetInitialSize(newCard);
                newCard.GetComponent<CardBuilder>().BuildCard(true, card);
                ps.playerHand.Add(card);
                ps.playerDraw.RemoveAt(0);
            }
        }
        UpdateCounts();
        StartCoroutine(CardSpacing());
    }

    /// <summary>
    /// The End Turn button: the hand goes to the discard pile, then the enemy takes its turn.
    /// </summary>
    public void EndTurn()
    {
        if (!playerTurn || !GameManager.instance.inFight)
        {
            return;
        }
        playerTurn = false;
        endTurnBtn.interactable = false;
        ClosePotionModal();
        PlayerStats ps = PlayerManager.instance.playerStats;
        ps.playerDiscard.AddRange(ps.playerHand);
        ps.playerHand.Clear();
        foreach (Transform card in playArea)
        {
            Destroy(card.gameObject);
        }
        UpdateCounts();
        endOfPlayerTurn.Raise();
        DeathHappens();
        if (GameManager.instance.inFight)
        {
            StartCoroutine(EnemyTurn());
        }
    }

    /// <summary>
    /// The play of a hand card or potion; DraggableHelper has already paid its cost. The card is
    /// in its pile before the listeners run. A listener cancels the play by setting
    /// cardActuallyPlayed false or destroying cardPlayedObj.
    /// </summary>
    public void PlayerPlayedCard(CardScriptableObject card)
    {
        PlayerStats ps = PlayerManager.instance.playerStats;
        playedCard = card;
        fakeCard = null;
        cardActuallyPlayed = true;
        ps.playerHand.Remove(card);

        bool consumed = card.isConsumable || card.cardEffects.Contains(CardEffectTypes.consume);
        if (card.cardKeywords.Contains("potion"))
        {
            consumedcards.Add(card);
            if (consumed || card.isOneShot)
            {
                ps.potionsAvailable.Remove(card);
            }
            if (card.isOneShot)
            {
                ps.potionDeck.Remove(card);
            }
        }
        else if (consumed)
        {
            consumedcards.Add(card);
        }
        else
        {
            ps.playerDiscard.Add(card);
        }
        UpdateCounts();
        fightLog.Add("You play " + card.cardName);

        cardPlayedObj = Instantiate(card.cardEffectObject, cardEffectArea);
        playerPlayedCard.Raise();
        UsePlayedCard(true);
        playerUsedCard.Raise();
        playerEndCard.Raise();
        playerC.UpdateEnergy();
        DeathHappens();
        if (GameManager.instance.inFight)
        {
            CheckAndDisableCards();
            StartCoroutine(CardSpacing());
        }
    }

    /// <summary>
    /// Uses the played card's effect unless a listener cancelled the play. A cancelled play's effect
    /// object goes, so that its hooks answer no later phase.
    /// </summary>
    void UsePlayedCard(bool player)
    {
        if (cardActuallyPlayed && cardPlayedObj != null)
        {
            cardPlayedObj.GetComponent<IplayableCard>().UseCard(player);
        }
        else if (cardPlayedObj != null)
        {
            Destroy(cardPlayedObj);
        }
    }

    /// <summary>
    /// Replays a card for free, with no energy and no pile moves. The replay raises the used and
    /// after-card events but not the played-card ones, so a listener that replays cannot replay its
    /// own replay.
    /// </summary>
    public void PlayFakeCard(CardScriptableObject card)
    {
        fakeCard = card;
        playedCard = card;
        GameObject effect = Instantiate(card.cardEffectObject, cardEffectArea);
        effect.GetComponent<IplayableCard>().UseCard(true);
        playerUsedCard.Raise();
        playerEndCard.Raise();
        DeathHappens();
    }

    /// <summary>
    /// Replays an enemy card. It is called from inside enemy-played listeners, so it raises no
    /// event, and cardActuallyPlayed false tells those listeners it was a replay.
    /// </summary>
    public void PlayFakeenemyCard(CardScriptableObject card)
    {
        playedCard = card;
        cardActuallyPlayed = false;
        GameObject effect = Instantiate(card.cardEffectObject, cardEffectArea);
        effect.GetComponent<IplayableCard>().UseCard(false);
        DeathHappens();
    }

    /// <summary>
    /// One extra use of a potion outside the play pipeline; each use counts in consumedcards.
    /// </summary>
    public void UsePotionOutOfSync(CardScriptableObject potion)
    {
        playedCard = potion;
        consumedcards.Add(potion);
        GameObject effect = Instantiate(potion.cardEffectObject, cardEffectArea);
        effect.GetComponent<IplayableCard>().UseCard(true);
        DeathHappens();
    }

    #endregion

    #region Piles and hand

    /// <summary>
    /// Puts a card into the hand, taking it out of the draw pile if it is there.
    /// </summary>
    public void CardtoDraw(CardScriptableObject card)
    {
        GameObject newCard = Instantiate(cardBuilder, cardHolder.transform);
        SetInitialSize(newCard);
        cardsQ.Enqueue(newCard);
        newCard.GetComponent<CardBuilder>().BuildCard(true, card);
        PlayerManager.instance.playerStats.playerHand.Add(card);
        PlayerManager.instance.playerStats.playerDraw.Remove(card);
        UpdateCounts();
    }

    /// <summary>
    /// Shuffles the discard pile into the cards left in the draw pile.
    /// </summary>
    public void DiscardToDraw()
    {
        PlayerStats ps = PlayerManager.instance.playerStats;
        ps.playerDraw.AddRange(ps.playerDiscard);
        ps.playerDraw.Shuffle();
        ps.playerDiscard.Clear();
        UpdateCounts();
        shuffled.Raise();
    }

    public void CardToDiscard(CardScriptableObject card)
    {
        PlayerManager.instance.playerStats.playerDiscard.Add(card);
        UpdateCounts();
    }

    public void SetInitialSize(GameObject card)
    {
        card.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
    }

    /// <summary>
    /// Lays out the hand a frame later, once new cards are in it; a fuller hand overlaps more.
    /// </summary>
    public IEnumerator CardSpacing()
    {
        yield return null;
        int extra = Mathf.Max(0, playArea.childCount - 5);
        playArea.GetComponent<HorizontalLayoutGroup>().spacing = -80 - 15 * extra;
    }

    /// <summary>
    /// A hand card can be played only if it is affordable and its kind is not blocked.
    /// </summary>
    public void CheckAndDisableCards()
    {
        PlayerStats ps = PlayerManager.instance.playerStats;
        foreach (Transform t in playArea)
        {
            CardScriptableObject card = t.GetComponent<CardBuilder>().thisCard;
            bool blocked = card.isAttack ? !ps.canAttack : !ps.canDefend;
            DisableCard(t.gameObject, card.cardCost <= ps.currentEnergy && !blocked);
        }
    }

    public void DisableCard(GameObject card, bool enabled)
    {
        card.GetComponent<CanvasGroup>().alpha = enabled ? 1f : .5f;
        card.GetComponent<DraggableHelper>().enabled = enabled;
        if (card.GetComponent<EventTrigger>() != null)
        {
            card.GetComponent<EventTrigger>().enabled = enabled;
        }
    }

    /// <summary>
    /// Stat changes reach the card totals through isPlayerDead, so it runs first.
    /// </summary>
    public void UpdateDescriptions()
    {
        playerC.isPlayerDead();
        foreach (Transform card in playArea)
        {
            CardBuilder builder = card.GetComponent<CardBuilder>();
            builder.NewDescription(builder.thisCard.cardEffectObject.GetComponent<IplayableCard>().GetCardDescription(true));
        }
    }

    void UpdateCounts()
    {
        drawAreaCardCount.text = PlayerManager.instance.playerStats.playerDraw.Count.ToString();
        discardAreaCardCount.text = PlayerManager.instance.playerStats.playerDiscard.Count.ToString();
    }

    #endregion

    #region Enemy turn

    /// <summary>
    /// The enemy plays the top card of its draw pile, shown in the EnemyCard area for a moment.
    /// </summary>
    IEnumerator EnemyTurn()
    {
        EnemyScriptableObject enemy = GameManager.instance.currentEnemy;
        yield return new WaitForSeconds(0.5f);
        if (!enemy.saveShields)
        {
            enemy.enemyArmor = 0;
        }
        monsterC.MonsterTurnStart();
        startOfEnemyTurn.Raise();
        DeathHappens();
        if (!GameManager.instance.inFight)
        {
            yield break;
        }

        GameObject shown = null;
        if (enemy.enemyDraw.Count == 0)
        {
            ShuffleEnemyDeck();
        }
        if (enemy.enemyDraw.Count > 0)
        {
            CardScriptableObject card = enemy.enemyDraw[0];
            enemy.enemyDraw.RemoveAt(0);
            if (card.isConsumable || card.cardEffects.Contains(CardEffectTypes.consume))
            {
                enemy.enemyConsumed.Add(card);
            }
            else
            {
                enemy.enemyDiscard.Add(card);
            }
            shown = Instantiate(enemyCardBuilder, enemyCard);
            shown.GetComponent<CardBuilder>().BuildMonster(card, enemy);
            fightLog.Add(enemy.enemyName + " plays " + card.cardName);

            playedCard = card;
            cardActuallyPlayed = true;
            cardPlayedObj = Instantiate(card.cardEffectObject, cardEffectArea);
            enemyPlayedCard.Raise();
            UsePlayedCard(false);
            enemyUsedCard.Raise();
            DeathHappens();
            if (!GameManager.instance.inFight)
            {
                yield break;
            }
            if (enemy.enemyDraw.Count == 0)
            {
                ShuffleEnemyDeck();
            }
        }

        yield return new WaitForSeconds(1.5f);
        if (shown != null)
        {
            Destroy(shown);
        }
        monsterC.MonsterTurnEnd();
        endOfEnemyTurn.Raise();
        DeathHappens();
        if (GameManager.instance.inFight)
        {
            StartPlayerTurn();
        }
    }

    /// <summary>
    /// ShuffleMonsterDeck appends the discard pile in order, so the result is shuffled here.
    /// </summary>
    void ShuffleEnemyDeck()
    {
        monsterC.ShuffleMonsterDeck();
        GameManager.instance.currentEnemy.enemyDraw.Shuffle();
        deckIs0.Raise();
    }

    /// <summary>
    /// Shows whether the enemy's next card attacks or defends when intents are on, and refreshes
    /// the next-card preview while it is shown.
    /// </summary>
    public void UpdateIntent()
    {
        List<CardScriptableObject> draw = GameManager.instance.currentEnemy.enemyDraw;
        CardScriptableObject next = draw.Count > 0 ? draw[0] : null;
        bool show = GameManager.instance.showIntent && next != null;
        attackIntent.SetActive(show && next.isAttack);
        defendIntent.SetActive(show && !next.isAttack);
        if (nextCard.activeSelf && next != null)
        {
            nextCardCard.GetComponent<CardBuilder>().BuildMonster(next, GameManager.instance.currentEnemy);
        }
    }

    /// <summary>
    /// Removes the top card of the enemy's draw pile for the rest of the fight.
    /// </summary>
    public void DestroyEnemyCard()
    {
        EnemyScriptableObject enemy = GameManager.instance.currentEnemy;
        if (enemy.enemyDraw.Count > 0)
        {
            enemy.enemyConsumed.Add(enemy.enemyDraw[0]);
            enemy.enemyDraw.RemoveAt(0);
        }
        if (enemy.enemyDraw.Count == 0)
        {
            ShuffleEnemyDeck();
        }
        monsterC.deckAmount.text = enemy.enemyDraw.Count.ToString();
        monsterC.discardAmount.text = enemy.enemyDiscard.Count.ToString();
        UpdateIntent();
    }

    #endregion

    #region End of fight

    /// <summary>
    /// The death check after every play and tick. A life saver gets its event instead, and the
    /// listener that revives calls back here.
    /// </summary>
    public void DeathHappens()
    {
        if (!GameManager.instance.inFight)
        {
            return;
        }
        if (playerC.isPlayerDead())
        {
            if (hasLifeSaver)
            {
                playerKilled.Raise();
                if (!GameManager.instance.inFight || !playerC.isPlayerDead())
                {
                    return;
                }
            }
            Defeat();
        }
        else if (monsterC.MonsterIsDead())
        {
            if (enemyLifeSaver)
            {
                enemyLifeSaver = false;
                enemyKilled.Raise();
                if (!GameManager.instance.inFight || !monsterC.MonsterIsDead())
                {
                    return;
                }
            }
            Victory();
        }
    }

    void Victory()
    {
        EndFight();
        fightLog.Add(GameManager.instance.currentEnemy.enemyName + " is defeated");
        endOfFight.Raise();
        playerC.ResetStats();
        PlayerManager.instance.PlayerProgress.enemiesDefeated++;

        HexInfo hex = MapData.currentHex.GetComponent<HexInfo>();
        bool mapFight = eventMonster == null;
        bool camp = mapFight && hex.isCamp;
        if (camp && !fakeCamp)
        {
            if (GameManager.instance.bossOrder.Count > 0)
            {
                GameManager.instance.bossOrder.RemoveAt(0);
            }
            PlayerManager.instance.playerStats.gameStatCampsDefeated++;
            PlayerManager.instance.PlayerProgress.campsDefeated++;
            UnlockManager.instance.CampPointCount();
            hex.isCamp = false;
        }
        ClearFight();

        if (mapFight && hex.isBoss)
        {
            // bestTime 0 is no record yet; a survival run, whose timer is off, has no time to set.
            float time = Timer.instance.timeSpent;
            PlayerProgress progress = PlayerManager.instance.PlayerProgress;
            if (time > 0 && (progress.bestTime == 0 || time < progress.bestTime))
            {
                progress.bestTime = time;
            }
            MapUsage.EndRun();
            victoryObject.SetActive(true);
        }
        else if (campRewards || camp)
        {
            GameManager.instance.campRewardObj.SetActive(true);
            GameManager.instance.campRewardObj.GetComponent<CampRewardScreen>().SetRewards();
        }
        else
        {
            GameManager.instance.rewardObj.SetActive(true);
            GameManager.instance.rewardObj.GetComponent<RewardScreen>().SetRewards(GameManager.instance.currentEnemy);
        }
        campRewards = false;
        fakeCamp = false;
    }

    /// <summary>
    /// The defeat screen takes the status icons out of the fight areas, so they are left in place.
    /// </summary>
    void Defeat()
    {
        EndRunLost();
        defeatObject.SetActive(true);
    }

    /// <summary>
    /// Ends the fight and with it the run; HighwayManPower calls it for the death that it sends to
    /// DiedScene in place of the defeat screen.
    /// </summary>
    public void EndRunLost()
    {
        EndFight();
        fightLog.Add("You are defeated");
        MyAnalytics.KilledBy(GameManager.instance.currentEnemy.enemyName);
        PlayerManager.instance.PlayerProgress.lostFights++;
        MapUsage.EndRun();
    }

    /// <summary>
    /// Ends the fight with no gold and no cards (flight, bribe, run-away). It runs on the caller's
    /// object, which calls StopAllCo first.
    /// </summary>
    public IEnumerator NoReward()
    {
        EndFight();
        yield return new WaitForSeconds(0.5f);
        endOfFight.Raise();
        playerC.ResetStats();
        ClearFight();
        GameManager.instance.currentEnemy = null;
        eventMonster = null;
        campRewards = false;
        fakeCamp = false;
        gameObject.SetActive(false);
    }

    public void StopAllCo()
    {
        StopAllCoroutines();
        showingDamage = false;
    }

    void EndFight()
    {
        GameManager.instance.inFight = false;
        StopAllCo();
        playerTurn = false;
        endTurnBtn.interactable = false;
        ClosePotionModal();
        SoundManager.instance.LeaveBattle();
    }

    void ClearFight()
    {
        hasLifeSaver = false;
        enemyLifeSaver = false;
        ClearAreas();
        foreach (Transform power in enemyPowerArea)
        {
            Destroy(power.gameObject);
        }
    }

    /// <summary>
    /// Empties the hand, the played cards and the status areas of what a fight left there.
    /// </summary>
    void ClearAreas()
    {
        foreach (Transform area in new[] { playerStatusEffectArea, enemyStatusEffectArea, playArea, playerPlayedCards, cardEffectArea, enemyCard })
        {
            foreach (Transform child in area)
            {
                Destroy(child.gameObject);
            }
        }
    }

    #endregion

    #region Potions

    /// <summary>
    /// Opens the potion bag with the potions left for this fight.
    /// </summary>
    public void OpenPotionModal()
    {
        foreach (Transform old in potionArea)
        {
            Destroy(old.gameObject);
        }
        potionBag.SetActive(true);
        foreach (CardScriptableObject potion in PlayerManager.instance.playerStats.potionsAvailable)
        {
            GameObject go = Instantiate(potionCard, potionArea);
            go.name = potion.name;
            go.GetComponent<CardBuilder>().BuildCard(true, potion);
            go.GetComponent<Button>().onClick.AddListener(() => UsePotion(potion));
        }
    }

    public void ClosePotionModal()
    {
        potionBag.SetActive(false);
    }

    /// <summary>
    /// A potion picked in the bag is played like a hand card during the player's turn.
    /// </summary>
    public void UsePotion(CardScriptableObject potion)
    {
        if (!playerTurn)
        {
            return;
        }
        selectedPotion = potion;
        ClosePotionModal();
        PlayerManager.instance.playerStats.currentEnergy -= potion.cardCost;
        PlayerPlayedCard(potion);
    }

    #endregion

    #region Damage display

    /// <summary>
    /// A status tick's pop-up; the caller changes the health itself.
    /// </summary>
    public void EffectThing(bool onEnemy, int amount, string keyword)
    {
        help.Enqueue(new DamageDisplay { keyword = keyword, damage = amount, playerAttack = onEnemy, defended = false, isEffect = true });
        DisplayDamageText();
    }

    /// <summary>
    /// True when the enemy dodged the player's card, false when the player dodged the enemy's.
    /// </summary>
    public void Evaded(bool enemySide)
    {
        fightLog.Add(enemySide ? GameManager.instance.currentEnemy.enemyName + " evaded" : "You evaded");
        help.Enqueue(new DamageDisplay { keyword = "Evaded", damage = 0, playerAttack = enemySide, defended = false, isEffect = true });
        DisplayDamageText();
    }

    /// <summary>
    /// True when the enemy's card fizzled, false when the player's did.
    /// </summary>
    public void Shocked(bool enemySide)
    {
        fightLog.Add(enemySide ? GameManager.instance.currentEnemy.enemyName + " is shocked" : "You are shocked");
        help.Enqueue(new DamageDisplay { keyword = "Shocked", damage = 0, playerAttack = enemySide, defended = false, isEffect = true });
        DisplayDamageText();
    }

    public void ArmorAnimate(bool player)
    {
        GameObject ani = Instantiate(armorAnimation, player ? playerCardAnimation : monsterCardAnimation);
        Destroy(ani, 0.5f);
    }

    /// <summary>
    /// Shows the queued pop-ups one after another, on the enemy card for the player's hits.
    /// </summary>
    public void DisplayDamageText()
    {
        if (!showingDamage && isActiveAndEnabled)
        {
            showingDamage = true;
            StartCoroutine(ShowDamage());
        }
    }

    IEnumerator ShowDamage()
    {
        while (help.Count > 0)
        {
            DamageDisplay shown = help.Dequeue();
            GameObject popUp = Instantiate(damageText, shown.playerAttack ? monsterCardAnimation : playerCardAnimation);
            Text text = popUp.GetComponent<Text>();
            text.text = shown.damage > 0 ? shown.keyword + " " + shown.damage : shown.keyword;
            text.color = shown.defended ? Color.grey : shown.isEffect ? Color.yellow : Color.red;
            Destroy(popUp, 1f);
            yield return new WaitForSeconds(0.2f);
        }
        showingDamage = false;
    }

    #endregion
}
