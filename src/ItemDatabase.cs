/*
 * Editor-created asset cataloguing equipment in overlapping views: four rarity lists, seven slot
 * lists, a locked list and a combined list, all filled by hand in the Inspector.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "ItemDatabase", menuName = "Database/Items")]
public class ItemDatabase : ScriptableObject
{
    public List<EquipmentScriptableObject> commonEquipment;
    public List<EquipmentScriptableObject> uncommonEquipment;
    public List<EquipmentScriptableObject> rareEquipment;
    public List<EquipmentScriptableObject> ultraRareEquipment;
    public List<EquipmentScriptableObject> headDatabase;
    public List<EquipmentScriptableObject> offHandDatabase;
    public List<EquipmentScriptableObject> mainHandDatabase;
    public List<EquipmentScriptableObject> chestDatabase;
    public List<EquipmentScriptableObject> ringDatabase;
    public List<EquipmentScriptableObject> neckDatabase;
    public List<EquipmentScriptableObject> artifactDatabase;
    public List<EquipmentScriptableObject> lockedItems;

    /// <summary>
    /// allItems is assigned on its own, and no code here derives it from the lists above.
    /// </summary>
    public List<EquipmentScriptableObject> allItems;
} //end class
