/*
 * Enemy card that grants the enemy armor right away and then stays as a permanent box in the
 * enemy's status area, granting that armor again each time StartOfEnemyTurn runs. The amount is
 * fixed on use, so later changes to arcana do not alter it.
 */
using UnityEngine;

public class TotemicWards : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense at the start of every Witch Doctor turn";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        thisCard = FightManager.instance.playedCard;
        Damager.EnemyArmor(totalValue);
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Gain</b> " + totalValue.ToString() + " defense at the start of every Witch Doctor turn";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Arcana 3 gives 3*2+5 = 11 defense now and another 11 at each later enemy turn start.
        totalValue = GameManager.instance.currentEnemy.enemyArcana * 2 + 5;
        return totalValue;
    }

    public void StartOfEnemyTurn()
    {
        Damager.EnemyArmor(totalValue);
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
