/*
 * Equipment with no stat change that, in a fight, builds a status box and shows the current
 * enemy's upcoming card.
 */
using UnityEngine;

public class AssassinIntiution : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;

    public EquipmentScriptableObject thisItem;

    public GameObject cardObj;

    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }

    public void SetEffectBox()
    {
        // Turns on FightManager's nextCard object before the box is built; StartOfTurn then fills
        // nextCardCard each turn.
        FightManager.instance.nextCard.SetActive(true);
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void StartOfTurn()
    {
        // Rebuilds the preview from the first entry of the current enemy's enemyDraw list, so that
        // list needs at least one entry.
        FightManager.instance.nextCardCard.GetComponent<CardBuilder>().BuildMonster(GameManager.instance.currentEnemy.enemyDraw[0],GameManager.instance.currentEnemy);
    }
}
