/*
 * Fills the class preview panel for one ClassScriptableObject. BuildBox first makes the class the
 * player's selected class and rebuilds the character stats through PlayerManager. It then writes
 * the class's stats, power and a random portrait into the UI fields, and lays out the starting
 * equipment and starting deck on pre-placed slot objects. GetPortrait and GetPortraitImg both map
 * a class name to one of CharacterIconDatabase's sprite lists and pick a random entry. The first
 * also updates the portrait, the win counter and the class's stored image, while the second only
 * returns a sprite. The class shown last is kept in thisClass, which BuildEquipment and BuildDeck
 * read, so they must run after it is set.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.UI;

public class BuildCharacterBox : MonoBehaviour
{
    /// <summary>
    /// Sprite lists per class, indexed by GetPortrait and GetPortraitImg. Each list used must be
    /// non-empty, because Random.Range(0, 0) returns 0 and indexing an empty list throws.
    /// </summary>
    public CharacterIconDatabase characterIcons;

    public Image playerImage;

    /// <summary>
    /// Stat texts filled by BuildBox; every one is overwritten on each call, so nothing from a
    /// previously shown class remains.
    /// </summary>
    public Text playerClass;
    public Text playerPower;
    public Text playerHealth;
    public Text playerArcana;
    public Text playerExpertise;
    public Text playerEnergy;
    public Text playerGold;
    public Image energyBg;

    public Text powerName;
    public Image powerImage;
    public Text powerDesc;

    /// <summary>
    /// Shows the win count for the portrait's class; GetPortrait turns it on but sets its text only
    /// for classes that have a wins counter.
    /// </summary>
    public Text winText;

    /// <summary>
    /// The class last passed to BuildBox; GetPortrait, BuildEquipment and BuildDeck all read from
    /// it.
    /// </summary>
    ClassScriptableObject thisClass;

    /// <summary>
    /// One slot per starting item; BuildEquipment indexes startingEquipment by slot index, so the
    /// class must list at least as many items as there are slots.
    /// </summary>
    public GameObject[] equipmentSlots;
    /// <summary>
    /// Pool of card objects reused for every class shown; it must hold at least as many entries as
    /// startingDeck and startingPotions combined.
    /// </summary>
    public GameObject[] cardsInDeck;

    /// <summary>
    /// Order matters here. The class is made the selected one and SetUpCharacter runs before any UI
    /// is filled. GetPortrait then sets thisClass.classImage, and BuildEquipment and BuildDeck come
    /// last because they read thisClass.
    /// </summary>
    public void BuildBox(ClassScriptableObject classSO)
    {
        thisClass = classSO;
        PlayerManager.instance.playerStats.classSelected = thisClass;
        PlayerManager.instance.SetUpCharacter();
        GetPortrait(thisClass.className);
        energyBg.sprite = thisClass.energyBG;

        playerClass.text = thisClass.className;
        playerPower.text = thisClass.playerPower.ToString();
        // Health is shown as five times vitality, so a vitality of 4 shows 20.
        playerHealth.text = (thisClass.playerVitality * 5).ToString();
        playerArcana.text = thisClass.playerArcana.ToString();
        playerExpertise.text = thisClass.playerExpertise.ToString();
        playerEnergy.text = thisClass.playerEnergy.ToString();
        playerGold.text = thisClass.startingGold.ToString();

        powerName.text = thisClass.classPower.powerName;
        powerDesc.text = thisClass.classPower.powerDesc;
        powerImage.sprite = thisClass.classPower.powerImg;

        BuildEquipment();
        BuildDeck();
    }

    /// <summary>
    /// Picks a random portrait for the named class and shows it, shows that class's win count, and
    /// copies the chosen sprite into thisClass.classImage.
    /// </summary>
    void GetPortrait(string  className)
    {
        // winText is activated for every name, including the ones below that never set its text.
        winText.gameObject.SetActive(true);

        //When our SO is spawned in we need to check and see if it is any of the class options above
        //if it is an actual class then we need to grab a random image from its list and add it to the Portrait
        if (className == "Paladin")
        {
            // Random.Range with ints excludes the upper bound, so with 3 icons this gives 0, 1 or
            // 2.
            int random = Random.Range(0, characterIcons.paladinIcons.Count);
            playerImage.sprite = characterIcons.paladinIcons[random];
            winText.text = PlayerManager.instance.PlayerProgress.paladinWins.ToString();

        }
        else if (className == "Wizard")
        {
            int random = Random.Range(0, characterIcons.wizardIcons.Count);
            playerImage.sprite = characterIcons.wizardIcons[random];
            winText.text = PlayerManager.instance.PlayerProgress.wizardWins.ToString();

        }
        else if (className == "Assassin")
        {
            int random = Random.Range(0, characterIcons.assassinIcons.Count);
            playerImage.sprite = characterIcons.assassinIcons[random];
            winText.text = PlayerManager.instance.PlayerProgress.assassinWins.ToString();

        }
        else if (className == "Thief")
        {
            int random = Random.Range(0, characterIcons.theifIcons.Count);
            playerImage.sprite = characterIcons.theifIcons[random];
            winText.text = PlayerManager.instance.PlayerProgress.thiefWins.ToString();

        }
        else if (className == "Elementalist")
        {
            int random = Random.Range(0, characterIcons.elementalistIcons.Count);
            playerImage.sprite = characterIcons.elementalistIcons[random];
            winText.text = PlayerManager.instance.PlayerProgress.elementalistWins.ToString();

        }
        else if (className == "Barbarian")
        {
            int random = Random.Range(0, characterIcons.barbarianIcons.Count);
            playerImage.sprite = characterIcons.barbarianIcons[random];
            winText.text = PlayerManager.instance.PlayerProgress.barbarianWins.ToString();

        }
        else if (className == "Warrior")
        {
            int random = Random.Range(0, characterIcons.warriorIcons.Count);
            playerImage.sprite = characterIcons.warriorIcons[random];
            winText.text = PlayerManager.instance.PlayerProgress.warriorWins.ToString();


        }
        else if (className == "Gambler")
        {
            int random = Random.Range(0, characterIcons.gamblerIcons.Count);
            playerImage.sprite = characterIcons.gamblerIcons[random];
            winText.text = PlayerManager.instance.PlayerProgress.gamblerWins.ToString();

        }
        else if (className == "Alchemist")
        {
            int random = Random.Range(0, characterIcons.alchemistIcons.Count);
            playerImage.sprite = characterIcons.alchemistIcons[random];
            winText.text = PlayerManager.instance.PlayerProgress.alchemistWins.ToString();

        }
        else if (className == "Champion")
        {
            int random = Random.Range(0, characterIcons.championIcons.Count);
            playerImage.sprite = characterIcons.championIcons[random];
            winText.text = PlayerManager.instance.PlayerProgress.championWins.ToString();

        }
        else if (className == "Farmer")
        {
            int random = Random.Range(0, characterIcons.farmerIcons.Count);
            playerImage.sprite = characterIcons.farmerIcons[random];
            winText.text = PlayerManager.instance.PlayerProgress.farmerWins.ToString();
        }
        else if (className == "Champion of Flame")
        {
            // For this name and the two after it no wins counter is read, so winText keeps
            // whatever text it held before.
            int random = Random.Range(0, characterIcons.flameIcons.Count);
            playerImage.sprite = characterIcons.flameIcons[random];
        }
        else if (className == "Champion of Frost")
        {
            int random = Random.Range(0, characterIcons.frostIcons.Count);
            playerImage.sprite = characterIcons.frostIcons[random];
        }
        else if (className == "The King")
        {
            int random = Random.Range(0, characterIcons.kingIcons.Count);
            playerImage.sprite = characterIcons.kingIcons[random];
        }

        // Runs for every name; an unmatched name leaves the previous portrait in place, and that
        // sprite is still written to the class.
        thisClass.classImage = playerImage.sprite;
    }
   
    /// <summary>
    /// Same name-to-list lookup as GetPortrait but touches no UI or class data; it only returns a
    /// random sprite from the matching list.
    /// </summary>
    public Sprite GetPortraitImg(string className)
    {
        //When our SO is spawned in we need to check and see if it is any of the class options above
        //if it is an actual class then we need to grab a random image from its list and add it to the Portrait
        if (className == "Paladin")
        {
            int random = Random.Range(0, characterIcons.paladinIcons.Count);
            return characterIcons.paladinIcons[random];

        }
        else if (className == "Wizard")
        {
            int random = Random.Range(0, characterIcons.wizardIcons.Count);
            return characterIcons.wizardIcons[random];

        }
        else if (className == "Assassin")
        {
            int random = Random.Range(0, characterIcons.assassinIcons.Count);
            return characterIcons.assassinIcons[random];

        }
        else if (className == "Thief")
        {
            int random = Random.Range(0, characterIcons.theifIcons.Count);
            return characterIcons.theifIcons[random];

        }
        else if (className == "Elementalist")
        {
            int random = Random.Range(0, characterIcons.elementalistIcons.Count);
            return characterIcons.elementalistIcons[random];

        }
        else if (className == "Barbarian")
        {
            int random = Random.Range(0, characterIcons.barbarianIcons.Count);
            return characterIcons.barbarianIcons[random];

        }
        else if (className == "Warrior")
        {
            int random = Random.Range(0, characterIcons.warriorIcons.Count);
            return characterIcons.warriorIcons[random];


        }
        else if (className == "Gambler")
        {
            int random = Random.Range(0, characterIcons.gamblerIcons.Count);
            return characterIcons.gamblerIcons[random];

        }
        else if (className == "Alchemist")
        {
            int random = Random.Range(0, characterIcons.alchemistIcons.Count);
            return characterIcons.alchemistIcons[random];

        }
        else if (className == "Champion")
        {
            int random = Random.Range(0, characterIcons.championIcons.Count);
            return characterIcons.championIcons[random];

        }
        else if (className == "Farmer")
        {
            int random = Random.Range(0, characterIcons.farmerIcons.Count);
            return characterIcons.farmerIcons[random];
        }
        else if (className == "Champion of Flame")
        {
            int random = Random.Range(0, characterIcons.flameIcons.Count);
            return characterIcons.flameIcons[random];
        }
        else if (className == "Champion of Frost")
        {
            int random = Random.Range(0, characterIcons.frostIcons.Count);
            return characterIcons.frostIcons[random];
        }
        else if (className == "The King")
        {
            int random = Random.Range(0, characterIcons.kingIcons.Count);
            return characterIcons.kingIcons[random];
        }

        // Reached only when className matches none of the fourteen names above, so callers can
        // receive null.
        return null;

    }

    /// <summary>
    /// Builds each equipment slot from the class's starting item at the same index: item 0 goes to
    /// slot 0, item 1 to slot 1, and so on.
    /// </summary>
    void BuildEquipment()
    {
        for (int i = 0; i < equipmentSlots.Length; i++)
        {
            equipmentSlots[i].GetComponent<ItemCardBuilder>().BuildCard(thisClass.startingEquipment[i]);
        }
    }

    /// <summary>
    /// Hides every pooled card, then reactivates one per starting card and then one per starting
    /// potion, continuing the same index so potions follow the deck.
    /// </summary>
    void BuildDeck()
    {
        //clear all the exsiting cards out
        foreach (GameObject card in cardsInDeck)
        {
            // Hiding first clears cards left from a class with a bigger deck; showing a 10-card
            // class after a 12-card one would otherwise leave two stale cards visible.
            card.SetActive(false);
        }

        // Next free slot in cardsInDeck, shared by both loops; with 10 deck cards, slots 0 to 9
        // are filled and the first potion lands in slot 10.
        int milo = 0;
        foreach (CardScriptableObject card in thisClass.startingDeck)
        {
            cardsInDeck[milo].GetComponent<CardBuilder>().BuildCard(true, card);
            cardsInDeck[milo].SetActive(true);
            milo++;
        }

        if (thisClass.startingPotions.Count != 0)
        {
            foreach (CardScriptableObject card in thisClass.startingPotions)
            {
                cardsInDeck[milo].GetComponent<CardBuilder>().BuildCard(true, card);
                cardsInDeck[milo].SetActive(true);
                milo++;
            }
        }

    }

}
