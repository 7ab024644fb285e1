/*
 * Drives the class select menu. Start shows the first unlocked class, starts music and creates an
 * icon button for each unlockable class, with only unlocked ones clickable. NextClass and
 * PreviousClass step a wrapping index through the unlocked list, while icon buttons jump straight
 * to a class. Both paths hand the class to BuildCharacterBox and refresh the neighbour labels. The
 * parameterless SelectClass commits the choice: it counts an attempt, unlocks the starting cards
 * and potions, sets game flags, builds the character and closes the menu.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using I2.Loc;

public class CharacterSelectScreen : MonoBehaviour
{
    public PlayerStats playerStats;
    public GameObject menu;
    /// <summary>
    /// Position in UnlockedClasses used by the next/previous buttons and labels; it starts at 0 and
    /// only NextClass and PreviousClass change it.
    /// </summary>
    int classIndex;

    public GameObject characterArea;

    public Text nextClass;
    public Text previousClass;

    /// <summary>
    /// Class currently shown; this is the one SelectClass() commits.
    /// </summary>
    public ClassScriptableObject selectedClass;

    public AudioClip[] pageTurns;
    public AudioClip bgSounds;

    public CardDatabase CardDatabase;

    //character Icons 
    public GameObject characterIcons;

    //Trial game stuff
    public GameEvent worldLoaded;

    public Transform classIconArea;
    public GameObject classIconPrefab;

    private void Start()
    {
        GameManager.instance.gameStarted = true;

        menu.SetActive(true);
        characterIcons.SetActive(false);

        SoundManager.instance.StartMusic(bgSounds);

        // classIndex is still 0 here, so the first unlocked class is shown; the unlocked list must
        // not be empty.
        selectedClass = GameManager.instance.classDatabase.UnlockedClasses[classIndex];

        PlayerManager.instance.playerStats.classSelected = selectedClass;

        characterArea.GetComponent<BuildCharacterBox>().BuildBox(selectedClass);

        SetText();

        //Build an icon for each unlockable class
        foreach (ClassScriptableObject c in ResetManager.instance.classDatabase.allClasses)
        {
            // Classes not marked unlockable get no icon; unlockable but locked classes get an icon
            // whose button is disabled.
            if (c.unlockable)
            {
                GameObject buttonC = Instantiate(classIconPrefab, classIconArea);
                buttonC.GetComponent<Image>().sprite = c.classPower.powerImg;
                buttonC.GetComponent<ClassListImage>().SetName(c.className, c);

                // The class list comes from ResetManager's database, but unlock state is checked
                // against GameManager's.
                if (GameManager.instance.classDatabase.UnlockedClasses.Contains(c))
                {
                    ClassScriptableObject classS = c;
                    buttonC.GetComponent<Button>().onClick.AddListener(() => SelectClass(classS));
                }
                else
                {
                    buttonC.GetComponent<Button>().interactable = false;
                }
            }
        }
    }

    /// <summary>
    /// Icon-button path: shows the clicked class but leaves classIndex alone, so the next/previous
    /// labels and buttons still work from the last stepped position.
    /// </summary>
    void SelectClass(ClassScriptableObject selectedC)
    {
        selectedClass = selectedC;
        PlayerManager.instance.playerStats.classSelected = selectedClass;
        characterArea.GetComponent<BuildCharacterBox>().BuildBox(selectedC);
        SetText();
    }

    /// <summary>
    /// Toggles the portrait picker; NextClass and PreviousClass close it before switching class.
    /// </summary>
    public void ViewIcons()
    {
        characterIcons.SetActive(!characterIcons.activeInHierarchy);
    }

    public void NextClass()
    {
        PlaySound();

        characterIcons.SetActive(false);

        classIndex++;

        // Wraps past the end: with 3 unlocked classes, index 2 steps to 3 and resets to 0.
        if (classIndex > GameManager.instance.classDatabase.UnlockedClasses.Count - 1)
        {
            classIndex = 0;
        }
        selectedClass = GameManager.instance.classDatabase.UnlockedClasses[classIndex];

        PlayerManager.instance.playerStats.classSelected = selectedClass;

        characterArea.GetComponent<BuildCharacterBox>().BuildBox(selectedClass);
        SetText();
    }

    public void PreviousClass()
    {
        PlaySound();

        characterIcons.SetActive(false);

        classIndex--;

        // Wraps below zero: from 0 the index becomes -1 and resets to the last index, which is 2
        // when 3 classes are unlocked.
        if (classIndex < 0)
        {
            classIndex = GameManager.instance.classDatabase.UnlockedClasses.Count-1;
        }

        selectedClass = GameManager.instance.classDatabase.UnlockedClasses[classIndex];

        PlayerManager.instance.playerStats.classSelected = selectedClass;

        characterArea.GetComponent<BuildCharacterBox>().BuildBox(selectedClass);

        SetText();


    }

    /// <summary>
    /// Labels the classes one step forward and one step back from classIndex, wrapping at both
    /// ends. It needs at least two unlocked classes, because the index-0 branch reads entry 1.
    /// </summary>
    void SetText()
    {
        //set up our next class and previous class text
        if (classIndex == 0)
        {
            // With 4 unlocked classes at index 0, next shows entry 1 and previous shows entry 3.
            // The class name is cast to I2's LocalizedString before being assigned as text.
            LocalizedString nextString = (LocalizedString)GameManager.instance.classDatabase.UnlockedClasses[classIndex + 1].className;
            nextClass.text = nextString;

            LocalizedString prevString = (LocalizedString)GameManager.instance.classDatabase.UnlockedClasses[GameManager.instance.classDatabase.UnlockedClasses.Count - 1].className;
            previousClass.text = prevString;

            return;
        }
        else if (classIndex == GameManager.instance.classDatabase.UnlockedClasses.Count - 1)
        {
            // At the last index, for example 3 of 4, next wraps to entry 0 and previous shows
            // entry 2.
            LocalizedString nextString = (LocalizedString)GameManager.instance.classDatabase.UnlockedClasses[0].className;
            nextClass.text = nextString;

            LocalizedString prevString = (LocalizedString)GameManager.instance.classDatabase.UnlockedClasses[classIndex - 1].className;
            previousClass.text = prevString;
            return;
        }

        LocalizedString nextString2 = (LocalizedString)GameManager.instance.classDatabase.UnlockedClasses[classIndex + 1].className;
        nextClass.text = nextString2;

        LocalizedString prevString2 = (LocalizedString)GameManager.instance.classDatabase.UnlockedClasses[classIndex - 1].className;
        previousClass.text = prevString2;


    }

    /// <summary>
    /// Picks uniformly among pageTurns, so the array must not be empty.
    /// </summary>
    void PlaySound()
    {
        //Play a random page turning sound
        int random = Random.Range(0, pageTurns.Length);
        SoundManager.instance.PlaySound(pageTurns[random], 0.5f);
    }


    /// <summary>
    /// Commit step; selectedClass must already be set. Attempts are counted only for the eleven
    /// names checked below, and any other name, such as Champion of Flame, adds none.
    /// </summary>
    public void SelectClass()
    {
        if(selectedClass.className == "Paladin")
        {
            PlayerManager.instance.PlayerProgress.paladinAttempts += 1;
        }
        else if(selectedClass.className == "Wizard")
        {
            PlayerManager.instance.PlayerProgress.wizardAttempts += 1;
        }
        else if (selectedClass.className == "Thief")
        {
            PlayerManager.instance.PlayerProgress.thiefAttempts += 1;
        }
        else if (selectedClass.className == "Warrior")
        {
            PlayerManager.instance.PlayerProgress.warriorAttempts += 1;
        }
        else if (selectedClass.className == "Elementalist")
        {
            PlayerManager.instance.PlayerProgress.elementalistAttempts += 1;
        }
        else if (selectedClass.className == "Assassin")
        {
            PlayerManager.instance.PlayerProgress.assassinAttempts += 1;
        }
        else if (selectedClass.className == "Barbarian")
        {
            PlayerManager.instance.PlayerProgress.barbarianAttempts += 1;
        }
        else if (selectedClass.className == "Gambler")
        {
            PlayerManager.instance.PlayerProgress.gamblerAttempts += 1;
        }
        else if (selectedClass.className == "Alchemist")
        {
            PlayerManager.instance.PlayerProgress.alchemistAttempts += 1;
        }
        else if (selectedClass.className == "Champion")
        {
            PlayerManager.instance.PlayerProgress.championAttempts += 1;
        }
        else if (selectedClass.className == "Farmer")
        {
            PlayerManager.instance.PlayerProgress.farmerAttempts += 1;
        }


        //unlock all the cards in the start in the starting deck
        foreach (CardScriptableObject card in selectedClass.startingDeck)
        {
            // Every starting card is marked owned, including ones already unlocked.
            card.cardHasBeenOwned = true;

            // Only cards still in lockedCards are moved, so a card that is already unlocked, or
            // repeated in the deck, is not added to a rarity list twice.
            if (CardManager.instance.CardDatabase.lockedCards.Contains(card))
            {
                CardManager.instance.CardDatabase.lockedCards.Remove(card);

                switch (card.cardRarity)
                {
                    case CardRarity.Common:
                        CardManager.instance.CardDatabase.commonCards.Add(card);
                        break;
                    case CardRarity.Uncommon:
                        CardManager.instance.CardDatabase.uncommonCards.Add(card);
                        break;
                    case CardRarity.Rare:
                        CardManager.instance.CardDatabase.rareCards.Add(card);
                        break;
                    // Any rarity other than Common, Uncommon or Rare goes to ultraRarecards.
                    default:
                        CardManager.instance.CardDatabase.ultraRarecards.Add(card);
                        break;
                }
            }
        }

        //Make sure we keep track of any potions 
        foreach(CardScriptableObject card in selectedClass.startingPotions)
        {
            card.cardHasBeenOwned = true;

            // Potions follow the same unlock rule, checked against the potion database.
            if (CardManager.instance.PotionDatabase.lockedCards.Contains(card))
            {
                CardManager.instance.PotionDatabase.lockedCards.Remove(card);
                switch (card.cardRarity)
                {
                    case CardRarity.Common:
                        CardManager.instance.PotionDatabase.commonCards.Add(card);
                        break;
                    case CardRarity.Uncommon:
                        CardManager.instance.PotionDatabase.uncommonCards.Add(card);
                        break;
                    case CardRarity.Rare:
                        CardManager.instance.PotionDatabase.rareCards.Add(card);
                        break;
                    default:
                        CardManager.instance.PotionDatabase.ultraRarecards.Add(card);
                        break;
                }


            }
        }

        GameManager.instance.inMenu = false;
        GameManager.instance.characterSelected = true;

        //if we are on the trial version do nothing because these modes will want to trigger the 
        //first adventure right away
        if (GameManager.instance.trialGame)
        {
           
        }
        else
        {
            // Set only outside trial games; in a trial game isNormalGame keeps its earlier value.
            GameManager.instance.isNormalGame = true;

        }

        // Stored on both the PlayerManager stats and this screen's own playerStats reference
        // before the character is built.
        PlayerManager.instance.playerStats.classSelected = selectedClass;
        playerStats.classSelected = selectedClass;

        //Build our character stats
        PlayerManager.instance.SetUpCharacter();

        MyAnalytics.StartedGame(selectedClass.className);

        //Now turn off the menu 
        menu.SetActive(false);

        //Clear unused assets from memory
        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// Appends two common cards from this screen's CardDatabase to the player deck. Each pick is
    /// independent, so the same card can be added twice, and commonCards must be non-empty.
    /// </summary>
    void TwoRandomCards()
    {
        for (int i = 0; i < 2; i++)
        {
            //pick a random number
            int random = Random.Range(0, CardDatabase.commonCards.Count);

            PlayerManager.instance.playerStats.playerDeck.Add(CardDatabase.commonCards[random]);

        }
    }

    /// <summary>
    /// Commits a random unlocked class without showing it in the preview box; its portrait comes
    /// from GetPortraitImg, because GetPortrait only runs through BuildBox.
    /// </summary>
    public void SelectRandom()
    {
        int random = Random.Range(0, GameManager.instance.classDatabase.UnlockedClasses.Count);

        selectedClass = GameManager.instance.classDatabase.UnlockedClasses[random];
        // Sets classImage before SelectClass() runs, so the committed class carries a portrait
        // even though BuildBox was not called for it.
        selectedClass.classImage = characterArea.GetComponent<BuildCharacterBox>().GetPortraitImg(selectedClass.className);
        SelectClass();
        PlayerManager.instance.SetUpCharacter();
    }
}
