/*
 * Reveals the enemy's next card. SetEffectBox switches on FightManager's nextCard panel, and each
 * player turn start builds the top of the enemy's draw into it.
 */
using UnityEngine;

public class LightOftheChosen : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;
    public GameObject cardArea;
    public GameObject cardObj;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void StartOfPlayerTurn()
    {
        // Reads enemyDraw[0], so the enemy draw list must hold at least one card here.
        FightManager.instance.nextCardCard.GetComponent<CardBuilder>().BuildMonster(GameManager.instance.currentEnemy.enemyDraw[0], GameManager.instance.currentEnemy);
    }

    public void SetEffectBox()
    {
        FightManager.instance.nextCard.SetActive(true);
        cardArea = FightManager.instance.nextCard;

        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
