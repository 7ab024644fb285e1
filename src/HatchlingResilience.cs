/*
 * Enemy card that heals the enemy by arcana times power times 3, then clears all of its negative
 * status counters and flags. It raises updateEffect before the object is destroyed.
 */
using UnityEngine;
using UnityEngine.UI;

public class HatchlingResilience : MonoBehaviour, IplayableCard
{
    int totalValue;
    public GameEvent updateEffect;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "<b>Heal</b> " + totalValue.ToString() + " health;\n<b>Cleanse</b> all negative status effects";
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // The heal is added directly to enemyHealth; no cap to a maximum is applied here.
        GameManager.instance.currentEnemy.enemyHealth += totalValue;
        
        
        // Counters go to 0 and flags go to their unhindered state: not stunned, and able to both
        // defend and attack.
        GameManager.instance.currentEnemy.poisonAmount = 0;
        GameManager.instance.currentEnemy.exposeAmount = 0;
        GameManager.instance.currentEnemy.burnAmount = 0;
        GameManager.instance.currentEnemy.frostAmount = 0;
        GameManager.instance.currentEnemy.isStunned = false;
        GameManager.instance.currentEnemy.weakenedAmount = 0;
        GameManager.instance.currentEnemy.bleedAmount = 0;
        GameManager.instance.currentEnemy.shockAmount = 0;
        GameManager.instance.currentEnemy.canDefend = true;
        GameManager.instance.currentEnemy.canAttack = true;

        // Raised only after every field is reset, so listeners read the cleansed state.
        updateEffect.Raise();
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // The stats are multiplied, so a zero in either gives no heal. For example, arcana 2 and
        // power 3 give 2 · 3 · 3 = 18.
        totalValue = GameManager.instance.currentEnemy.enemyArcana *
                     GameManager.instance.currentEnemy.enemyPower * 3;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
