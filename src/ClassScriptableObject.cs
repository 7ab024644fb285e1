using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Data asset for a playable class: starting stats, deck, potions, gear and the three power levels.
/// Saves and VictoryScene key on the asset name; className is the display name.
/// </summary>
[CreateAssetMenu(fileName = "Class", menuName = "Classes/Class")]
public class ClassScriptableObject : ScriptableObject
{
    public string className;
    public Sprite classImage;
    public Sprite energyBG;

    //Powers by powerLevel 0, 1 and 2
    public PowerScriptableObject classPower;
    public PowerScriptableObject classPowerTwo;
    public PowerScriptableObject classPowerThree;

    //Starting stats
    public int playerPower;
    public int playerArcana;
    public int playerExpertise;
    public int playerVitality;
    public int playerEnergy;
    public int startingGold;

    //Starting deck, potions and gear
    public List<CardScriptableObject> startingDeck;
    public List<CardScriptableObject> startingPotions;
    public List<EquipmentScriptableObject> startingEquipment;

    //Unlocking
    public bool unlockable;
    public string howToUnlock;

    /// <summary>
    /// Odysseys cleared with this class; an odyssey shows one more rule than this.
    /// </summary>
    public int odysseyClears;
}
