/*
 * Editor-created asset holding the map assets as one Inspector-editable list.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenuAttribute(fileName = "Database", menuName = "Database/Maps")]
public class MapDatabase : ScriptableObject
{
	public List<MapSO> map;
}
