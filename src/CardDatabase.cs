using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Unlocked card pools by rarity plus the locked cards; the same type holds the potions.
/// allCards is a separate hand-filled list, not built from the others.
/// </summary>
[CreateAssetMenu(fileName = "CardDatabase", menuName = "Database/Cards")]
public class CardDatabase : ScriptableObject
{
    public List<CardScriptableObject> commonCards;
    public List<CardScriptableObject> uncommonCards;
    public List<CardScriptableObject> rareCards;
    public List<CardScriptableObject> ultraRarecards;
    public List<CardScriptableObject> lockedCards;
    public List<CardScriptableObject> allCards;
}
