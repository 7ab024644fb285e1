/*
 * Card effect that sets the current enemy's health to its maxEnemyHealth, then destroys its own
 * GameObject. The player flag is ignored and both totals are 0.
 */
using UnityEngine;
using DG.Tweening;

public class BreathOfUndeath : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        //Format Description
        string description = "Enemy fully heals";

        return description;
    }
    public void UseCard(bool player)
    {
        //Do Stuff
        
        GameManager.instance.currentEnemy.enemyHealth = GameManager.instance.currentEnemy.maxEnemyHealth;
        
        // Destroying the object right away means nothing from this card persists after use.
        RemoveEffect();
    }
    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        return 0;
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
