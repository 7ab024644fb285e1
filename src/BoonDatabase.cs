/*
 * Editor-created asset sorting boon assets by sign and rarity into six lists, plus separate lists
 * for event boons and a combined set.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenuAttribute(fileName = "Boon", menuName = "Database/BoonDatabase")]
public class BoonDatabase : ScriptableObject
{
	public List<BoonScriptableObject> positiveCommonBoon;
	public List<BoonScriptableObject> positiveUncommonBoon;
	public List<BoonScriptableObject> positiveRarenBoon;
	public List<BoonScriptableObject> negativeCommonBoon;
	public List<BoonScriptableObject> negativeUnommonBoon;
	public List<BoonScriptableObject> negativeRareBoon;
	public List<BoonScriptableObject> eventBoons;
	/// <summary>
	/// Nothing here fills allBoons from the other lists, so it holds only what was assigned to it
	/// in the Inspector.
	/// </summary>
	public List<BoonScriptableObject> allBoons;
}
