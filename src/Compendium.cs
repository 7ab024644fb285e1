/*
 * Runs the compendium screen, a set of seven pages that show the player's progress and what has
 * been collected or unlocked. Opening it blocks game input and hides the map. Each page loader
 * first destroys the children of its container, then rebuilds them from the databases on the
 * CardManager, EquipmentManager, GameManager and AchievmentManager singletons, counting entries
 * whose owned, fought or unlocked flags are set. On the card and potion pages the stat buttons
 * edit PlayerManager's live player stats and then regenerate the descriptions of the cards on
 * display. Clicking an enemy portrait sets GameManager's current enemy for the detail view, and
 * CloseMenu restores input, the map and, during a run, a copy of the backup enemy before unloading
 * the Compendium scene.
 */
using DG.Tweening;
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

//Holds control functions to compendium
public class Compendium : MonoBehaviour
{
    /// <summary>
    /// Filled by LoadPlayerPage from PlayerManager's progress record and read only there, so it
    /// holds whatever that record was at the last player-page load.
    /// </summary>
    PlayerProgress progress;
    /// <summary>
    /// Looked up by name in Start only when the game reports being on the map. CloseMenu
    /// reactivates it only if it was found, so a missing object turns both steps into no-ops.
    /// </summary>
    GameObject MapHolder;
    //pages----------------------------
    [Header("pages")]
    public GameObject playerPage;
    /// <summary>
    /// Together with playerPage, these are the seven page roots that OnEnable and PageToLoad switch
    /// on and off so that one page shows at a time.
    /// </summary>
    public GameObject cardPage;
    public GameObject potionPage;
    public GameObject itemPage;
    public GameObject enemyPage;
    public GameObject eventPage;
    public GameObject achievementPage;
    //----------------------------------
    //------PLAYER PAGE-----------------
    [Header("Player Page")]
    public Text totalWins;
    public Text totalAttempts;
    public Text paladinWins;
    public Text paladinAttempts;
    public Text wizardWins;
    public Text wizardAttempts;
    public Text thiefWins;
    public Text thiefAttempts;
    public Text warriorWins;
    public Text warriorAttempts;
    public Text elementalistWins;
    public Text elementalistAttempts;
    public Text assassinWins;
    public Text assassinAttempts;
    public Text barbarianWins;
    public Text barbarianAttempts;
    public Text alchemistWins;
    public Text alchemistAttempts;
    public Text gamblerWins;
    public Text gamblerAttempts;
    public Text farmerWins;
    public Text farmerAttempts;
    public Text championWins;
    public Text championAttempts;

    /// <summary>
    /// Run-wide counters, each shown as the raw value from the progress record with no formatting.
    /// </summary>
    public Text fightsStarted;
    public Text enemiesDefeated;
    public Text undeadDefeated;
    public Text lostFights;
    public Text hexesTraveled;
    public Text campsDefeated;
    public Text citiesVisited;
    public Text eventsVisited;
    public Text goldEarned;
    public Text goldSpent;
    public Text overallTime;
    public Text besttime;
    //---------------------------------
    //-------CARD PAGE----------------
    [Header("Card Page")]
    public Text stilllocked;
    /// <summary>
    /// Assigned to the player's selected class when the card or potion page opens outside a run in
    /// a normal game, so card descriptions are generated for this class while the stat buttons are
    /// used.
    /// </summary>
    public ClassScriptableObject baseClass;
    public Text basePower;
    public Text baseArcana;
    public Text baseExpertise;
    /// <summary>
    /// Card prefab used by ShowCards and by potionShowCards. It needs a CardBuilder, plus a
    /// CanvasGroup for the owned and unowned opacity.
    /// </summary>
    public GameObject cardObj;
    /// <summary>
    /// Holds the card views. SelectClassToView treats every child here as a built card.
    /// </summary>
    public Transform scrollArea;

    /// <summary>
    /// Two alternative panels: viewAsSpecific shows the class of the game in progress, and
    /// viewAsSelect holds the stat buttons used for previewing descriptions.
    /// </summary>
    public GameObject viewAsSpecific;
    public Text viewAsSpecificClass;
    public GameObject viewAsSelect;

    public Text commonMax;
    public Text commonOwned;
    public Text commonTotal;
    /// <summary>
    /// Running tallies for the card page. LoadCardPage zeroes all four before counting, and
    /// LoadPotionCardPage reuses these same four fields for its potion tallies, so each load starts
    /// from zero whichever page ran last.
    /// </summary>
    int commonOwnedInt = 0;

    public Text uncommonMax;
    public Text uncommonOwned;
    public Text uncommonTotal;
    int uncommonOwnedInt = 0;

    public Text rareMax;
    public Text rareOwned;
    public Text rareTotal;
    int rareOwnedInt = 0;

    public Text ultrarareMax;
    public Text ultrarareOwned;
    public Text ultrarareTotal;
    int ultrarareOwnedInt = 0;
    ClassScriptableObject selectedClass;
    //--------------------------------
    //----------POTION PAGE-----------
    [Header("Potion Page")]
    public Text potionstilllocked;
    public ClassScriptableObject potionbaseClass;
    public Text potionbasePower;
    public Text potionbaseArcana;
    public Text potionbaseExpertise;
    public GameObject potioncardObj;
    public Transform potionscrollArea;

    public GameObject potionviewAsSpecific;
    public Text potionviewAsSpecificClass;
    public GameObject potionviewAsSelect;

    public Text potioncommonMax;
    public Text potioncommonOwned;
    public Text potioncommonTotal;
    int potioncommonOwnedInt = 0;

    public Text potionuncommonMax;
    public Text potionuncommonOwned;
    public Text potionuncommonTotal;
    int potionuncommonOwnedInt = 0;

    public Text potionrareMax;
    public Text potionrareOwned;
    public Text potionrareTotal;
    int potionrareOwnedInt = 0;

    public Text potionultrarareMax;
    public Text potionultrarareOwned;
    public Text potionultrarareTotal;
    int potionultrarareOwnedInt = 0;

    //-----------------------------------
    //--------ITEM PAGE------------------
    [Header("item page")]
    public Text itemStillLocked;
    /// <summary>
    /// Item prefab used by ShowItems. It needs an ItemCardBuilder and a CanvasGroup.
    /// </summary>
    public GameObject itemCardObj;
    public Transform itemScrollArea;

    public Text headMax;
    public Text headOwned;
    /// <summary>
    /// Per-slot owned tallies, zeroed at the top of LoadItemPage so repeated loads do not add onto
    /// earlier counts.
    /// </summary>
    int headOwnedInt = 0;

    public Text mainMax;
    public Text mainOwned;
    int mainOwnedInt = 0;

    public Text offMax;
    public Text offOwned;
    int offOwnedInt = 0;

    public Text chestMax;
    public Text chestOwned;
    int chestOwnedInt = 0;

    public Text ringMax;
    public Text ringOwned;
    int ringOwnedInt = 0;

    public Text neckMax;
    public Text neckOwned;
    int neckOwnedInt = 0;

    public Text artifactMax;
    public Text artifactOwned;
    int artifactOwnedInt = 0;
    //---------------------------------
    //---------EnemyPage-------------
    [Header("enemy page")]
    public GameObject[] LevelHolders;
    /// <summary>
    /// Prefab for one enemy portrait. SetMonsterImage expects it to carry an Image, a Button and at
    /// least one child transform.
    /// </summary>
    public GameObject monsterInstantiateObj;
    /// <summary>
    /// Detail panel for a single enemy. It is hidden when the enemy page loads and shown by
    /// SetupMonster once a portrait is clicked.
    /// </summary>
    public GameObject rightSide;
    public Image monsterImage;
    public Text monsterName;
    public Text monsterPower;
    public Text monsterArcana;
    public Text mosnterExpertise;
    /// <summary>
    /// Prefab used by SetupMonster for each card in an enemy's deck. It must carry a CardBuilder.
    /// </summary>
    public GameObject mosnterCardObj;
    public Transform monsterScrollArea;
    public Image monsterPowerImg;
    public Text monsterPowerText;
    //---------------------------------
    //------achievement holders----
    [Header("Achievement page")]
    public GameObject achievementHolder;
    /// <summary>
    /// Parents for achievement entries. LoadAchievementPage empties both and refills them with one
    /// pass per list.
    /// </summary>
    public Transform unlockedAchievements;
    public Transform lockedAchievements;
    //-----------------------------
    //------Event page----------
    [Header("Event page")]
    public GameObject eventHolder;
    /// <summary>
    /// Parent of the event entries that EventPageLoad builds from unlocked events only.
    /// </summary>
    public Transform eventTransfom;
    /// <summary>
    /// Shows the number of unlocked events, while eventMax shows locked plus unlocked.
    /// </summary>
    public Text eventMin;
    public Text eventMax;
    //------------------------
    //-----sounds-------------
    [Header("sounds")]
    public AudioClip pageturn;
    public AudioClip hover;
    public AudioClip open;
    public AudioClip close;

    //Main load function
    private void Start()
    {
        SoundManager.instance.PlaySound(open, 1.0f);
        // Blocks game input while the compendium is open. CloseMenu sets the flag back to true.
        GameManager.instance.gameInteractable = false;
        // The map is hidden only when the game says it is on the map. The found reference is kept
        // so CloseMenu can show the same object again.
        if (GameManager.instance.onMap)
        {
            MapHolder = GameObject.Find("MapHolder");
            if (MapHolder != null)
            {
                MapHolder.SetActive(false);
            }
        }
        // OnEnable has already run by this point and made the player page the visible one, so this
        // fills in that page's statistics.
        LoadPlayerPage();
    }
    //-----close the menu, reopen gameinteractables
    public void CloseMenu()
    {
        SoundManager.instance.PlaySound(close, 1.0f);
        // Undoes Start: the map comes back only if it was found and hidden there.
        if (GameManager.instance.onMap && MapHolder != null)
        {
            MapHolder.SetActive(true);
        }
        // SetupMonster on the enemy page overwrites the game's current enemy with the one being
        // viewed. During a run, a fresh instance of the backed-up enemy is put back before play
        // resumes. Outside a run, or with no backup, the current enemy keeps whatever was last
        // viewed.
        if (GameManager.instance.inGame && GameManager.instance.backUpEnemy != null)
        {
            GameManager.instance.currentEnemy = Instantiate(GameManager.instance.backUpEnemy);
        }
        GameManager.instance.inMenu = false;
        GameManager.instance.gameInteractable = true;
        // The compendium lives in its own scene named Compendium. Unloading that scene destroys
        // this component along with the rest of the scene's objects.
        UnityEngine.SceneManagement.SceneManager.UnloadSceneAsync("Compendium");
    }
    //------shows the first page when opened
    void OnEnable()
    {
        // Unity runs OnEnable before Start, so each time this object is enabled the player page is
        // shown and the other six pages are turned off.
        playerPage.SetActive(true);
        achievementPage.SetActive(false);
        cardPage.SetActive(false);
        itemPage.SetActive(false);
        enemyPage.SetActive(false);
        potionPage.SetActive(false);
        eventPage.SetActive(false);
    }

    //--------INDIVIDUAL OPENERS------
    public void PageToLoad(GameObject pageToLoad)
    {
        // Every page is switched off first and the requested one is switched on last, so passing
        // any of the seven pages leaves exactly that one visible. Passing some other object shows
        // it while all seven pages stay hidden.
        eventPage.SetActive(false);
        playerPage.SetActive(false);
        achievementPage.SetActive(false);
        cardPage.SetActive(false);
        potionPage.SetActive(false);
        itemPage.SetActive(false);
        enemyPage.SetActive(false);
        pageToLoad.SetActive(true);
        SoundManager.instance.PlaySound(pageturn, 1.0f);
    }
    //Input sounds and button pushes
    public void OnHover(GameObject thisObj)
    {
        // Stretches only the vertical scale, by 0.1 per hover, so a button at scale 1 becomes 1.1
        // tall. The change is relative, so returning to the starting scale relies on OnHoverOff
        // being called once for each OnHover.
        thisObj.transform.localScale += new Vector3(0, .1f, 0);
        SoundManager.instance.PlaySound(hover, 1.0f);
    }
    public void OnHoverOff(GameObject thisObj)
    {
        // Subtracts the same 0.1 that OnHover added. Called without a matching hover, the object
        // ends up shorter than it started; for example, 1 becomes 0.9.
        thisObj.transform.localScale -= new Vector3(0, .1f, 0);
    }
    //Load player stats
    public void LoadPlayerPage()
    {
        // Progress is re-read on every call, so reopening the page reflects counters updated since
        // the last load.
        progress = PlayerManager.instance.PlayerProgress;
        // The overall win total is the sum of the eleven per-class win counters, and attempts
        // below are summed the same way. For example, 2 paladin wins and 3 wizard wins with all
        // other classes at zero shows 5.
        totalWins.text = (
            progress.paladinWins +
            progress.wizardWins +
            progress.thiefWins +
            progress.warriorWins +
            progress.elementalistWins +
            progress.assassinWins +
            progress.barbarianWins +
            progress.alchemistWins +
            progress.gamblerWins +
            progress.championWins +
            progress.farmerWins).ToString();
        totalAttempts.text = (
            progress.paladinAttempts +
            progress.wizardAttempts +
            progress.thiefAttempts +
            progress.warriorAttempts +
            progress.elementalistAttempts +
            progress.assassinAttempts +
            progress.barbarianAttempts +
            progress.alchemistAttempts +
            progress.gamblerAttempts +
            progress.championAttempts +
            progress.farmerAttempts
            ).ToString();

        // Each class then gets its own wins and attempts text straight from the matching counter.
        paladinWins.text = progress.paladinWins.ToString();
        paladinAttempts.text = progress.paladinAttempts.ToString();
        wizardWins.text = progress.wizardWins.ToString();
        wizardAttempts.text = progress.wizardAttempts.ToString();
        thiefWins.text = progress.thiefWins.ToString();
        thiefAttempts.text = progress.thiefAttempts.ToString();
        warriorWins.text = progress.warriorWins.ToString();
        warriorAttempts.text = progress.warriorAttempts.ToString();
        elementalistWins.text = progress.elementalistWins.ToString();
        elementalistAttempts.text = progress.elementalistAttempts.ToString();
        assassinWins.text = progress.assassinWins.ToString();
        assassinAttempts.text = progress.assassinAttempts.ToString();
        barbarianWins.text = progress.barbarianWins.ToString();
        barbarianAttempts.text = progress.barbarianAttempts.ToString();
        alchemistWins.text = progress.alchemistWins.ToString();
        alchemistAttempts.text = progress.alchemistAttempts.ToString();
        gamblerWins.text = progress.gamblerWins.ToString();
        gamblerAttempts.text = progress.gamblerAttempts.ToString();
        farmerWins.text = progress.farmerWins.ToString();
        farmerAttempts.text = progress.farmerAttempts.ToString();
        championWins.text = progress.championWins.ToString();
        championAttempts.text = progress.championAttempts.ToString();

        fightsStarted.text = progress.fightsStarted.ToString();
        enemiesDefeated.text = progress.enemiesDefeated.ToString();
        undeadDefeated.text = progress.undeadDefeated.ToString();
        lostFights.text = progress.lostFights.ToString();
        hexesTraveled.text = progress.hexTraveled.ToString();
        campsDefeated.text = progress.campsDefeated.ToString();
        citiesVisited.text = progress.citiesVisited.ToString();
        eventsVisited.text = progress.eventsVisited.ToString();
        goldEarned.text = progress.goldEarned.ToString();
        goldSpent.text = progress.goldSpent.ToString();
        float f = progress.overallTime;
        // Hours are the whole elapsed hours, so the hour count grows without limit. Example:
        // 219600 s gives 219600 / 3600 = 61, shown as 61:00:00.
        string hours = Mathf.Floor(f / 3600).ToString();
        // Minutes come from the seconds left over after whole hours, padded to two digits. For
        // example, 4000 s leaves 400 s, which floors to 6 minutes and shows as 06.
        string minutes = Mathf.Floor((f % 3600) / 60).ToString("00");
        // Seconds are the remainder within the minute, with fractions dropped. For example, 4000 s
        // gives 40, and 59.9 s would show as 59.
        string seconds = Mathf.Floor(f % 60).ToString("00");
        overallTime.text = hours + ":" + minutes + ":" + seconds;

        float f2 = progress.bestTime;
        // Like the overall time, best time is not wrapped, so hours grow without limit. Example:
        // 3725 s gives 1 hour, 2 minutes and 5 seconds, shown as 1:02:05.
        string hours2 = Mathf.Floor((f2) / 3600).ToString();
        string minutes2 = Mathf.Floor((f2 % 3600) / 60).ToString("00");
        string seconds2 = Mathf.Floor(f2 % 60).ToString("00");
        besttime.text = hours2 + ":" + minutes2 + ":" + seconds2;
    }

    //show cards----------------
    public void LoadCardPage()
    {
        // Clears the cards still shown from a previous rarity view. Destroy takes effect at the
        // end of the frame, so the old children vanish then.
        foreach (Transform child in scrollArea)
        {
            Destroy(child.gameObject);
        }

        // Sets up the class and stat controls before the tallies are taken. In a normal game
        // outside a run, this also switches the player's selected class to the base class.
        ViewCardsAsStart();
        // Zeroed first so that counts from an earlier load, or from the potion page, which uses
        // these same fields, do not carry over.
        commonOwnedInt = 0;
        uncommonOwnedInt = 0;
        rareOwnedInt = 0;
        ultrarareOwnedInt = 0;
        // A card counts as owned when its cardHasBeenOwned flag is set, and the shown max is the
        // list size. For example, 3 owned common cards out of 10 listed shows 3 and 10.
        foreach (CardScriptableObject card in CardManager.instance.CardDatabase.commonCards)
        {
            if (card.cardHasBeenOwned)
            {
                commonOwnedInt++;
            }
        }
        commonOwned.text = commonOwnedInt.ToString();
        commonMax.text = CardManager.instance.CardDatabase.commonCards.Count.ToString();
        foreach (CardScriptableObject card in CardManager.instance.CardDatabase.uncommonCards)
        {
            if (card.cardHasBeenOwned)
            {
                uncommonOwnedInt++;
            }
        }
        uncommonOwned.text = uncommonOwnedInt.ToString();
        uncommonMax.text = CardManager.instance.CardDatabase.uncommonCards.Count.ToString();
        foreach (CardScriptableObject card in CardManager.instance.CardDatabase.rareCards)
        {
            if (card.cardHasBeenOwned)
            {
                rareOwnedInt++;
            }
        }
        rareOwned.text = rareOwnedInt.ToString();
        rareMax.text = CardManager.instance.CardDatabase.rareCards.Count.ToString();
        foreach (CardScriptableObject card in CardManager.instance.CardDatabase.ultraRarecards)
        {
            if (card.cardHasBeenOwned)
            {
                ultrarareOwnedInt++;
            }
        }
        ultrarareOwned.text = ultrarareOwnedInt.ToString();
        ultrarareMax.text = CardManager.instance.CardDatabase.ultraRarecards.Count.ToString();

        // Locked cards are counted from their own list, separately from the four rarity lists.
        stilllocked.text = CardManager.instance.CardDatabase.lockedCards.Count.ToString();
    }
    //Cards can be viewed as the selected class or as the default class
    private void ViewCardsAsStart()
    {
        // During a run, the view is fixed to the class being played, its name is shown, and the
        // stat button panel is hidden.
        if (GameManager.instance.inGame)
        {
            viewAsSpecific.SetActive(true);
            viewAsSelect.SetActive(false);
            viewAsSpecificClass.text = PlayerManager.instance.playerStats.classSelected.className;
        }
        else if (GameManager.instance.isNormalGame)
        {
            // Outside a run in a normal game, the player's selected class is replaced by the base
            // class, so card descriptions built later use it. The current power, arcana and
            // expertise values are shown as the starting point for the stat buttons.
            PlayerManager.instance.playerStats.classSelected = baseClass;
            basePower.text = PlayerManager.instance.playerStats.playerPower.ToString();
            baseArcana.text = PlayerManager.instance.playerStats.playerArcana.ToString();
            baseExpertise.text = PlayerManager.instance.playerStats.playerExpertise.ToString();
            viewAsSpecific.SetActive(false);
            viewAsSelect.SetActive(true);
        }
        else
        {
            // In any other mode, the stat controls are shown and their texts start at 0. The
            // player's stat values are not touched here.
            viewAsSelect.SetActive(true);
            basePower.text = "0";
            baseArcana.text = "0";
            baseExpertise.text = "0";
        }
    }
    /// <summary>
    /// Changes the shared player stats directly, then rewrites every shown card's description so it
    /// reflects the new value. No upper limit is applied.
    /// </summary>
    public void PowerUp()
    {
        PlayerManager.instance.playerStats.playerPower++;
        basePower.text = PlayerManager.instance.playerStats.playerPower.ToString();
        SelectClassToView();
    }
    /// <summary>
    /// Decreases only while power is above 0, so these buttons never take the stat below 0. At 0
    /// the click does nothing, not even a description refresh.
    /// </summary>
    public void PowerDown()
    {
        if (PlayerManager.instance.playerStats.playerPower > 0)
        {
            PlayerManager.instance.playerStats.playerPower--;
            basePower.text = PlayerManager.instance.playerStats.playerPower.ToString();
            SelectClassToView();
        }
    }
    /// <summary>
    /// Arcana counterpart of PowerUp, also with no upper limit.
    /// </summary>
    public void ArcanaUp()
    {
        PlayerManager.instance.playerStats.playerArcana++;
        baseArcana.text = PlayerManager.instance.playerStats.playerArcana.ToString();
        SelectClassToView();
    }
    /// <summary>
    /// Arcana counterpart of PowerDown, with the same floor at 0.
    /// </summary>
    public void ArcanaDown()
    {
        if (PlayerManager.instance.playerStats.playerArcana > 0)
        {
            PlayerManager.instance.playerStats.playerArcana--;
            baseArcana.text = PlayerManager.instance.playerStats.playerArcana.ToString();
            SelectClassToView();
        }
    }
    /// <summary>
    /// Expertise counterpart of PowerUp.
    /// </summary>
    public void ExpertiseUp()
    {
        PlayerManager.instance.playerStats.playerExpertise++;
        baseExpertise.text = PlayerManager.instance.playerStats.playerExpertise.ToString();
        SelectClassToView();
    }
    /// <summary>
    /// Expertise counterpart of PowerDown, with the same floor at 0.
    /// </summary>
    public void ExpertiseDown()
    {
        if (PlayerManager.instance.playerStats.playerExpertise > 0)
        {
            PlayerManager.instance.playerStats.playerExpertise--;
            baseExpertise.text = PlayerManager.instance.playerStats.playerExpertise.ToString();
            SelectClassToView();
        }
    }
    /// <summary>
    /// Walks the cards currently in the scroll area and asks each card's effect component for a
    /// fresh description, passing true, then pushes that text back into the card display. Each
    /// child must carry a CardBuilder whose card has an effect object with an IplayableCard
    /// component. With no cards shown, the loop does nothing.
    /// </summary>
    public void SelectClassToView()
    {
        foreach (Transform card in scrollArea)
        {
            IplayableCard thisCard = card.gameObject.GetComponent<CardBuilder>().thisCard.cardEffectObject.GetComponent<IplayableCard>();
            string desc = thisCard.GetCardDescription(true);
            card.gameObject.GetComponent<CardBuilder>().NewDescription(desc);
        }
    }
    /// <summary>
    /// The rarity is picked by exact, case-sensitive string match on common, uncommon and rare. Any
    /// other string shows the ultra-rare list.
    /// </summary>
    public void ShowCards(string rarity)
    {
        // Removes the previous rarity's cards. Destroy runs at the end of the frame, so the new
        // cards sit alongside the old ones until then.
        foreach (Transform child in scrollArea)
        {
            Destroy(child.gameObject);
        }
        if (rarity == "common")
        {
            foreach (CardScriptableObject card in CardManager.instance.CardDatabase.commonCards)
            {
                // Each card is built as a display copy at 55 percent scale. Owned cards are fully
                // opaque and unowned ones are drawn at 25 percent opacity, so the whole list is
                // visible while missing entries stand out.
                GameObject newCard = Instantiate(cardObj, scrollArea);
                newCard.GetComponent<CardBuilder>().BuildCard(true, card);
                newCard.transform.localScale = new Vector3(.55f, .55f, .55f);
                if (card.cardHasBeenOwned)
                {
                    newCard.GetComponent<CanvasGroup>().alpha = 1.0f;
                }
                else
                {
                    newCard.GetComponent<CanvasGroup>().alpha = .25f;
                }
            }
        }
        else if (rarity == "uncommon")
        {
            foreach (CardScriptableObject card in CardManager.instance.CardDatabase.uncommonCards)
            {
                GameObject newCard = Instantiate(cardObj, scrollArea);
                newCard.GetComponent<CardBuilder>().BuildCard(true, card);
                newCard.transform.localScale = new Vector3(.55f, .55f, .55f);
                if (card.cardHasBeenOwned)
                {
                    newCard.GetComponent<CanvasGroup>().alpha = 1.0f;
                }
                else
                {
                    newCard.GetComponent<CanvasGroup>().alpha = .25f;
                }
            }
        }
        else if (rarity == "rare")
        {
            foreach (CardScriptableObject card in CardManager.instance.CardDatabase.rareCards)
            {
                GameObject newCard = Instantiate(cardObj, scrollArea);
                newCard.GetComponent<CardBuilder>().BuildCard(true, card);
                newCard.transform.localScale = new Vector3(.55f, .55f, .55f);
                if (card.cardHasBeenOwned)
                {
                    newCard.GetComponent<CanvasGroup>().alpha = 1.0f;
                }
                else
                {
                    newCard.GetComponent<CanvasGroup>().alpha = .25f;
                }
            }
        }
        else
        {
            foreach (CardScriptableObject card in CardManager.instance.CardDatabase.ultraRarecards)
            {
                GameObject newCard = Instantiate(cardObj, scrollArea);
                newCard.GetComponent<CardBuilder>().BuildCard(true, card);
                newCard.transform.localScale = new Vector3(.55f, .55f, .55f);
                if (card.cardHasBeenOwned)
                {
                    newCard.GetComponent<CanvasGroup>().alpha = 1.0f;
                }
                else
                {
                    newCard.GetComponent<CanvasGroup>().alpha = .25f;
                }
            }
        }
    }
    //show potions----------
    public void LoadPotionCardPage()
    {
        // Mirrors LoadCardPage for the potion database, with its own scroll area and text fields.
        foreach (Transform child in potionscrollArea)
        {
            Destroy(child.gameObject);
        }

        potionViewCardsAsStart();
        // The tallies use the same four counter fields as the card page. They are reset here so
        // card-page numbers do not leak into the potion counts.
        commonOwnedInt = 0;
        uncommonOwnedInt = 0;
        rareOwnedInt = 0;
        ultrarareOwnedInt = 0;
        // A potion counts as owned by the same cardHasBeenOwned flag used for cards, and each max
        // is the size of that potion rarity list.
        foreach (CardScriptableObject card in CardManager.instance.PotionDatabase.commonCards)
        {
            if (card.cardHasBeenOwned)
            {
                commonOwnedInt++;
            }
        }
        potioncommonOwned.text = commonOwnedInt.ToString();
        potioncommonMax.text = CardManager.instance.PotionDatabase.commonCards.Count.ToString();
        foreach (CardScriptableObject card in CardManager.instance.PotionDatabase.uncommonCards)
        {
            if (card.cardHasBeenOwned)
            {
                uncommonOwnedInt++;
            }
        }
        potionuncommonOwned.text = uncommonOwnedInt.ToString();
        potionuncommonMax.text = CardManager.instance.PotionDatabase.uncommonCards.Count.ToString();
        foreach (CardScriptableObject card in CardManager.instance.PotionDatabase.rareCards)
        {
            if (card.cardHasBeenOwned)
            {
                rareOwnedInt++;
            }
        }
        potionrareOwned.text = rareOwnedInt.ToString();
        potionrareMax.text = CardManager.instance.PotionDatabase.rareCards.Count.ToString();
        foreach (CardScriptableObject card in CardManager.instance.PotionDatabase.ultraRarecards)
        {
            if (card.cardHasBeenOwned)
            {
                ultrarareOwnedInt++;
            }
        }
        potionultrarareOwned.text = ultrarareOwnedInt.ToString();
        potionultrarareMax.text = CardManager.instance.PotionDatabase.ultraRarecards.Count.ToString();

        // Locked potions are counted from the potion database's own locked list.
        potionstilllocked.text = CardManager.instance.PotionDatabase.lockedCards.Count.ToString();
    }
    /// <summary>
    /// Mirrors ViewCardsAsStart for the potion page's controls, including replacing the selected
    /// class with the base class outside a run in a normal game.
    /// </summary>
    private void potionViewCardsAsStart()
    {
        if (GameManager.instance.inGame)
        {
            potionviewAsSpecific.SetActive(true);
            potionviewAsSelect.SetActive(false);
            potionviewAsSpecificClass.text = PlayerManager.instance.playerStats.classSelected.className;
        }
        else if (GameManager.instance.isNormalGame)
        {
            PlayerManager.instance.playerStats.classSelected = baseClass;
            potionbasePower.text = PlayerManager.instance.playerStats.playerPower.ToString();
            potionbaseArcana.text = PlayerManager.instance.playerStats.playerArcana.ToString();
            potionbaseExpertise.text = PlayerManager.instance.playerStats.playerExpertise.ToString();
            potionviewAsSpecific.SetActive(false);
            potionviewAsSelect.SetActive(true);
        }
        else
        {
            potionviewAsSelect.SetActive(true);
            potionbasePower.text = "0";
            potionbaseArcana.text = "0";
            potionbaseExpertise.text = "0";
        }
    }
    /// <summary>
    /// Potion-page version of PowerUp. It changes the same player power value the card page uses,
    /// but refreshes only the potion page's text and cards.
    /// </summary>
    public void potionPowerUp()
    {
        PlayerManager.instance.playerStats.playerPower++;
        potionbasePower.text = PlayerManager.instance.playerStats.playerPower.ToString();
        potionSelectClassToView();
    }
    /// <summary>
    /// Potion-page version of PowerDown, with the same floor at 0.
    /// </summary>
    public void potionPowerDown()
    {
        if (PlayerManager.instance.playerStats.playerPower > 0)
        {
            PlayerManager.instance.playerStats.playerPower--;
            potionbasePower.text = PlayerManager.instance.playerStats.playerPower.ToString();
            potionSelectClassToView();
        }
    }
    /// <summary>
    /// Potion-page version of ArcanaUp.
    /// </summary>
    public void potionArcanaUp()
    {
        PlayerManager.instance.playerStats.playerArcana++;
        potionbaseArcana.text = PlayerManager.instance.playerStats.playerArcana.ToString();
        potionSelectClassToView();
    }
    /// <summary>
    /// Potion-page version of ArcanaDown, with the same floor at 0.
    /// </summary>
    public void potionArcanaDown()
    {
        if (PlayerManager.instance.playerStats.playerArcana > 0)
        {
            PlayerManager.instance.playerStats.playerArcana--;
            potionbaseArcana.text = PlayerManager.instance.playerStats.playerArcana.ToString();
            potionSelectClassToView();
        }
    }
    /// <summary>
    /// Potion-page version of ExpertiseUp.
    /// </summary>
    public void potionExpertiseUp()
    {
        PlayerManager.instance.playerStats.playerExpertise++;
        potionbaseExpertise.text = PlayerManager.instance.playerStats.playerExpertise.ToString();
        potionSelectClassToView();
    }
    /// <summary>
    /// Potion-page version of ExpertiseDown, with the same floor at 0.
    /// </summary>
    public void potionExpertiseDown()
    {
        if (PlayerManager.instance.playerStats.playerExpertise > 0)
        {
            PlayerManager.instance.playerStats.playerExpertise--;
            potionbaseExpertise.text = PlayerManager.instance.playerStats.playerExpertise.ToString();
            potionSelectClassToView();
        }
    }
    /// <summary>
    /// Refreshes descriptions only for the entries in the potion scroll area, with the same
    /// component requirements as SelectClassToView.
    /// </summary>
    public void potionSelectClassToView()
    {
        foreach (Transform card in potionscrollArea)
        {
            IplayableCard thisCard = card.gameObject.GetComponent<CardBuilder>().thisCard.cardEffectObject.GetComponent<IplayableCard>();
            string desc = thisCard.GetCardDescription(true);
            card.gameObject.GetComponent<CardBuilder>().NewDescription(desc);
        }
    }
    /// <summary>
    /// Uses the same rarity selection as ShowCards, including the fallback to the ultra-rare list,
    /// but draws from the potion database into the potion scroll area.
    /// </summary>
    public void potionShowCards(string rarity)
    {
        foreach (Transform child in potionscrollArea)
        {
            Destroy(child.gameObject);
        }

        if (rarity == "common")
        {
            foreach (CardScriptableObject card in CardManager.instance.PotionDatabase.commonCards)
            {
                // Potions are instantiated from the card prefab field, so they use the same
                // layout, scale and opacity rules as the card page.
                GameObject newCard = Instantiate(cardObj, potionscrollArea);
                newCard.GetComponent<CardBuilder>().BuildCard(true, card);
                newCard.transform.localScale = new Vector3(.55f, .55f, .55f);
                if (card.cardHasBeenOwned)
                {
                    newCard.GetComponent<CanvasGroup>().alpha = 1.0f;
                }
                else
                {
                    newCard.GetComponent<CanvasGroup>().alpha = .25f;
                }
            }
        }
        else if (rarity == "uncommon")
        {
            foreach (CardScriptableObject card in CardManager.instance.PotionDatabase.uncommonCards)
            {
                GameObject newCard = Instantiate(cardObj, potionscrollArea);
                newCard.GetComponent<CardBuilder>().BuildCard(true, card);
                newCard.transform.localScale = new Vector3(.55f, .55f, .55f);
                if (card.cardHasBeenOwned)
                {
                    newCard.GetComponent<CanvasGroup>().alpha = 1.0f;
                }
                else
                {
                    newCard.GetComponent<CanvasGroup>().alpha = .25f;
                }
            }
        }
        else if (rarity == "rare")
        {
            foreach (CardScriptableObject card in CardManager.instance.PotionDatabase.rareCards)
            {
                GameObject newCard = Instantiate(cardObj, potionscrollArea);
                newCard.GetComponent<CardBuilder>().BuildCard(true, card);
                newCard.transform.localScale = new Vector3(.55f, .55f, .55f);
                if (card.cardHasBeenOwned)
                {
                    newCard.GetComponent<CanvasGroup>().alpha = 1.0f;
                }
                else
                {
                    newCard.GetComponent<CanvasGroup>().alpha = .25f;
                }
            }
        }
        else
        {
            foreach (CardScriptableObject card in CardManager.instance.PotionDatabase.ultraRarecards)
            {
                GameObject newCard = Instantiate(cardObj, potionscrollArea);
                newCard.GetComponent<CardBuilder>().BuildCard(true, card);
                newCard.transform.localScale = new Vector3(.55f, .55f, .55f);
                if (card.cardHasBeenOwned)
                {
                    newCard.GetComponent<CanvasGroup>().alpha = 1.0f;
                }
                else
                {
                    newCard.GetComponent<CanvasGroup>().alpha = .25f;
                }
            }
        }
    }
    //Items------------------------
    //load item page--------
    public void LoadItemPage()
    {
        // The locked item count is taken straight from the item database's locked list, before the
        // slot tallies.
        itemStillLocked.text = EquipmentManager.instance.itemDatabase.lockedItems.Count.ToString();
        foreach (Transform child in itemScrollArea)
        {
            Destroy(child.gameObject);
        }
        headOwnedInt = 0;
        mainOwnedInt = 0;
        offOwnedInt = 0;
        chestOwnedInt = 0;
        ringOwnedInt = 0;
        neckOwnedInt = 0;
        artifactOwnedInt = 0;
        // An item counts as owned by its hasOwned flag, and each slot shows owned against list
        // size. For example, 2 owned out of 7 head items shows 2 and 7.
        foreach (EquipmentScriptableObject item in EquipmentManager.instance.itemDatabase.headDatabase)
        {
            if (item.hasOwned)
            {
                headOwnedInt++;
            }
        }
        headOwned.text = headOwnedInt.ToString();
        headMax.text = EquipmentManager.instance.itemDatabase.headDatabase.Count.ToString();
        foreach (EquipmentScriptableObject item in EquipmentManager.instance.itemDatabase.mainHandDatabase)
        {
            if (item.hasOwned)
            {
                mainOwnedInt++;
            }
        }
        mainOwned.text = mainOwnedInt.ToString();
        mainMax.text = EquipmentManager.instance.itemDatabase.mainHandDatabase.Count.ToString();
        foreach (EquipmentScriptableObject item in EquipmentManager.instance.itemDatabase.offHandDatabase)
        {
            if (item.hasOwned)
            {
                offOwnedInt++;
            }
        }
        offOwned.text = offOwnedInt.ToString();
        offMax.text = EquipmentManager.instance.itemDatabase.offHandDatabase.Count.ToString();
        foreach (EquipmentScriptableObject item in EquipmentManager.instance.itemDatabase.chestDatabase)
        {
            if (item.hasOwned)
            {
                chestOwnedInt++;
            }
        }
        chestOwned.text = chestOwnedInt.ToString();
        chestMax.text = EquipmentManager.instance.itemDatabase.chestDatabase.Count.ToString();
        foreach (EquipmentScriptableObject item in EquipmentManager.instance.itemDatabase.ringDatabase)
        {
            if (item.hasOwned)
            {
                ringOwnedInt++;
            }
        }
        ringOwned.text = ringOwnedInt.ToString();
        ringMax.text = EquipmentManager.instance.itemDatabase.ringDatabase.Count.ToString();
        foreach (EquipmentScriptableObject item in EquipmentManager.instance.itemDatabase.neckDatabase)
        {
            if (item.hasOwned)
            {
                neckOwnedInt++;
            }
        }
        neckOwned.text = neckOwnedInt.ToString();
        neckMax.text = EquipmentManager.instance.itemDatabase.neckDatabase.Count.ToString();
        foreach (EquipmentScriptableObject item in EquipmentManager.instance.itemDatabase.artifactDatabase)
        {
            if (item.hasOwned)
            {
                artifactOwnedInt++;
            }
        }
        artifactOwned.text = artifactOwnedInt.ToString();
        artifactMax.text = EquipmentManager.instance.itemDatabase.artifactDatabase.Count.ToString();
    }
    //show items-----------------------
    public void ShowItems(string type)
    {
        // Clears the previous slot's items first. Destroy is deferred to the end of the frame.
        foreach (Transform child in itemScrollArea)
        {
            Destroy(child.gameObject);
        }
        // Slots are matched with separate if statements on the exact strings head, main, off,
        // chest, ring, neck and artifact. An unknown string leaves the area empty once the old
        // items are gone.
        if (type == "head")
        {
            foreach (EquipmentScriptableObject item in EquipmentManager.instance.itemDatabase.headDatabase)
            {

                // Items are shown at 60 percent scale, slightly larger than cards, and unowned
                // ones at 25 percent opacity.
                GameObject newItem = Instantiate(itemCardObj, itemScrollArea);
                newItem.GetComponent<ItemCardBuilder>().BuildCard(item);
                newItem.transform.localScale = new Vector3(.6f, .6f, .6f);
                if (item.hasOwned)
                {
                    newItem.GetComponent<CanvasGroup>().alpha = 1.0f;
                }
                else
                {
                    newItem.GetComponent<CanvasGroup>().alpha = .25f;
                }

            }
        }
        if (type == "main")
        {
            foreach (EquipmentScriptableObject item in EquipmentManager.instance.itemDatabase.mainHandDatabase)
            {

                GameObject newItem = Instantiate(itemCardObj, itemScrollArea);
                newItem.GetComponent<ItemCardBuilder>().BuildCard(item);
                newItem.transform.localScale = new Vector3(.6f, .6f, .6f);
                if (item.hasOwned)
                {
                    newItem.GetComponent<CanvasGroup>().alpha = 1.0f;
                }
                else
                {
                    newItem.GetComponent<CanvasGroup>().alpha = .25f;
                }

            }
        }
        if (type == "off")
        {
            foreach (EquipmentScriptableObject item in EquipmentManager.instance.itemDatabase.offHandDatabase)
            {

                GameObject newItem = Instantiate(itemCardObj, itemScrollArea);
                newItem.GetComponent<ItemCardBuilder>().BuildCard(item);
                newItem.transform.localScale = new Vector3(.6f, .6f, .6f);
                if (item.hasOwned)
                {
                    newItem.GetComponent<CanvasGroup>().alpha = 1.0f;
                }
                else
                {
                    newItem.GetComponent<CanvasGroup>().alpha = .25f;
                }

            }
        }
        if (type == "chest")
        {
            foreach (EquipmentScriptableObject item in EquipmentManager.instance.itemDatabase.chestDatabase)
            {

                GameObject newItem = Instantiate(itemCardObj, itemScrollArea);
                newItem.GetComponent<ItemCardBuilder>().BuildCard(item);
                newItem.transform.localScale = new Vector3(.6f, .6f, .6f);
                if (item.hasOwned)
                {
                    newItem.GetComponent<CanvasGroup>().alpha = 1.0f;
                }
                else
                {
                    newItem.GetComponent<CanvasGroup>().alpha = .25f;
                }

            }
        }
        if (type == "ring")
        {
            foreach (EquipmentScriptableObject item in EquipmentManager.instance.itemDatabase.ringDatabase)
            {

                GameObject newItem = Instantiate(itemCardObj, itemScrollArea);
                newItem.GetComponent<ItemCardBuilder>().BuildCard(item);
                newItem.transform.localScale = new Vector3(.6f, .6f, .6f);
                if (item.hasOwned)
                {
                    newItem.GetComponent<CanvasGroup>().alpha = 1.0f;
                }
                else
                {
                    newItem.GetComponent<CanvasGroup>().alpha = .25f;
                }

            }
        }
        if (type == "neck")
        {
            foreach (EquipmentScriptableObject item in EquipmentManager.instance.itemDatabase.neckDatabase)
            {

                GameObject newItem = Instantiate(itemCardObj, itemScrollArea);
                newItem.GetComponent<ItemCardBuilder>().BuildCard(item);
                newItem.transform.localScale = new Vector3(.6f, .6f, .6f);
                if (item.hasOwned)
                {
                    newItem.GetComponent<CanvasGroup>().alpha = 1.0f;
                }
                else
                {
                    newItem.GetComponent<CanvasGroup>().alpha = .25f;
                }

            }
        }
        if (type == "artifact")
        {
            foreach (EquipmentScriptableObject item in EquipmentManager.instance.itemDatabase.artifactDatabase)
            {

                GameObject newItem = Instantiate(itemCardObj, itemScrollArea);
                newItem.GetComponent<ItemCardBuilder>().BuildCard(item);
                newItem.transform.localScale = new Vector3(.6f, .6f, .6f);
                if (item.hasOwned)
                {
                    newItem.GetComponent<CanvasGroup>().alpha = 1.0f;
                }
                else
                {
                    newItem.GetComponent<CanvasGroup>().alpha = .25f;
                }

            }
        }
    }
    //Enemy Load Page------
    public void LoadEnemyPage()
    {
        // The detail panel stays hidden until a portrait is clicked.
        rightSide.SetActive(false);
        // Every level holder is emptied before rebuilding, so repeated loads do not duplicate
        // portraits.
        foreach (GameObject holder in LevelHolders)
        {
            foreach (Transform child in holder.transform)
            {
                Destroy(child.gameObject);
            }
        }
        // The holder index picks the list: 0 to 4 are the unlocked level 0 to 4 enemies, 5 the
        // camp enemies and 6 the lost enemies. With fewer than seven holders the later lists are
        // skipped, and holders past index 6 stay empty.
        int c = LevelHolders.Length;
        for (int i = 0; i < c; i++)
        {
            if (i == 0)
            {
                foreach (EnemyScriptableObject enemyData in GameManager.instance.EnemeyDatabase.UnlockedLevel0Enemies)
                {
                    SetMonsterImage(enemyData, i);
                }
            }
            else if (i == 1)
            {
                foreach (EnemyScriptableObject enemyData in GameManager.instance.EnemeyDatabase.UnlockedLevel1Enemies)
                {
                    SetMonsterImage(enemyData, i);
                }
            }
            else if (i == 2)
            {
                foreach (EnemyScriptableObject enemyData in GameManager.instance.EnemeyDatabase.UnlockedLevel2Enemies)
                {
                    SetMonsterImage(enemyData, i);
                }
            }
            else if (i == 3)
            {
                foreach (EnemyScriptableObject enemyData in GameManager.instance.EnemeyDatabase.UnlockedLevel3Enemies)
                {
                    SetMonsterImage(enemyData, i);
                }
            }
            else if (i == 4)
            {
                foreach (EnemyScriptableObject enemyData in GameManager.instance.EnemeyDatabase.UnlockedLevel4Enemies)
                {
                    SetMonsterImage(enemyData, i);
                }
            }
            else if (i == 5)
            {
                foreach (EnemyScriptableObject enemyData in GameManager.instance.EnemeyDatabase.UnlockedCampEnemies)
                {
                    SetMonsterImage(enemyData, i);
                }
            }
            else if (i == 6)
            {
                foreach (EnemyScriptableObject enemyData in GameManager.instance.EnemeyDatabase.UnlockedLostEnemies)
                {
                    SetMonsterImage(enemyData, i);
                }
            }
        }
    }
    /// <summary>
    /// Builds one portrait under the holder at the given index, which must lie within LevelHolders.
    /// The lambda captures this call's enemy, so each button opens its own enemy. Enemies never
    /// fought still get a portrait, but its button is disabled, so only fought enemies can open the
    /// detail panel.
    /// </summary>
    void SetMonsterImage(EnemyScriptableObject enemy, int holder)
    {
        GameObject monster = Instantiate(monsterInstantiateObj, LevelHolders[holder].transform);
        monster.GetComponent<Image>().sprite = enemy.enemeImage;
        monster.GetComponent<Image>().color = Color.white;
        monster.transform.GetChild(0).gameObject.SetActive(false);
        monster.GetComponent<Button>().onClick.AddListener(() => { SetupMonster(enemy); });
        if (!enemy.hasFought)
        {
            monster.GetComponent<Button>().interactable = false;
        }
    }
    /// <summary>
    /// Fills the detail panel for one enemy and rebuilds its deck view. It also sets the game's
    /// current enemy to this asset, which CloseMenu replaces with a copy of the backup during a
    /// run.
    /// </summary>
    public void SetupMonster(EnemyScriptableObject enemy)
    {
        rightSide.SetActive(true);
        // Clears the previously viewed enemy's deck before the new one is built.
        foreach (Transform child in monsterScrollArea)
        {
            Destroy(child.gameObject);
        }
        GameManager.instance.currentEnemy = enemy;
        monsterImage.sprite = enemy.enemeImage;
        monsterName.text = enemy.enemyName;
        monsterPower.text = enemy.enemyPower.ToString();
        monsterArcana.text = enemy.enemyArcana.ToString();
        mosnterExpertise.text = enemy.enemyExpertise.ToString();
        // The enemy's skill supplies both the icon and the description text, so every enemy shown
        // here needs a skill assigned.
        monsterPowerImg.sprite = enemy.enemySkill.powerImg;
        monsterPowerText.text = enemy.enemySkill.powerDesc;
        // Every card in the enemy's deck is built in monster form, with the enemy passed along, at
        // 55 percent scale.
        foreach (CardScriptableObject card in enemy.enemyDeck)
        {
            GameObject newCard = Instantiate(mosnterCardObj, monsterScrollArea);
            newCard.GetComponent<CardBuilder>().BuildMonster(card, enemy);
            newCard.transform.localScale = new Vector3(.55f, .55f, .55f);
        }
    }
    //Achievements------
    public void LoadAchievementPage()
    {
        // Both lists are emptied so a reload does not stack duplicate entries.
        foreach (Transform child in unlockedAchievements)
        {
            Destroy(child.gameObject);
        }
        foreach (Transform child in lockedAchievements)
        {
            Destroy(child.gameObject);
        }

        // Two passes over the same list split the achievements by their unlocked flag. Unlocked
        // ones go into their container first and locked ones into the other, each keeping database
        // order.
        foreach (AchivementScriptableobject achivement in AchievmentManager.instance.achievementDatabase.achievement)
        {
            if (achivement.achievmentUnlocked)
            {
                GameObject newAchievment = Instantiate(achievementHolder, unlockedAchievements);
                newAchievment.GetComponent<AchievementHolder>().SetAchievement(achivement);
            }

        }
        foreach (AchivementScriptableobject achivement in AchievmentManager.instance.achievementDatabase.achievement)
        {
            if (!achivement.achievmentUnlocked)
            {
                GameObject newAchievment = Instantiate(achievementHolder, lockedAchievements);
                newAchievment.GetComponent<AchievementHolder>().SetAchievement(achivement);
            }
        }
    }
    //Event Page Load--------------------
    public void EventPageLoad()
    {
        // Old event entries are destroyed so each load shows the current unlocked set once.
        foreach (Transform child in eventTransfom)
        {
            Destroy(child.gameObject);
        }
        // Only unlocked events get an entry; locked ones only count toward the total.
        foreach (EventScriptableObject eventData in GameManager.instance.eventDatabase.UnlockedEventDatabase)
        {
            GameObject eventReference = Instantiate(eventHolder, eventTransfom);
            eventReference.GetComponent<EventHolder>().SetEvent(eventData);
        }
        // The counter shows unlocked events against all events. For example, 4 unlocked and 6
        // locked shows 4 and 10.
        eventMin.text = GameManager.instance.eventDatabase.UnlockedEventDatabase.Count.ToString();
        eventMax.text = (GameManager.instance.eventDatabase.LockedEventDatabase.Count + GameManager.instance.eventDatabase.UnlockedEventDatabase.Count).ToString();
    }
}
