/*
 * One-shot equipment effect. WorkDamit deals 100 enemy damage the first time it runs and does
 * nothing on later calls. This holds until SetEffectBox clears hasDone while building the status
 * box.
 */
using UnityEngine;
using UnityEngine.UI;

public class EndOfDays : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;

    public EquipmentScriptableObject thisItem;

    public bool hasDone;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void WorkDamit()
    {
        if (!hasDone)
        {
            Damager.EnemyDamage(100);
            hasDone = true;
        }
    }

    public void SetEffectBox()
    {
        hasDone = false;
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
