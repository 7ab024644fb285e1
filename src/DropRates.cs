/*
 * Pairs a rarity name with an integer weight for RarityGenerator's weighted draw.
 */
using UnityEngine;

[System.Serializable]
public class DropRates 
{
    public string name;
    public int dropRarity;
    
    public DropRates(string newName, int newPower)
    {
        name = newName;
        dropRarity = newPower;
    }
}
