/*
 * Editor-created asset holding the achievement entries as one serialized, Inspector-editable list.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenuAttribute(fileName = "Database", menuName = "Database/AchievementDatabase")]
public class AchievementDatabase : ScriptableObject
{
	public List<AchivementScriptableobject> achievement;
}
