/*
 * Serializable per-hex record stored in AutoSaveWrapper.MapInfo. It holds the sprite, type and
 * background as strings, grid indices xInt and yInt plus a Vector3 position, and visit and lost
 * state. It also records which buildings the hex has and has used, and that hex's shop stock.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class MapInfo
{
    public string hexSprite;
    public string eventSprite;
    public string hexType;
    public string specificType;
    public string hexBg;
    public string hexLocationType;
    public bool hasVisited;
    public int visitedAmount;
    public int hexLevel;
    public bool hexLost;
    public bool hasEvent;
    public bool hasCity;
    public bool isBoss;
    public bool isDungeonBoss;
    public bool isCamp;
    public int xInt;
    public int yInt;
    /// <summary>
    /// Shop stock is kept as name lists next to int price lists, rather than as CardShopList
    /// objects.
    /// </summary>
    public List<string> cardShopCard;
    public List<int> cardShopPrice;
    public List<string> potionShopCard;
    public List<int> potionShopPrice;
    public List<string> itemShopCard;
    public List<int> itemShopPrice;
    public bool removeUsed;
    public int innUsed;
    public bool isAvailable;
    public bool isHovered;
    public int sortingLayer;
    public AudioClip hoverAudio;
    public bool hasVisitedtrainer;
    public bool hasTrainer;
    public bool hasTemple;
    public bool hasWarmaster;
    public bool hasVisitedWarMaster;
    public bool hasBlackMarket;
    public bool hasVisitedMarket;
    public bool hasGambleDen;
    public Vector3 cords;
}
