/*
 * SetEffectBox applies critical 15 through EffectManager. The other methods, including CheckCard,
 * do nothing, and box is never assigned here.
 */
using UnityEngine;

public class HeadHunterAxe : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    public GameObject box;
    public EquipmentScriptableObject thisItem;

    public void SetEffectBox()
    {
        EffectManager.instance.SetEffect("critical", true, 15);
    }

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void CheckCard()
    {

    }
}
