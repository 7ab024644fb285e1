/*
 * Serializable snapshot of the player's core state only: image, health, energy, stats, gold, hand
 * size, class, deck, potion and equipment names, time spent and score. It holds none of
 * AutoSaveWrapper's map, hex, status-effect or counter fields.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class RunSaveWrapper
{
    public string playerImage;
    public int currentHealth;
    public int maxEnergy;
    public int playerPower;
    public int playerArcana;
    public int playerExpertise;
    public int playerVitality;
    public int playerLuck;
    public float playerDiscount;
    public int playerGold;
    public int handSize;
    public string classSelected;
    public List<string> playerDeck;
    public List<string> potionDeck;
    public List<string> playerEquipment;
    public float timeSpentSave;
    public int score;
}
