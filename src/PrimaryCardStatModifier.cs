/*
 * Serializable pairing of a Stats value with an integer amount to change it by.
 */
using UnityEngine;

[System.Serializable]
public class PrimaryCardStatModifier
{
    public Stats statModified;
    public int valueMod;
}
