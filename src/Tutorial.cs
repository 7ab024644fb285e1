/*
 * Runs a scripted first battle. Start forces the starting class and a training enemy into the
 * shared PlayerManager and GameManager state, deals a hand whose cards look normal but cannot be
 * played, and shows the first dialogue panel. After that the tutorialStep counter drives
 * everything: each PressedBtn call advances it, swaps the visible talk panel, toggles arrow
 * highlights and, at set steps, unlocks chosen cards, equips armor, runs the enemy's turn or deals
 * a new hand. The public Used and Last methods spawn a played card's effect object and update
 * energy and death checks. Past step 29 the tutorial records completion, saves and loads character
 * selection.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using System;

public class Tutorial : MonoBehaviour
{
    [Header("General things")]
    public Sprite[] backgrounds;
    public ClassScriptableObject peasentStats;
    public EnemyScriptableObject targetStats;
    public EnemyScriptableObject theLost;
    public GameObject playObjects;
    public Animator animator;
    public GameObject potionBag;

    [Header("tutorial things")]
    public Image tutorialBG;
    public Image lostBG;
    public AudioClip tutorialMusic;
    public AudioClip lostMusic;

    [Header("gameobjects")]
    public GameObject playerCard;
    /// <summary>
    /// Cached in SetupCards, so it is null until Start has run.
    /// </summary>
    private PlayerCard playerC;
    public GameObject monsterCard;
    /// <summary>
    /// Cached in SetupCards next to playerC, and rebuilt for a new enemy by BringOutTheLost.
    /// </summary>
    private MonsterCard monsterC;
    public GameObject clickToContinue;

    [Header("Card area objects")]
    public Transform playArea;
    public GameObject cardBuilder;
    public GameObject enemyCardBuilder;
    public Text discardAreaCardCount;
    public GameObject drawArea;
    public Text drawAreaCardCount;
    public Button endTurnBtn;
    public Transform enemyCard;
    public GameObject cardEffectArea;

    [Header("tutorial steps")]
    public int tutorialStep;
    public bool firstDialogueDone;
    public GameObject dialogueBox;
    /// <summary>
    /// Needs an entry for each index from 0 through 29, because PressedBtn and EnemyFirstAttack
    /// index it by tutorialStep.
    /// </summary>
    public List<GameObject> talk;
    public List<GameObject> panels;
    /// <summary>
    /// Indexed directly by PressedBtn up to index 19, so the list needs at least 20 entries.
    /// </summary>
    public List<GameObject> arrows;

    [Header("tutorial step items")]
    public EquipmentScriptableObject battleArmor;
    public GameObject battleArmorObj;

    // Start is called before the first frame update
    void Start()
    {
        // Cleared at the start and set again only in LeaveTutorial, so leaving the scene early
        // leaves the tutorial marked unfinished.
        GameManager.instance.finishedTutorial = false;
        SoundManager.instance.StartMusic(tutorialMusic);

        // The class must be assigned before SetUpCharacter runs, which builds the character from
        // classSelected.
        PlayerManager.instance.playerStats.classSelected = peasentStats;

        playObjects.SetActive(false);

        PlayerManager.instance.SetUpCharacter();
        // currentEnemy must be set before SetupCards, because BuildMonsterCard reads it from
        // GameManager.
        GameManager.instance.currentEnemy = targetStats;
        GameManager.instance.onMap = false;

        playObjects.SetActive(true);
        tutorialBG.sprite = backgrounds[0];

        //Setup Equipment slots
        EquipmentManager.instance.equipmentArea = GameObject.Find("additionalEffects");
        // Appends seven null entries, one per equipment slot, to whatever the list already holds.
        for (int i = 0; i < 7; i++)
        {
            PlayerManager.instance.playerStats.playerEquipment.Add(null);
        }

        // ResetSetup must run before SetupCards: SetupCards deals new cards into playArea, and
        // ResetSetup destroys every child of playArea.
        ResetSetup();
        SetupCards();

        GameObject.Find("PlayerImage").GetComponent<Image>().sprite = peasentStats.classImage;
    }

    private void ResetSetup()
    {
        PlayerManager.instance.playerStats.playerDiscard.Clear();

        foreach (Transform cards in playArea)
        {
            Destroy(cards.gameObject);
        }

        discardAreaCardCount.text = "0";
        // This shows the draw pile as it was before SetupCards replaces it; DealPlayerCards
        // overwrites the text once the hand is dealt.
        drawAreaCardCount.text = PlayerManager.instance.playerStats.playerDraw.Count.ToString();
    }

    private void SetupCards()
    {
        monsterC = monsterCard.GetComponent<MonsterCard>();
        playerC = playerCard.GetComponent<PlayerCard>();

        playerC.BuildPlayerCard();
        monsterC.BuildMonsterCard(GameManager.instance.currentEnemy);

        // A copy of the full deck that is not shuffled, so the first hand comes out in deck order
        // and dealing never changes the deck itself.
        PlayerManager.instance.playerStats.playerDraw = new List<CardScriptableObject>(PlayerManager.instance.playerStats.playerDeck);

        DealPlayerCards();

        // DisableCards dims the cards and blocks dragging and events, then CardsVisible puts the
        // alpha back to 1, so the hand looks normal but cannot be played until a later step
        // enables chosen cards.
        endTurnBtn.interactable = false;
        DisableCards();
        CardsVisible();

        StartTutorial();
    }

    public void DealPlayerCards()
    {
        // Deals one card per hand slot. If the draw pile is empty it is refilled from the discard
        // pile, and if it is still empty the player loses one health instead. For example, with
        // handSize 5, a draw pile of 3 and an empty discard pile, three cards are dealt and two
        // health is lost.
        for (int i = 0; i < PlayerManager.instance.playerStats.handSize; i++)
        {
            //checks to see if there are cards to draw
            if (PlayerManager.instance.playerStats.playerDraw.Count <= 0)
            {
                //moves discard to draw
                DiscardToDraw();
            }
            //checks if deck is empty
            if (PlayerManager.instance.playerStats.playerDraw.Count == 0)
            {
                // One health is lost for each card that cannot be drawn.
                PlayerManager.instance.playerStats.currentHealth--;
            }
            else
            {
                //creates a new card object
                GameObject newCard = Instantiate(cardBuilder, playArea);
                //builds the card
                newCard.GetComponent<CardBuilder>().BuildCard(true, PlayerManager.instance.playerStats.playerDraw[0]);
                //removes card from deck
                PlayerManager.instance.playerStats.playerDraw.Remove(PlayerManager.instance.playerStats.playerDraw[0]);
            }
        }
        // Negative spacing makes the cards in the hand overlap.
        PlayAreaSpacing();
        drawAreaCardCount.text = PlayerManager.instance.playerStats.playerDraw.Count.ToString();
    }

    private void DiscardToDraw()
    {
        //moves the discard deck into the draw deck
        PlayerManager.instance.playerStats.playerDraw = new List<CardScriptableObject>(PlayerManager.instance.playerStats.playerDiscard);
        //shuffle the deck
        PlayerManager.instance.playerStats.playerDraw.Shuffle<CardScriptableObject>();
        //clear discard
        PlayerManager.instance.playerStats.playerDiscard.Clear();
        discardAreaCardCount.text = "0";
    }

    public void PlayAreaSpacing()
    {
        // Reset each time, so the hand overlaps by 80 units whatever the layout held before.
        playArea.GetComponent<HorizontalLayoutGroup>().spacing = -80;
    }

    private void DisableCards()
    {
        foreach (Transform cards in playArea)
        {
            // Half alpha marks a card as unplayable, and turning off DraggableHelper and
            // EventTrigger stops it from being dragged or clicked.
            cards.gameObject.GetComponent<CanvasGroup>().alpha = .5f;
            cards.gameObject.GetComponent<DraggableHelper>().enabled = false;
            cards.gameObject.GetComponent<EventTrigger>().enabled = false;
        }
    }

    private void EnableCards()
    {
        foreach (Transform cards in playArea)
        {
            // Undoes exactly what DisableCards sets.
            cards.gameObject.GetComponent<CanvasGroup>().alpha = 1;
            cards.gameObject.GetComponent<DraggableHelper>().enabled = true;
            cards.gameObject.GetComponent<EventTrigger>().enabled = true;
        }
    }

    private void CardsVisible()
    {
        foreach (Transform cards in playArea)
        {
            // Only the alpha is restored; dragging and events stay as they were.
            cards.gameObject.GetComponent<CanvasGroup>().alpha = 1;
        }
    }

    private void StartTutorial()
    {
        tutorialStep = 0;
        // Game input is blocked while the opening dialogue runs, and step 17 unblocks it.
        GameManager.instance.gameInteractable = false;
        dialogueBox.SetActive(true);
        talk[tutorialStep].SetActive(true);
    }

    public void PressedBtn()
    {
        // Each branch below hides talk[tutorialStep - 1], shows talk[tutorialStep], and toggles
        // the arrows tied to that step. Any value above 29 ends the tutorial.
        tutorialStep++;
        if (tutorialStep <= 4)
        {
            // Covers steps 1 to 4, which only swap dialogue panels.
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
        }
        else if (tutorialStep == 5)
        {
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
            arrows[0].SetActive(true);
        }
        else if (tutorialStep == 6)
        {
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
            arrows[0].SetActive(false);
            arrows[1].SetActive(true);
        }
        else if (tutorialStep == 7)
        {
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
            arrows[1].SetActive(false);
            arrows[2].SetActive(true);
        }
        else if (tutorialStep == 8)
        {
            arrows[2].SetActive(false);
            arrows[0].SetActive(true);
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
        }
        else if (tutorialStep == 9)
        {
            arrows[0].SetActive(false);
            // The arrows list is not used in order; each step names the indices it shows and
            // hides.
            arrows[13].SetActive(true);
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
        }
        else if (tutorialStep == 10)
        {
            arrows[13].SetActive(false);
            arrows[14].SetActive(true);
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
        }
        else if (tutorialStep == 11)
        {
            arrows[14].SetActive(false);
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
            // The dialogue box button and the continue prompt are turned off while the armor panel
            // is open. Step 12 turns both back on.
            dialogueBox.GetComponent<Button>().interactable = false;
            clickToContinue.SetActive(false);
            panels[0].SetActive(true);
            battleArmorObj.GetComponent<ItemCardBuilder>().BuildCard(battleArmor);
            
        }
        else if (tutorialStep == 12)
        {
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
            arrows[15].SetActive(true);
            dialogueBox.GetComponent<Button>().interactable = true;
            clickToContinue.SetActive(true);
            panels[0].SetActive(false);
            // The armor is equipped, then the player card is rebuilt and each card's description
            // is rebuilt from GetCardDescription, so the displayed stats and card text reflect the
            // new gear.
            EquipmentManager.instance.EquipItem(battleArmor);
            playerC.BuildPlayerCard();
            foreach (Transform card in playArea)
            {
                // Reads the card data that CardBuilder holds for each card in the hand, then asks
                // that card's effect prefab for a new description.
                IplayableCard playedCard = card.gameObject.GetComponent<CardBuilder>().thisCard.cardEffectObject.GetComponent<IplayableCard>();
                
                string desc = playedCard.GetCardDescription(true);

                card.gameObject.GetComponent<CardBuilder>().NewDescription(desc);
            }
        }
        else if (tutorialStep == 13)
        {
            arrows[15].SetActive(false);
            arrows[16].SetActive(true);
            arrows[19].SetActive(true);
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
        }
        else if (tutorialStep == 14)
        {
            arrows[16].SetActive(false);
            arrows[19].SetActive(false);
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
        }
        else if (tutorialStep == 15)
        {
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
            arrows[3].SetActive(true);
        }
        else if (tutorialStep <= 16)
        {
            // This branch is reached only at step 16, because every lower step matched an earlier
            // branch.
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
            arrows[3].SetActive(false);
            arrows[4].SetActive(true);
        }
        else if (tutorialStep == 17)
        {
            //enables one slash and shields up
            arrows[4].SetActive(false);
            arrows[8].SetActive(true);
            arrows[9].SetActive(true);
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
            dialogueBox.GetComponent<Button>().interactable = false;
            clickToContinue.SetActive(false);
            // Input is turned back on, but FirstAttackSetup enables only the Slash cards; the rest
            // stay disabled from SetupCards.
            GameManager.instance.gameInteractable = true;
            FirstAttackSetup();
        }
        else if (tutorialStep == 18)
        {
            //enables Shields Up for second attack
            arrows[8].SetActive(false);
            arrows[9].SetActive(false);
            arrows[10].SetActive(true);
            arrows[11].SetActive(true);
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
            dialogueBox.GetComponent<Button>().interactable = false;
            GameManager.instance.gameInteractable = true;
            // Only Shields Up cards are enabled here; this does not disable the Slash cards again.
            SecondAttackSetup();
        }
        else if (tutorialStep == 19)
        {
            arrows[10].SetActive(false);
            arrows[11].SetActive(false);
            // Locks the whole hand again before more dialogue.
            DisableCards();
            arrows[5].SetActive(true);
            dialogueBox.GetComponent<Button>().interactable = true;
            clickToContinue.SetActive(true);
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
        }
        else if (tutorialStep == 20)
        {
            DisableCards();
            arrows[5].SetActive(false);
            arrows[6].SetActive(true);
            arrows[12].SetActive(true);
            dialogueBox.GetComponent<Button>().interactable = true;
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
        }
        else if (tutorialStep == 21)
        {
            arrows[6].SetActive(false);
            arrows[12].SetActive(false);
            arrows[17].SetActive(true);
            dialogueBox.GetComponent<Button>().interactable = true;
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
        }
        else if (tutorialStep == 22)
        {
            arrows[17].SetActive(false);
            arrows[7].SetActive(true);
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
            dialogueBox.GetComponent<Button>().interactable = false;
            clickToContinue.SetActive(false);
            // The continue prompt and dialogue button are off, so the End Turn button is the only
            // control shown for moving past this step.
            endTurnBtn.interactable = true;
        }
        else if (tutorialStep == 23)
        {
            arrows[7].SetActive(false);
            endTurnBtn.interactable = false;
            // No talk swap happens here: EnemyFirstAttack hides talk[22] and shows talk[23] after
            // its delays.
            StartCoroutine(EnemyFirstAttack());
        }
        else if (tutorialStep == 24)
        {
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
        }
        else if (tutorialStep == 25)
        {
            arrows[18].SetActive(true);
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
        }
        else if (tutorialStep == 26)
        {
            arrows[18].SetActive(false);
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
        }
        else if (tutorialStep == 27)
        {
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
            // The dialogue is hidden while NewTurn deals a fresh hand, and step 28 shows it again.
            dialogueBox.SetActive(false);
            clickToContinue.SetActive(false);
            NewTurn();
        }
        else if (tutorialStep == 28)
        {
            DisableCards();
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
            dialogueBox.SetActive(true);
            clickToContinue.SetActive(true);
        }
        else if (tutorialStep == 29)
        {
            talk[tutorialStep - 1].SetActive(false);
            talk[tutorialStep].SetActive(true);
        }
        else
        {
            // Any step after 29 finishes the tutorial.
            FinishTutorial();
        }
    }

    private void FirstAttackSetup()
    {
        foreach(Transform card in playArea)
        {
            CardScriptableObject cardInfo = card.gameObject.GetComponent<CardBuilder>().thisCard;
            // Cards are matched by their exact cardName, so renaming the card asset would stop
            // this card from being enabled.
            if (cardInfo.cardName == "Slash")
            {
                card.gameObject.GetComponent<CanvasGroup>().alpha = 1;
                card.gameObject.GetComponent<DraggableHelper>().enabled = true;
                card.gameObject.GetComponent<EventTrigger>().enabled = true;
            }
        }
    }

    private void SecondAttackSetup()
    {
        foreach (Transform card in playArea)
        {
            CardScriptableObject cardInfo = card.gameObject.GetComponent<CardBuilder>().thisCard;
            // Matches the exact cardName "Shields Up", just as FirstAttackSetup matches "Slash".
            if (cardInfo.cardName == "Shields Up")
            {
                card.gameObject.GetComponent<CanvasGroup>().alpha = 1;
                card.gameObject.GetComponent<DraggableHelper>().enabled = true;
                card.gameObject.GetComponent<EventTrigger>().enabled = true;
            }
        }
    }

    public void UsedFirstAttack(CardScriptableObject card)
    {
        // The effect prefab is spawned under cardEffectArea and used as the player's card (true).
        // One energy is spent, then both sides are checked for death.
        GameObject spawnedEffect = Instantiate(card.cardEffectObject, cardEffectArea.transform);
        spawnedEffect.GetComponent<IplayableCard>().UseCard(true);
        PlayerManager.instance.playerStats.currentEnergy--;
        playerC.UpdateEnergy();
        playerC.isPlayerDead();
        monsterC.MonsterIsDead();
    }

    public void UsedFirstDefense(CardScriptableObject card)
    {
        GameObject spawnedEffect = Instantiate(card.cardEffectObject, cardEffectArea.transform);
        spawnedEffect.GetComponent<IplayableCard>().UseCard(true);
        // Like UsedFirstAttack, but only the player is checked for death afterwards.
        PlayerManager.instance.playerStats.currentEnergy--;
        playerC.UpdateEnergy();
        playerC.isPlayerDead();
    }

    IEnumerator EnemyFirstAttack()
    {
        dialogueBox.SetActive(false);
        // Clears the hand and blocks input before the enemy acts. Destroy takes effect at the end
        // of the frame, before the half-second wait finishes.
        GameManager.instance.gameInteractable = false;
        foreach (Transform card in playArea)
        {
            Destroy(card.gameObject);
        }
        yield return new WaitForSeconds(.5f);
        // The enemy always plays the first card in its deck.
        CardScriptableObject playedCard = GameManager.instance.currentEnemy.enemyDeck[0];
        // This local monsterCard hides the monsterCard field; it is the temporary shown card,
        // which is destroyed after two seconds.
        GameObject monsterCard = Instantiate(enemyCardBuilder, enemyCard);
        

        GameObject spawnedEffect = Instantiate(playedCard.cardEffectObject, cardEffectArea.transform);
        monsterCard.GetComponent<CardBuilder>().BuildMonster(playedCard, GameManager.instance.currentEnemy);

        // false marks the card as used by the enemy, and the player's death check runs right
        // after.
        spawnedEffect.GetComponent<IplayableCard>().UseCard(false);
        playerC.isPlayerDead();
        yield return new WaitForSeconds(2);

        
        Destroy(monsterCard);
        dialogueBox.SetActive(true);
        dialogueBox.GetComponent<Button>().interactable = true;
        // tutorialStep is 23 at this point, so this hides talk[22] and shows talk[23], finishing
        // the panel swap that step 23 left out.
        talk[tutorialStep - 1].SetActive(false);
        talk[tutorialStep].SetActive(true);
        clickToContinue.SetActive(true);
    }

    private void NewTurn()
    {
        // The new turn starts with 2 energy and a freshly shuffled copy of the whole deck; the
        // discard pile is not used.
        PlayerManager.instance.playerStats.currentEnergy = 2;
        playerC.UpdateEnergy();
        PlayerManager.instance.playerStats.playerDraw = new List<CardScriptableObject>(PlayerManager.instance.playerStats.playerDeck);
        PlayerManager.instance.playerStats.playerDraw.Shuffle<CardScriptableObject>();
        DealPlayerCards();
        endTurnBtn.interactable = false;
        if (tutorialStep == 4)
        {
            tutorialStep = 5;
        }
    }

    private void TargetDead()
    {
        DisableCards();
        int[] forDialogue = { 17, 18, 19 };
        // The dialogue indices passed here belong to the DialogueManager's tutorial lines, not to
        // the talk list.
        FindObjectOfType<DialogueManager>().TutorialDialogue(forDialogue);
        foreach (Transform card in playArea)
        {
            Destroy(card.gameObject);
        }
    }

    private void BringOutTheLost()
    {
        // The coroutine runs up to its first yield at once, so the background and music change
        // before the enemy switches to theLost.
        StartCoroutine(SetupLost());
        GameManager.instance.gameInteractable = false;
        GameManager.instance.currentEnemy = theLost;
        monsterC.BuildMonsterCard(GameManager.instance.currentEnemy);
        int[] forDialogue = { 0, 2 };
        FindObjectOfType<DialogueManager>().TutorialDialogue(forDialogue);
    }

    public void LastAttacks(CardScriptableObject card)
    {
        // Advances the step counter without swapping any dialogue panel.
        tutorialStep++;
        GameObject spawnedEffect = Instantiate(card.cardEffectObject, cardEffectArea.transform);
        spawnedEffect.GetComponent<IplayableCard>().UseCard(true);
        PlayerManager.instance.playerStats.currentEnergy --;
        playerC.UpdateEnergy();
        playerC.isPlayerDead();
        monsterC.MonsterIsDead();
    }

    public void LastDefend(CardScriptableObject card) {
        int[] forDialogue = { 8 };
        FindObjectOfType<DialogueManager>().TutorialDialogue(forDialogue);
        // The played card is rebuilt into the hand as a new card object built from the same data.
        // No energy is spent.
        GameObject newCard = Instantiate(cardBuilder, playArea);
        newCard.GetComponent<CardBuilder>().BuildCard(true, card);

        playerC.isPlayerDead();
    }

    private void LostDialogOne()
    {
        GameManager.instance.gameInteractable = false;
        int[] forDialogue = { 3 };
        FindObjectOfType<DialogueManager>().TutorialDialogue(forDialogue);
    }

    private void LostDialogTwo()
    {
        GameManager.instance.gameInteractable = false;
        int[] forDialogue = { 4, 5, 6, 7 };
        FindObjectOfType<DialogueManager>().TutorialDialogue(forDialogue);
    }

    public void FinishTutorial()
    {
        // The coroutine waits 0.3 seconds before loading, which gives the loading animation time
        // to start.
        animator.SetBool("Loading", true);
        AchievmentManager.instance.FinishedTutorial();
        StartCoroutine(LeaveTutorial());
    }

    IEnumerator LeaveTutorial()
    {
        yield return new WaitForSeconds(.3f);

        // The finished flag is set before SaveGameManager, so the saved state includes it.
        GameManager.instance.finishedTutorial = true;
        SaveLoad.instance.SaveGameManager();

        
        SceneManager.LoadScene("CharacterSelect", LoadSceneMode.Single);
    }

    IEnumerator SetupLost()
    {
        tutorialBG.sprite = backgrounds[1];
        lostBG.gameObject.SetActive(true);
        // Color is a struct, so the copy is changed and assigned back to apply the alpha.
        Color tempColor = lostBG.color;
        tempColor.a = 1;
        lostBG.color = tempColor;
        SoundManager.instance.StartMusic(lostMusic);
        // The lost background shows fully opaque for 0.2 seconds, then is made transparent and
        // hidden.
        yield return new WaitForSeconds(.2f);
        tempColor.a = 0;
        lostBG.color = tempColor;
        lostBG.gameObject.SetActive(false);
    }

    public void OpenBag()
    {
        potionBag.SetActive(true);
    }

    public void CloseBag()
    {
        potionBag.SetActive(false);
    }
}
