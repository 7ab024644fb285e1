/*
 * Editor-created asset keeping icon sprites for each character class in its own list, plus one
 * combined list.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenuAttribute(fileName = "Character Icons", menuName = "Database/CharacterIcon")]
public class CharacterIconDatabase : ScriptableObject
{
	public List<Sprite> paladinIcons;
	public List<Sprite> wizardIcons;
	public List<Sprite> assassinIcons;
	public List<Sprite> barbarianIcons;
	public List<Sprite> warriorIcons;
	public List<Sprite> theifIcons;
	public List<Sprite> elementalistIcons;
	public List<Sprite> gamblerIcons;
	public List<Sprite> alchemistIcons;
	public List<Sprite> championIcons;
	public List<Sprite> farmerIcons;
	public List<Sprite> flameIcons;
	public List<Sprite> frostIcons;
	public List<Sprite> kingIcons;
	/// <summary>
	/// allIcons is its own serialized list, so a sprite added to a class list shows up here only if
	/// it is also assigned here by hand.
	/// </summary>
	public List<Sprite> allIcons;
}
