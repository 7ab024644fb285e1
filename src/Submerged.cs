/*
 * Defense scales with enemy power. After use the card moves into the enemy status area, where
 * CheckCard strips all player armor when the last played card is an attack. RemoveEffect counts
 * down before it destroys the object.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

/// <summary>
/// Enemy card that grants defense, then stays in the enemy status area for one round as a watcher
/// on the Crab's next card.
/// </summary>
public class Submerged : MonoBehaviour, IplayableCard
{
    int totalValue;
    /// <summary>
    /// Counts down in RemoveEffect; starting at 1, the object survives one extra call.
    /// </summary>
    int turns = 1;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string s = "Gain " + totalValue.ToString() + " defense;" +
        "\nIf the next card played by Crab is an attack, destroy enemy defense";
        return s;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "If the next card played by Crab is an attack, destroy enemy defense";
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
        // Power 4 gives 13 defense.
        totalValue = 3 * GameManager.instance.currentEnemy.enemyPower + 1;
        return totalValue;
    }

    public void CheckCard()
    {
        if (FightManager.instance.playedCard.isAttack)
        {   
            PlayerManager.instance.playerStats.playerArmor = 0;
        }
    }

    public void RemoveEffect()
    {
        // Destruction is checked before the decrement: the first call drops turns to 0 and the
        // second destroys the object.
        if (turns <= 0)
        {
            Destroy(gameObject);
        }
        turns--;
    }
}
