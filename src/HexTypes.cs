/*
 * Editor-serializable pairing of a hex sprite with its HexType, bgType background and
 * specificType.
 */
using UnityEngine;

[System.Serializable]
public class HexTypes
{
    public Sprite hexImage;
    public HexType hexType;
    public bgType hexBg;
    public string specificType;
}
