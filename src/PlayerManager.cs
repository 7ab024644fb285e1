using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the live run state (playerStats) and the lifetime stats (PlayerProgress), and builds the
/// player from the selected class. Kept across scenes; the first instance wins.
/// </summary>
public class PlayerManager : MonoBehaviour
{
    public static PlayerManager instance;

    public PlayerStats playerStats;
    public PlayerProgress PlayerProgress;

    // Set by GameSetup in the game scene; the class power object is made under it.
    public GameObject placement;
    GameObject powerObject;

    void Awake()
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

    /// <summary>
    /// Builds the player from playerStats.classSelected. Decks and potions are replaced, not added
    /// to, so browsing classes can call it again and again.
    /// </summary>
    public void SetUpCharacter()
    {
        ClassScriptableObject c = playerStats.classSelected;
        playerStats.playerPower = c.playerPower;
        playerStats.playerArcana = c.playerArcana;
        playerStats.playerExpertise = c.playerExpertise;
        playerStats.playerVitality = c.playerVitality;
        // Health is 5 per vitality point and starts full.
        playerStats.maxHealth = c.playerVitality * 5;
        playerStats.currentHealth = playerStats.maxHealth;
        playerStats.maxEnergy = c.playerEnergy;
        playerStats.playerGold = c.startingGold;
        playerStats.playerImage = c.classImage;
        playerStats.playerDeck = new List<CardScriptableObject>(c.startingDeck);
        playerStats.potionDeck = new List<CardScriptableObject>(c.startingPotions);
        playerStats.handSize = 5;
        playerStats.level1PowBought = playerStats.level1ArcBought = playerStats.level1ExpBought = 0;
        playerStats.level2PowBought = playerStats.level2ArcBought = playerStats.level2ExpBought = 0;
        playerStats.level3PowBought = playerStats.level3ArcBought = playerStats.level3ExpBought = 0;
        playerStats.level4PowBought = playerStats.level4ArcBought = playerStats.level4ExpBought = 0;
        playerStats.level5PowBought = playerStats.level5ArcBought = playerStats.level5ExpBought = 0;
    }

    /// <summary>
    /// Fresh-run set-up in the game scene: seven empty equipment slots filled with the starting gear
    /// (the survival build's gear in survival), the class power, and the trial's object in a trial.
    /// </summary>
    public void SetPlayer()
    {
        playerStats.playerEquipment.Clear();
        for (int i = 0; i < 7; i++)
        {
            playerStats.playerEquipment.Add(null);
        }
        List<EquipmentScriptableObject> gear = GameManager.instance.survivalGame ? playerStats.survivalEquipment : playerStats.classSelected.startingEquipment;
        foreach (EquipmentScriptableObject item in gear)
        {
            EquipmentManager.instance.EquipItem(item);
        }

        if (GameManager.instance.trialGame && GameManager.instance.thisTrial != null)
        {
            GameObject trial = Instantiate(GameManager.instance.thisTrial.trialObj, GameObject.Find("ExtraItems").transform);
            trial.GetComponent<Itrial>().thisTrial = GameManager.instance.thisTrial;
            trial.GetComponent<Itrial>().SetUpTrial();
        }

        // After the trial, which may pick the class (AllRandomTrial).
        SetPower();
    }

    /// <summary>
    /// Makes the class power under placement; powerLevel -1 means the player has no power yet.
    /// </summary>
    public void SetPower()
    {
        if (playerStats.powerLevel < 0)
        {
            return;
        }
        PowerScriptableObject power = playerStats.classSelected.classPower;
        powerObject = Instantiate(power.powerObj, placement.transform);
        powerObject.GetComponent<Ipower>().SetPower(power);
    }

    /// <summary>
    /// Removes the class power object and the box it shows under PowerEffectHolder.
    /// </summary>
    public void RemovePower()
    {
        Destroy(powerObject);
        GameObject box = GameObject.Find("PowerEffectObj");
        if (box != null)
        {
            Destroy(box);
        }
    }
}
