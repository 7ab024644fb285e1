/*
 * Builds its status box, named after the prefab. On each CheckCard it sets the player's poison to
 * 0 and raises the update game event.
 */
using UnityEngine;

public class NecklaceOfSpiderkin : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    public GameObject box;
    public EquipmentScriptableObject thisItem;

    public GameEvent update;

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
        // Copying the prefab's name drops the "(Clone)" suffix that Unity adds to instantiated
        // objects.
        box.name = effectBox.name;
    }

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void CheckCard()
    {
        PlayerManager.instance.playerStats.poisonAmount = 0;
        update.Raise();
    }
}
