/*
 * Deals damage equal to the player's oyroborosCount stat. GetTotal copies the current count into
 * the public damage field before each description and play, so any value set on the field is
 * replaced.
 */
using UnityEngine;

public class OuroborosCard : MonoBehaviour, IplayableCard
{
    public int damage;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string customDescription = "Deal " + damage + " damage; Destroy this card and Ouroboros ring after use";
        return customDescription;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(damage);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        damage = PlayerManager.instance.playerStats.oyroborosCount;
        return (damage);
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
