/*
 * Grants the player reinforce of 20 through EffectManager when SetEffectBox runs, creating no
 * status box of its own.
 */
using UnityEngine;

public class KnightsShield : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    {
        EffectManager.instance.SetEffect("reinforce", true, 20);
    }
}
