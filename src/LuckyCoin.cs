/*
 * IncreaseMoney adds 15 to the goldDrop of GameManager's current enemy on every call, so two calls
 * add 30. The status box is built separately by SetEffectBox.
 */
using UnityEngine;
using UnityEngine.UI;

public class LuckyCoin : MonoBehaviour, IequipmentCard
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

    public void IncreaseMoney()
    {
        GameManager.instance.currentEnemy.goldDrop += 15;
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
