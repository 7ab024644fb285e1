/*
 * NotWeakened clears the player's weakened amount and raises the update GameEvent so listeners can
 * refresh; SetEffectBox builds the item's status box in the player effect area.
 */
using UnityEngine;

public class CapOfStability : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;
    public GameEvent update;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {

    }

    public void NotWeakened()
    {
        PlayerManager.instance.playerStats.weakenedAmount = 0;
        update.Raise();
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
