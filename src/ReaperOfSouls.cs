/*
 * Enemy card that adds armor, applies regen and then clears every listed effect on the current
 * enemy. MonsterTotal derives armor and regen from gameStatHexLost. UseCard applies them, resets
 * the effect fields, raises updateEffect and destroys the card object.
 */
using UnityEngine;

public class ReaperOFSouls : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int secondaryValue;

    public GameEvent updateEffect;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense;\n" +
            "<b>Regen</b> " + secondaryValue.ToString() + "\n" +
            "<b>Cleanse</b> effects";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.EnemyArmor(totalValue);

        EffectManager.instance.SetEffect("regen", false, secondaryValue);

        // The amounts go to 0, stun to false, and both canDefend and canAttack to true.
        GameManager.instance.currentEnemy.poisonAmount = 0;
        GameManager.instance.currentEnemy.exposeAmount = 0;
        GameManager.instance.currentEnemy.burnAmount = 0;
        GameManager.instance.currentEnemy.frostAmount = 0;
        GameManager.instance.currentEnemy.isStunned = false;
        GameManager.instance.currentEnemy.weakenedAmount = 0;
        GameManager.instance.currentEnemy.strengthenAmount = 0;
        GameManager.instance.currentEnemy.bleedAmount = 0;
        GameManager.instance.currentEnemy.shockAmount = 0;
        GameManager.instance.currentEnemy.canDefend = true;
        GameManager.instance.currentEnemy.canAttack = true;

        // The event is raised only after every field is cleared, so anything listening sees the
        // final values.
        updateEffect.Raise();

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        int total = PlayerManager.instance.playerStats.gameStatHexLost;

        // Example: a stat of 20 gives 42 armor and 20 regen (8 + 12).
        totalValue = Mathf.RoundToInt(total * 2.1f);

        secondaryValue = Mathf.RoundToInt(total * 0.4f) + 12;

        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
