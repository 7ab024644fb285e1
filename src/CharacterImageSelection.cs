/*
 * Portrait picker. When enabled, it hides every slot, then fills slots either with all icons
 * (survival or odyssey games) or with the selected class's icons, and wires each slot's button to
 * SetImage. Choosing an icon stores it on the player and on the selected class, then closes the
 * picker.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class CharacterImageSelection : MonoBehaviour
{
    public CharacterIconDatabase characterIcons;
    public GameObject[] imagelist;
    public Image currentImage;

    /// <summary>
    /// Runs every time the picker is shown, so the slots reflect the game mode and class current at
    /// that moment.
    /// </summary>
    void OnEnable()
    {
        foreach (GameObject image in imagelist)
        {
            image.SetActive(false);
        }

        // Survival and odyssey games skip the class lookup and offer every icon.
        if (GameManager.instance.survivalGame)
        {
            BuildList(characterIcons.allIcons);
            return;
        }
        else if(GameManager.instance.odysseyGame)
        {
            BuildList(characterIcons.allIcons);
            return;
        }

        //Get the type of class we are currently using
        string classType = PlayerManager.instance.playerStats.classSelected.className;

        //Use a switch statement to spawn the correct list of icons
        switch (classType)
        {
            // A class name matching no case builds nothing, so every slot stays hidden.
            case "Paladin":
                BuildList(characterIcons.paladinIcons);
                return;
            case "Wizard":
                BuildList(characterIcons.wizardIcons);
                return;
            case "Assassin":
                BuildList(characterIcons.assassinIcons);
                return;
            case "Thief":
                BuildList(characterIcons.theifIcons);
                return;
            case "Elementalist":
                BuildList(characterIcons.elementalistIcons);
                return;
            case "Warrior":
                BuildList(characterIcons.warriorIcons);
                return;
            case "Gambler":
                BuildList(characterIcons.gamblerIcons);
                return;
            case "Alchemist":
                BuildList(characterIcons.alchemistIcons);
                return;
            case "Farmer":
                BuildList(characterIcons.farmerIcons);
                return;
            case "Champion":
                BuildList(characterIcons.championIcons);
                return;
            case "Barbarian":
                BuildList(characterIcons.barbarianIcons);
                return;
            case "Champion of Flame":
                BuildList(characterIcons.flameIcons);
                return;
            case "Champion of Frost":
                BuildList(characterIcons.frostIcons);
                return;
            case "The King":
                BuildList(characterIcons.kingIcons);
                return;
        }

    }

    /// <summary>
    /// Shows one slot per sprite, with slot i taking sprite i; imagelist must have at least as many
    /// entries as the list passed in.
    /// </summary>
    void BuildList(List<Sprite> characterIcons)
    {
        //get our count
        int count = characterIcons.Count;

        for (int i = 0; i < count; i++)
        {
            Button but = imagelist[i].GetComponent<Button>();

            // Copied into a local so each click handler keeps its own sprite; a lambda capturing i
            // would see the loop's final value instead.
            Sprite current = characterIcons[i];

            //Set the image when the button is clicked
            but.onClick.AddListener(() => SetImage(current));

            imagelist[i].SetActive(true);
            imagelist[i].GetComponent<Image>().sprite = characterIcons[i];
        }
    }

    /// <summary>
    /// Writes the sprite to the preview image, to the selected class when there is one, and to the
    /// player stats. It then hides the picker, so OnEnable rebuilds the slots on the next open.
    /// </summary>
    public void SetImage(Sprite spriteToUse)
    {
        currentImage.sprite = spriteToUse;

        if(PlayerManager.instance.playerStats.classSelected != null)
        {
            PlayerManager.instance.playerStats.classSelected.classImage = spriteToUse;

        }

        PlayerManager.instance.playerStats.playerImage = spriteToUse;

        this.gameObject.SetActive(false);
    }
}
