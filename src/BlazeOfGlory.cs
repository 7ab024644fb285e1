/*
 * Card effect that deals 30 damage to the player through Damager, drops the current enemy's health
 * straight to 1, then destroys its own GameObject. The player flag is ignored and both totals are
 * 0.
 */
using UnityEngine;
using DG.Tweening;

public class BlazeOfGlory : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        //Format Description
        string description = "Player takes 30 damage; Enemy explodes";

        return description;
    }
    public void UseCard(bool player)
    {
        //Do Stuff
        Damager.PlayerDamage(30);
        // Health is assigned directly rather than damaged through Damager, so the enemy always
        // ends this card at exactly 1 health, whatever it had before.
        GameManager.instance.currentEnemy.enemyHealth = 1;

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
