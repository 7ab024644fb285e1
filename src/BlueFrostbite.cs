/*
 * Enemy card that gives the enemy arcana-scaled defense and stays as a one-round status box in the
 * player's area. When SetFrost runs, whatever enemy armor is left at that moment becomes frost on
 * the player and the box destroys itself. The frost therefore comes from the armor remaining, not
 * from the amount granted.
 */
using UnityEngine;

public class BlueFrostbite : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int secondaryValue;
    bool frostApplied;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense;\nAny remaining defense at the start of enemy turn is applied as <b>Frost</b> to the player";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        thisCard = FightManager.instance.playedCard;
        frostApplied = false;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Any remaining defense at the start of enemy turn is applied as <b>Frost</b> to the player";
        // Lasts one round; SetFrost consumes it when the player's turn ends, before the enemy's
        // defense decays.
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Arcana 2 grants 2*18 = 36 defense.
        totalValue = GameManager.instance.currentEnemy.enemyArcana * 18;
        return totalValue;

    }

    public void SetFrost()
    {
        if (!frostApplied)
        {
            // With 0 armor left no frost is applied, but the box is still destroyed, so either
            // branch ends the effect.
            if (GameManager.instance.currentEnemy.enemyArmor != 0)
            {
                // If 36 was granted and 16 armor is left at this point, frost 16 is applied.
                secondaryValue = GameManager.instance.currentEnemy.enemyArmor;
                EffectManager.instance.SetEffect("frost", false, secondaryValue);
                RemoveEffect();
            }
            else
            {
                RemoveEffect();
            }
        }

    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
