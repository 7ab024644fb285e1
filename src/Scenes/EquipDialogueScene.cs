using UnityEngine;

/// <summary>
/// The prefab the city, the camp rewards and the events instantiate when the slot of the chosen
/// gear is already filled: EquipDialogue with the new and the worn item and its three buttons.
/// </summary>
public static class EquipDialogueScene
{
    public static GameObject Prefab()
    {
        GameObject prefab = GameObject.CreateAsset("EquipDialogue");
        EquipDialogue dialogue = prefab.AddComponent<EquipDialogue>();
        Transform t = prefab.transform;
        dialogue.newEquipment = SceneKit.ItemFace("NewEquipment", t).gameObject;
        dialogue.oldEquipment = SceneKit.ItemFace("OldEquipment", t).gameObject;
        dialogue.textarea = SceneKit.Label("Text", t, "This slot is taken. Equip the new item, or keep it in your inventory?");
        dialogue.equipBtn = SceneKit.Button("EquipThisItem", t, "Equip", dialogue.EquipThisItem);
        SceneKit.Button("PlaceInInventory", t, "To inventory", dialogue.PlaceInInventory);
        SceneKit.Button("GoBack", t, "Back", dialogue.GoBack);
        return prefab;
    }
}
